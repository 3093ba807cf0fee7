/*
 * Hosts a report user control that receives a UI object from its container through SetMainPOPS. It
 * applies that object's POP functions before the library form loads and its POP rendering after
 * prerender. It also registers translated texts for the two printing-type radio items.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;

[BWFCommonProgram]
[BWFCommonModule]
public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_Reports_LegalCPNList : RCBusinessUserControl
{
	#region Properties

	/// <summary>
	/// İlişkilendirilmiş profile nesnesine erişmek için kullanılır.
	/// </summary>
	protected System.Web.Profile.DefaultProfile Profile
	{
		get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
	}

	/// <summary>
	/// Bu bölüm işletmeselleştirme için gereklidir.
	/// Eger ASP.global_asax' tiplenmez ise Build a+amasisnda YUK 1034 
	/// Uygulama hatası verir.
	/// </summary>
    protected ASP.global_asax ApplicationInstance
	{
		get { return (ASP.global_asax)this.Context.ApplicationInstance; }
	}

	public Dorlevel.Core.UI.BaseNECOUI UIObject { get; set; }

	#endregion

	public void SetMainPOPS(Dorlevel.Core.UI.BaseNECOUI uiObject)
	{
		// Call this before the form load hook runs, or UIObject is still null when it is passed to
		// ApplyPOPFunctions and ApplyPOPRender.
		this.UIObject = uiObject;
	}

    protected override void DoBeforeLibraryFormLoad()
    {
        base.DoBeforeLibraryFormLoad();

        // Runs after the base hook and before ApplyPOPFunctions, so information is collected
        // before functions are applied.
        this.CollectPOPInformation();
        this.ApplyPOPFunctions(this.UIObject);
    }

    protected override void DoAfterPreRender(object sender, EventArgs e)
    {
        base.DoAfterPreRender(sender, e);

        this.ApplyPOPRender(this.UIObject);
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Items 0 and 1 take program text resources 751 and 752 as their Text, so the radio list
        // needs at least two items.
        this.LangBag.AddObjectPropRes(
            this.rcrblPrintingType.Items[0], 
            new LanguageResource((int)SystemLanguage.ProgramText, 751),
            "Text");
        this.LangBag.AddObjectPropRes(
            this.rcrblPrintingType.Items[1], 
            new LanguageResource((int)SystemLanguage.ProgramText, 752),
            "Text");
    }
}
