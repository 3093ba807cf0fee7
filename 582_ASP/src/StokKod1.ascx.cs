/*
 * Code-behind for the StokKod1 user control, a business control over StokKod1UI and StokKod1POPS
 * whose child controls are supplied by the subclass __test___stokkod1_ascx. It overrides base
 * hooks for the display check, form load, language resources and UI-object creation. It also
 * returns a step list through IDataFlow and handles two button clicks and the window opener's
 * parameter collection. Button2Caption is copied onto Button2 at pre-render.
 */
using System;
using System.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Dorlevel.Packages;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.UIService.Core.Inventory;

[BWFModule(4)]
[BWFProgram(24)]
public class __test__StokKod1 : RCUIBusinessUserControl<StokKod1UI, Dorlevel.POPS.Core.Inventory.StokKod1POPS>, Dorlevel.WEB.UI.Part.IDataFlow
{
    /// <summary>
    /// These fields are assigned by the subclass builders; ShowMessage1 is set only once DGroup1's
    /// inner panel template is instantiated.
    /// </summary>
    protected ASP.nusercontrols_showmessage_ascx ShowMessage1;
    protected DGroup DGroup1;
    protected Button Button1;
    protected Dorlevel.WEB.ClientWindow.ClientWindowOpener ClientWindowOpener1;
    protected HyperLink HyperLink1;
    protected Button Button2;

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return ((System.Web.Profile.DefaultProfile)this.Context.Profile); }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get { return ((ASP.global_asax)this.Context.ApplicationInstance); }
    }

    public string Button2Caption { get; set; }

    /// <summary>
    /// The control is displayed unconditionally.
    /// </summary>
    protected override bool DoCheckDisplayCondition()
    {
        return true;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // The URL is built from the opener's client ID. For example, a ClientID of
        // "ctl00_ClientWindowOpener1" gives "javascript:ctl00_ClientWindowOpener1.open('aaa');".
        HyperLink1.NavigateUrl = "javascript:" + this.ClientWindowOpener1.ClientID + ".open('aaa');";
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // The resource is registered here so it is in the bag when DoAfterLanguageBagReady reads
        // it by the same identifier.
        this.LanguageBag.LanguageResources.Add(new Dorlevel.Core.LanguageResource(1212));
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        string caption = LanguageBagExtender.GetCaption(new Dorlevel.Core.LanguageResource(1212));
    }

    protected override StokKod1UI CreateUIObject()
    {
        // The service name depends on base.Package: the assembly-qualified name of StokKod1UI for
        // the dorlevel package, "ndi" for the ndi package.
        string service = PackageCatalogSelector.SelectCatalog(
          base.Package, 
          new PackCatalog(PackageType.TEMELSET, typeof(StokKod1UI).AssemblyQualifiedName),
          new PackCatalog(PackageType.NDI, "ndi")
         );
            
        // The "as" cast yields null when the helper returns something other than a StokKod1UI.
        return this.CreateUIObjectHelper(service) as StokKod1UI;
    }

    /// <summary>
    /// Returns seven top-level entries, two built with a second argument of true. The "Ölçü birim
    /// politikası" entry carries two children, which are filled after the entry is added; the list
    /// holds the same object, so they still show.
    /// </summary>
    public System.Collections.Generic.List<PFVData> GetDPartFlowList()
    {
        System.Collections.Generic.List<PFVData> FlowHeaders = new System.Collections.Generic.List<PFVData>();
        FlowHeaders.Add(new PFVData("sabit bilgileri tanımlayınız"));
        FlowHeaders.Add(new PFVData("üretim bilgilerini giriniz"));
        FlowHeaders.Add(new PFVData("planlama bilgilerini giriniz"));
        FlowHeaders.Add(new PFVData("Nakliye bilgilerini giriniz",true));
        FlowHeaders.Add(new PFVData("fiyat politikası", true));
        PFVData item1 = new PFVData("Ölçü birim politikası");
        FlowHeaders.Add(item1);
        item1.Childs.Add(new PFVData("Birim 1,2,3 tanımlamaları"));
        item1.Childs.Add(new PFVData("Çoklu ölçü birimi"));
        FlowHeaders.Add(new PFVData("Döviz bilgileri"));
        return FlowHeaders;
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // This replaces the initial caption and description set by the builder and switches the
        // message to the error type.
        IWebMessage webMessage = (IWebMessage)this.ShowMessage1;
        webMessage.MessageType = WebMessageType.Error;
        webMessage.Caption = "hata var...";
        webMessage.Description = "örnek ekran gösterimi için hata mesajı açıklamasıdır.";
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        // Activates "dpart2" with two property settings passed as strings: AllowDelete "false" and
        // AllowInsert "true".
        this.ActiveDPartManager.ActivateDPart("dpart2",
            new Dorlevel.WEB.UI.Part.PropertyParam("RCSecurity.AllowDelete", "false"),
            new Dorlevel.WEB.UI.Part.PropertyParam("RCSecurity.AllowInsert", "true"));
    }
    protected void ClientWindowOpener1_OnCollectParameters(
        Dorlevel.WEB.ClientWindow.ClientWindowOpener clientWindowOpener, string eventArgument)
    {
        // Values of mixed types go into the window parameters: a string, an integer, and the time
        // at which the event fires.
        Hashtable hash = new Hashtable();
        hash["a"] = "deneme";
        hash["b"] = 12312;
        hash["c"] = DateTime.Now;
        clientWindowOpener.WindowParameters = hash;

        // This overrides the builder's width of 400 on the same WindowOptions object and sets
        // Left, which the builder left unset.
        ClientWindowOpener1.WindowOptions.Left = 0;
        ClientWindowOpener1.WindowOptions.Width = 1000;
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // This runs after the click handlers, so whatever Button2Caption holds at this point wins.
        // If it was never set, null is assigned and the "Button" placeholder is lost.
        this.Button2.Text = this.Button2Caption;
    }

}
