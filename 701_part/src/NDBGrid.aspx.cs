/*
 * A test page that shows the server clock in the table cell and refreshes it every five seconds
 * through a callback loop. OnLoad adds a callback helper on every request and binds its server
 * event and its client function name. On the first request, OnPreRender registers a startup script
 * that starts the first five-second timer. Each server reply then writes the time and starts the
 * next timer, so the loop runs on its own.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Data;
using Dorlevel.Database;
using System.Web.UI;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.RCExceptions;
using Dorlevel.WEB;
using Dorlevel.WEB.UI.NGure.NToolTip;


[BWFProgram(2)]
[BWFModule(5)]
public partial class __test__NormalSayfa : Dorlevel.WEB.UI.RCBusinessPage
{

    public RCDataSource fds = new RCDataSource();


    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        ContainerCaption = "NDBGrid Test Page";
    }


    void fds_OnCollectActiveMembers(List<string> memberList)
    {
        Response.Write("oldu");
    }

    protected override void OnLoad(EventArgs e)
    {

        base.OnLoad(e);
        // Created on every request, postbacks included, under the fixed ID "callBackHelper", so
        // the callback handler is attached again each time.
        RCCallBackHelper callbackHelper = new RCCallBackHelper();
        callbackHelper.ID = "callBackHelper";
        Controls.Add(callbackHelper);
        callbackHelper.OnServerCallBack += new EventHandler(callbackHelper_OnServerCallBack);
        callbackHelper.ClientFunction = "cc";
    }

    void callbackHelper_OnServerCallBack(object sender, EventArgs e)
    {
        Dorlevel.WEB.CallBackEventArgs args = (Dorlevel.WEB.CallBackEventArgs)e;
        // The reply is client script. For example, at 10:00:00 it sets context.innerHTML to that
        // time and runs setTimeout("cc('', $get('<cell ClientID>'))",5000), so each reply asks for
        // the next one.
        args.ReturnArgs = "context.innerHTML='" + DateTime.Now.ToString() + "' ;" + string.Format("setTimeout(\"cc('', $get('{0}'))\",5000);", cell.ClientID);
    }

    void NDBGrid1_OnCustomEditorDrawing(object sender, Dorlevel.WEB.UI.Grid.CustomEditorDrawingEventArgs e)
    {

    }

    void NDBGrid1_OnBeforeInvoke(DBNavigation dbNavigation, System.Collections.Hashtable allParams)
    {

    }

    void NDBGrid1_OnCollectActiveMembers(List<string> memberList)
    {

    }

    void NDBGrid1_OnChangeDataTable(ref DataTable datable)
    {


    }


    protected override void DoFormCreate(object sender, EventArgs e)
    {

        base.DoFormCreate(sender, e);
    }

    void NDBGrid1_OnGetValueFromEditor(GetValueFromEditorEventArgs e)
    {
        e.ReturnValue = null;
     
    }
    Control NDBGrid1_OnDrawEditor(DrawEditorEventArgs e)
    {
        

        return null;
        
    }

    protected override void OnPreRender(EventArgs e)
    {

        base.OnPreRender(e);

        // Only the first request registers the timer. Later replies re-arm it themselves, and a
        // second timer would double the refresh rate.
        if (!IsPostBack)
        {
            // The doubled braces are literal braces in string.Format; only {0} takes the cell's
            // client ID.
            string scriptx = string.Format(@"function xx(){{setTimeout(""cc('', $get('{0}'))"",5000);}}", cell.ClientID);
            Page.ClientScript.RegisterStartupScript(GetType(), "timer1", "Sys.Application.add_load(" + scriptx + ");", true);
        }
    }
    #region BaseMaster fonksiyonları

    /// <summary>
    /// Kullanıcı detayları yetkilendirilmesi gerekiyorsa bunu bu metot için tekrar yazmak gerek.
    /// </summary>
    protected override int GetFixLogonDetailId()
    {
        return 0;
    }

    #endregion

    protected void Button1_Click(object sender, EventArgs e)
    {

    }
}
