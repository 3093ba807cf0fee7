/*
 * Lets a user view and edit one budget period row of BDZE_DONEM_HARITA, chosen by the DONEM_KODU
 * query-string value. On first load PrepareForm fills the captions from the message manager and
 * fills the name and description boxes from that row. On every load the update image button is
 * wired to Update. Update writes the description back to the row whose name matches; unless the
 * statement text mentions the first period, it then replaces the marker row (SIRA '0', DURUM
 * '900') and rebinds the list. ErrorResult then shows a popup chosen by the session's
 * DepringResult value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI.Common;
using System.Diagnostics;
using Dorlevel.WEB.UI;

public partial class NUserControls_NPTemelSet_Budget_ViewBudgetTerms : System.Web.UI.UserControl
{
    /// <summary>
    /// Default file logger, which Page_Init replaces with the logger kept in session.
    /// </summary>
    RCErrorLog _eLog = new RCErrorLog("~/NLogs/ExceptionLog.txt");

    #region Events...

    protected void Page_Init(object sender, EventArgs e)
    {
        try
        {
            // If the session entry is not an RCErrorLog the cast throws, the exception is dropped,
            // and the file logger above stays in use.
            _eLog = (RCErrorLog)Session["eLog"];
        }
        catch (Exception)
        {
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // This runs on every request, postbacks included, so the button's click can reach
            // bt_ImgUpdate_Click when the page posts back.
            AddHandlersForImageButtons();
            if (!Page.IsPostBack)
            {
                // The form is filled only on first load, so text the user typed survives the
                // postback that triggers Update.
                PrepareForm();
            }
        }
        catch (Exception exc)
        {
            Trace.Write(exc.ToString());
            // Logging failures are swallowed so Page_Load does not throw past this point.
            try
            {
                _eLog.Log(LogType.FILE, DateTime.Now.ToString() + " - Save Excep:" + exc.ToString());
            }
            catch { }
        }
    }

    protected void DlTerms_ItemDataBound(object sender, DataListItemEventArgs e)
    {
    }

    protected void bt_ImgUpdate_Click(object sender, ImageClickEventArgs e)
    {
        Update();
    }

    #endregion Events...

    #region Methods...

    public void ReceiveLanguageBag(RCBase.RCLanguageBag langBag)
    {
        try
        {
        }
        catch
        {
            throw;
        }
    }

    public void ReceiveParameterBag(RCBase.RCParameterBag parameterBag)
    {
        try
        {
        }
        catch
        {
            throw;
        }
    }

    private void PrepareForm()
    {
        try
        {
            DGTerms.GroupCaption = RcLangBagExt.MessageRepositoryController.RCMessageManager.GetMessage("EFE30DC4E6FD40FC966367A9BCA2A201", this.Session);
            RCCountLbl.Text = RcLangBagExt.MessageRepositoryController.RCMessageManager.GetMessage("3D6E8DD0CFEF4C108960EC8A9E21864C", this.Session);
            RCStartDateLbl.Text = RcLangBagExt.MessageRepositoryController.RCMessageManager.GetMessage("4F037252C28E423B9C00101645EE1B4B", this.Session);
            RCEndDateLbl.Text = RcLangBagExt.MessageRepositoryController.RCMessageManager.GetMessage("6DA9FDD4562A4DDFB4DDF722CD58BD0F", this.Session);
            RCTermNameLbl.Text = RcLangBagExt.MessageRepositoryController.RCMessageManager.GetMessage("F2DA20BEB4CD495FB1B2EAE19DF7099E", this.Session);
            RCTermDescriptionLbl.Text = RcLangBagExt.MessageRepositoryController.RCMessageManager.GetMessage("04425BC5217D4820A0BA69AE898A02F1", this.Session);
            // The parent's extra query string only decides whether the company info's period code
            // is set; the value itself is read from Request.QueryString.
            string cmdArguments = this.ParentUserControl.ExtraQueryString;
            if (cmdArguments.Contains("DONEM_KODU"))
            {
                Bdze_Company_Structure._CompanyInfo.DONEM_KODU = Convert.ToInt32(Request.QueryString["DONEM_KODU"].ToString());
            }
            // The row is matched on ACIKLAMA against the code. If nothing matches, Rows[0] throws
            // and the catch below logs it, leaving the boxes unfilled.
            Connect_DB.Execute_Query("SELECT DONEM_ISMI, GECICI_MI FROM BDZE_DONEM_HARITA WHERE ACIKLAMA = '" + SqlText(Request.QueryString["DONEM_KODU"].ToString()) + "'");
            // DONEM_ISMI fills both the start-date label and the name box.
            RCStartDateDlbl.Text = Connect_DB.Query_Data.Tables[0].Rows[0]["DONEM_ISMI"].ToString();
            RCTermNameTxt.Text = Connect_DB.Query_Data.Tables[0].Rows[0]["DONEM_ISMI"].ToString();
            RCTermDescriptionTxt.Text = Connect_DB.Query_Data.Tables[0].Rows[0]["GECICI_MI"].ToString();
            // The first period, in either language, is shown read-only so its name and description
            // stay unchanged.
            if (RCTermNameTxt.Text == "Dönem 1" || RCTermNameTxt.Text == "Period 1")
            {
                RCTermNameTxt.Enabled = false;
                RCTermDescriptionTxt.Enabled = false;
            }
            else
            {
                RCTermDescriptionTxt.Enabled = true;
                RCTermNameTxt.Enabled = true;
            }
            ImgUpdate.DescriptionCaption = RcLangBagExt.MessageRepositoryController.RCMessageManager.GetMessage("1DB40A01DFDC496AA8BB52C82F907040", this.Session);
        }
        catch (Exception exc)
        {
            Trace.Write(exc.ToString());
            _eLog.Log(LogType.FILE, DateTime.Now.ToString() + " - PrepareForm Excep:" + exc.ToString());
        }
    }

    private void Update()
    {
        try
        {
            Dictionary<string, string> _parameterDic = RCConvert.QueryStringToParameterValueDictionary();
            // The row is picked by DONEM_ISMI, taken from the name box, while ACIKLAMA is reset to
            // the query-string code.
            string _queryStr = "UPDATE BDZE_DONEM_HARITA SET " +
                "ACIKLAMA = '" + SqlText(Request.QueryString["DONEM_KODU"].ToString()) + "', " +
                "GECICI_MI = '" + SqlText(RCTermDescriptionTxt.Text) + "' " +
                "WHERE DONEM_ISMI = '" + SqlText(RCTermNameTxt.Text) + "'";
            Connect_DB.Execute_Query(_queryStr);
            Connect_DB.Query_Command.ExecuteNonQuery();
            // The check runs on the whole statement text, so a name, description or code
            // containing Dönem 1 or Period 1 skips the marker-row step.
            if (!_queryStr.Contains("Dönem 1") && !_queryStr.Contains("Period 1"))
            {
                UpdateButtonSaveResult();
            }
            // This runs whether or not the marker step ran.
            ErrorResult();
        }
        catch (Exception exc)
        {
            Trace.Write(exc.ToString());
            _eLog.Log(LogType.FILE, DateTime.Now.ToString() + " - ViewBudgetTerms Update Excep:" + exc.ToString());
        }
    }

    private void AddHandlersForImageButtons()
    {
        try
        {
            ImgUpdate.Command += new ImageClickEventHandler(bt_ImgUpdate_Click);
            // The button is also registered with the panel on every load.
            rcPanel1.AddButton(ImgUpdate);
        }
        catch
        {
            throw;
        }
    }

    private void UpdateButtonSaveResult()
    {
        try
        {
            // Only the presence of a marker row matters here, because both branches end with the
            // same insert.
            Connect_DB.Execute_Query("SELECT * FROM BDZE_DONEM_HARITA WHERE SIRA = '0' AND DURUM = '900'");
            if (Connect_DB.Query_Data.Tables[0].Rows.Count == 0)
            {
                // Values follow the table's column order. Both date columns get the current time
                // shifted by TERM_NO minutes; for example, TERM_NO 15 at 10:00 gives 10:15.
                // INCKEYNO is computed in the same statement as the current maximum plus one.
                string queryStr1 = "INSERT INTO BDZE_DONEM_HARITA VALUES ('" +
                    SqlText(Request.QueryString["DONEM_KODU"].ToString()) + "', '" +
                    DateTime.Now.AddMinutes(RCConvert.TryToInt(Request.QueryString["TERM_NO"].ToString())) + "' , '" +
                    DateTime.Now.AddMinutes(RCConvert.TryToInt(Request.QueryString["TERM_NO"].ToString())) + "', '" +
                    SqlText(RCTermNameTxt.Text) + "', '" +
                    SqlText(RCTermDescriptionTxt.Text) + "', '0', '0', '900', '0', 'M' ,'3'," +
                    "(SELECT MAX(INCKEYNO)+1 FROM BDZE_DONEM_HARITA))";
                Connect_DB.Execute_Query(queryStr1);
                Connect_DB.Query_Command.ExecuteNonQuery();
                DGTerms_ForceRefreshDGRow();
            }
            else
            {
                // Every existing marker row is removed, so only the newly inserted one remains.
                string queryStr1 = "DELETE FROM BDZE_DONEM_HARITA WHERE SIRA = '0' AND DURUM = '900'";
                Connect_DB.Execute_Query(queryStr1);
                Connect_DB.Query_Command.ExecuteNonQuery();
                queryStr1 = "INSERT INTO BDZE_DONEM_HARITA VALUES ('" +
                    SqlText(Request.QueryString["DONEM_KODU"].ToString()) + "', '" +
                    DateTime.Now.AddMinutes(RCConvert.TryToInt(Request.QueryString["TERM_NO"].ToString())) + "' , '" +
                    DateTime.Now.AddMinutes(RCConvert.TryToInt(Request.QueryString["TERM_NO"].ToString())) + "', '" +
                    SqlText(RCTermNameTxt.Text) + "', '" +
                    SqlText(RCTermDescriptionTxt.Text) + "', '0', '0', '900', '0', 'M' ,'3'," +
                    "(SELECT MAX(INCKEYNO)+1 FROM BDZE_DONEM_HARITA))";
                Connect_DB.Execute_Query(queryStr1);
                Connect_DB.Query_Command.ExecuteNonQuery();
                DGTerms_ForceRefreshDGRow();
            }
        }
        catch
        {
            throw;
        }
    }

    private void ErrorResult()
    {
        if (Session["DepringResult"] != null)
        {
            // A negative value shows the update-failure message; zero or above shows the success
            // message. Nothing is shown when the session entry is absent.
            if (Convert.ToInt32(Session["DepringResult"].ToString()) < 0)
            {
                RCInformationWebPopup.Height = new Unit(30);
                RCInformationWebPopup.Width = new Unit(100);
                RCInformationLabel.Text = "DÖNEM BİLGİLERİ GÜNCELLENİRKEN BİR HATA OLUŞTU";
                RCInformationWebPopup.ShowInPageCentre();
            }
            else
            {
                RCInformationWebPopup.Height = new Unit(30);
                RCInformationWebPopup.Width = new Unit(100);
                RCInformationLabel.Text = "DÖNEM BİLGİLERİ BAŞARIYLA GÜNCELLENDİ";
                RCInformationWebPopup.ShowInPageCentre();
            }
        }
    }
    private void DGTerms_ForceRefreshDGRow()
    {
        // Lists rows with SIRA '0' except those with DURUM '-20', numbered from 1 in RN in
        // INCKEYNO order.
        DlTerms.DataSource = Connect_DB.GetDataTable(" SELECT ROW_NUMBER() OVER(ORDER BY INCKEYNO ASC) RN,* FROM BDZE_DONEM_HARITA WHERE SIRA = '0' AND DURUM <> '-20' ORDER BY INCKEYNO ASC ");
        DlTerms.DataBind();
    }

    private static string SqlText(string value)
    {
        // Doubles single quotes so the value fits inside a quoted SQL literal; for example, O'Neil
        // becomes O''Neil. Null becomes an empty string.
        return value == null ? string.Empty : value.Replace("'", "''");
    }
    #endregion Methods...
}
