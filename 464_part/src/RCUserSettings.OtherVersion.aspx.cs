/*
 * Backs a per-user settings page that holds a language value, a login option and twenty
 * keyboard-shortcut editors, each editor carrying a Status and a key-combination object. setValues
 * and setUI copy these between the page controls and a WritableUserSettingsData in one fixed index
 * order. The save button stores that object, then also writes the language and login values to
 * program_settings and calls GrabSavedKeys for each shortcut. The load button reads them back
 * through Load_Saved. Both flows act only when the hidden field lblActiveName holds the matching
 * word, "Save" or "Load". Page_Load sets the starting layout on the first request only.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.IO;
using System.Data.SqlClient;
using System.Collections.Generic;

using Dorlevel.Data;
using Dorlevel.Data.Interface;

public partial class NPCommon_RCUserSettings : System.Web.UI.Page
{
    /// <summary>
    /// Görünümdeki ayarları yapar.
    /// </summary>
    private WritableUserSettingsData setValues()
    {
        // Both arrays list the twenty shortcut controls in the same order, so index i of
        // KeyOperationStatus and index i of KeyExtCombs belong to one control. setUI reads them
        // back with the same index for each control. Adding, removing or reordering a control here
        // means changing setUI the same way, or values land on the wrong editor.
        WritableUserSettingsData wUsrDataLst = new WritableUserSettingsData
        {
            Language = ucPageViewUserSettings.Language,
            LoginIfPass = ucPageViewUserSettings.LoginIfPass,
            KeyOperationStatus = new string[] {
            ucKeyStrokeInsert.Status
            ,ucKeyStrokePost.Status
            ,ucKeyStrokeDelete.Status
            ,ucKeyStrokePrior.Status
            ,ucKeyStrokeNext.Status
            ,ucKeyStrokeFirst.Status
            ,ucKeyStrokeLast.Status
            ,ucKeyStrokeCurrent.Status
            ,ucKeyStrokeDPartBack.Status
            ,ucKeyStrokeDPartForward.Status
            ,ucKeyStrokeActiveDPartMap.Status
            ,ucKeyStrokeAllDPartMap.Status
            ,ucKeyStrokeLookup.Status ,ucKeyStrokeChangeEntity.Status
            ,ucKeyStrokeMenu.Status
            ,ucKeyStrokeRCHelp.Status
            ,ucKeyStrokeCodeComplete.Status
            ,ucKeyStrokeTabSwitchNext.Status
            ,ucKeyStrokeTabSwitchPrior.Status
            ,ucKeyStrokeGetDistinctValues.Status 
            },
            KeyExtCombs = new Object[] {
                ucKeyStrokeInsert.TextBoxControlObject
                ,ucKeyStrokePost.TextBoxControlObject
                ,ucKeyStrokeDelete.TextBoxControlObject
                ,ucKeyStrokePrior.TextBoxControlObject
                ,ucKeyStrokeNext.TextBoxControlObject
                ,ucKeyStrokeFirst.TextBoxControlObject
                ,ucKeyStrokeLast.TextBoxControlObject
                ,ucKeyStrokeCurrent.TextBoxControlObject
                ,ucKeyStrokeDPartBack.TextBoxControlObject
                ,ucKeyStrokeDPartForward.TextBoxControlObject
                ,ucKeyStrokeActiveDPartMap.TextBoxControlObject
                ,ucKeyStrokeAllDPartMap.TextBoxControlObject
                ,ucKeyStrokeLookup.TextBoxControlObject,ucKeyStrokeChangeEntity.TextBoxControlObject
                ,ucKeyStrokeMenu.TextBoxControlObject 
                ,ucKeyStrokeRCHelp.TextBoxControlObject
                ,ucKeyStrokeCodeComplete.TextBoxControlObject
                ,ucKeyStrokeTabSwitchNext.TextBoxControlObject
                ,ucKeyStrokeTabSwitchPrior.TextBoxControlObject
                ,ucKeyStrokeGetDistinctValues.TextBoxControlObject 
            }
        };

        return wUsrDataLst;
    }

    /// <summary>
    /// Görünüme kullanıcı ayarlarını set eder.
    /// </summary>
    /// <param name="wUsrDataLst">Kullanıcı Ayarları</param>
    /// <remarks>Tüm Kullanıcı Değerlerini Görünüme Set Eder.</remarks>
    private void setUI(WritableUserSettingsData wUsrDataLst)
    {
        // A null Language or LoginIfPass leaves the control's current value in place instead of
        // clearing it.
        if (wUsrDataLst.Language != null)
            ucPageViewUserSettings.Language = wUsrDataLst.Language;
        if (wUsrDataLst.LoginIfPass != null)
            ucPageViewUserSettings.LoginIfPass = wUsrDataLst.LoginIfPass;

        // Both arrays must hold at least twenty entries, or indexing throws
        // IndexOutOfRangeException. Index 0 is Insert and index 19 is GetDistinctValues, matching
        // the order built in setValues.
        ucKeyStrokeInsert.Status = wUsrDataLst.KeyOperationStatus[0];
        ucKeyStrokePost.Status = wUsrDataLst.KeyOperationStatus[1];
        ucKeyStrokeDelete.Status = wUsrDataLst.KeyOperationStatus[2];
        ucKeyStrokePrior.Status = wUsrDataLst.KeyOperationStatus[3];
        ucKeyStrokeNext.Status = wUsrDataLst.KeyOperationStatus[4];
        ucKeyStrokeFirst.Status = wUsrDataLst.KeyOperationStatus[5];
        ucKeyStrokeLast.Status = wUsrDataLst.KeyOperationStatus[6];
        ucKeyStrokeCurrent.Status = wUsrDataLst.KeyOperationStatus[7];
        ucKeyStrokeDPartBack.Status = wUsrDataLst.KeyOperationStatus[8];
        ucKeyStrokeDPartForward.Status = wUsrDataLst.KeyOperationStatus[9];
        ucKeyStrokeActiveDPartMap.Status = wUsrDataLst.KeyOperationStatus[10];
        ucKeyStrokeAllDPartMap.Status = wUsrDataLst.KeyOperationStatus[11];
        ucKeyStrokeLookup.Status = wUsrDataLst.KeyOperationStatus[12];
        ucKeyStrokeChangeEntity.Status = wUsrDataLst.KeyOperationStatus[13];
        ucKeyStrokeMenu.Status = wUsrDataLst.KeyOperationStatus[14];
        ucKeyStrokeRCHelp.Status = wUsrDataLst.KeyOperationStatus[15];
        ucKeyStrokeCodeComplete.Status = wUsrDataLst.KeyOperationStatus[16];
        ucKeyStrokeTabSwitchNext.Status = wUsrDataLst.KeyOperationStatus[17];
        ucKeyStrokeTabSwitchPrior.Status = wUsrDataLst.KeyOperationStatus[18];
        ucKeyStrokeGetDistinctValues.Status = wUsrDataLst.KeyOperationStatus[19];

        // These are the same positions as the Status block above, now applied to the
        // key-combination objects.
        ucKeyStrokeInsert.TextBoxControlObject = wUsrDataLst.KeyExtCombs[0];
        ucKeyStrokePost.TextBoxControlObject = wUsrDataLst.KeyExtCombs[1];
        ucKeyStrokeDelete.TextBoxControlObject = wUsrDataLst.KeyExtCombs[2];
        ucKeyStrokePrior.TextBoxControlObject = wUsrDataLst.KeyExtCombs[3];
        ucKeyStrokeNext.TextBoxControlObject = wUsrDataLst.KeyExtCombs[4];
        ucKeyStrokeFirst.TextBoxControlObject = wUsrDataLst.KeyExtCombs[5];
        ucKeyStrokeLast.TextBoxControlObject = wUsrDataLst.KeyExtCombs[6];
        ucKeyStrokeCurrent.TextBoxControlObject = wUsrDataLst.KeyExtCombs[7];
        ucKeyStrokeDPartBack.TextBoxControlObject = wUsrDataLst.KeyExtCombs[8];
        ucKeyStrokeDPartForward.TextBoxControlObject = wUsrDataLst.KeyExtCombs[9];
        ucKeyStrokeActiveDPartMap.TextBoxControlObject = wUsrDataLst.KeyExtCombs[10];
        ucKeyStrokeAllDPartMap.TextBoxControlObject = wUsrDataLst.KeyExtCombs[11];
        ucKeyStrokeLookup.TextBoxControlObject = wUsrDataLst.KeyExtCombs[12];
        ucKeyStrokeChangeEntity.TextBoxControlObject = wUsrDataLst.KeyExtCombs[13];
        ucKeyStrokeMenu.TextBoxControlObject = wUsrDataLst.KeyExtCombs[14];
        ucKeyStrokeRCHelp.TextBoxControlObject = wUsrDataLst.KeyExtCombs[15];
        ucKeyStrokeCodeComplete.TextBoxControlObject = wUsrDataLst.KeyExtCombs[16];
        ucKeyStrokeTabSwitchNext.TextBoxControlObject = wUsrDataLst.KeyExtCombs[17];
        ucKeyStrokeTabSwitchPrior.TextBoxControlObject = wUsrDataLst.KeyExtCombs[18];
        ucKeyStrokeGetDistinctValues.TextBoxControlObject = wUsrDataLst.KeyExtCombs[19];
    }

    /// <summary>
    /// Kayıt butonuna ait olan CallBack Metodunu Göstermek İçin.
    /// </summary>
    /// <param name="args">Args</param>
    private void RCCallBackShowCS(string args)
    {
        // Trim drops surrounding spaces, so " Save " also matches. A null args throws
        // NullReferenceException, and any other text leaves the save helper untouched.
        if (args.Trim() == "Save")
            RCCallBackHelperSave.Hide();
    }

    /// <summary>
    /// Kayıt butonuna ait olan CallBack Metodunu Gizlemek İçin.
    /// </summary>
    /// <param name="args">Args</param>
    private void RCCallBackHideCS(string args)
    {
        // The same "Save" test as RCCallBackShowCS, but this method calls Show on the save helper.
        if (args.Trim() == "Save")
            RCCallBackHelperSave.Show();
    }
    /// <summary>
    /// Yükle butonuna ait olan CallBack Metodunu Göstermek İçin.
    /// </summary>
    /// <param name="args">Args</param>
    private void RCCallBackShowCB(string args)
    {
        // Only the exact trimmed word "Load" acts, and here it calls Hide on the load helper.
        if (args.Trim() == "Load")
            RCCallBackHelperLoad.Hide();
    }

    /// <summary>
    /// Yükle butonuna ait olan CallBack Metodunu Gizlemek İçin.
    /// </summary>
    /// <param name="args">Args</param>
    private void RCCallBackHideCB(string args)
    {
        // This mirrors RCCallBackShowCB: on "Load" it calls Show on the load helper.
        if (args.Trim() == "Load")
            RCCallBackHelperLoad.Show();
    }
    /// <summary>
    /// Kayıtlı olanları yükler.
    /// </summary>
    /// <param name="args">Args</param>
    /// <remarks>
    /// Belirlenen parametreye göre progams_settings tablosundan ilgili kayıtları alır;
    /// Boş olanları false ekler ve view seviyesinde değişkenleri setler.
    /// </remarks>
    /// <LastChangeDate>22.01.2016</LastChangeDate>
    private void Load_Saved(string args)
    {
        try
        {
            // Nothing is read or changed unless the trimmed args is exactly "Load". The caller
            // passes lblActiveName.Value, so the page's hidden field decides whether this runs.
            if (args.Trim() == "Load")
            {
                //kayit
                using (IDorlevelConnection obRecUserProfileDetail = DBService.DBUtil.Current.MainDBConnection.CloneConnection())
                {
                    // The user name is built into the SQL text with each apostrophe doubled, so a
                    // name such as O'Neil stays inside one T-SQL string literal. The row is
                    // matched on the fixed page path plus the current user.
                    string mSqlForLoadSaved = "select [user_code],[filter],[code] from program_settings where [path]='RCUserSettings.aspx' and [user_code]='" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "'";
                    // The cloned connection is disposed when the using block ends, after all the
                    // shortcut reads below it have finished.
                    DataSet dsForLoadSaved = obRecUserProfileDetail.Query().AddSql(mSqlForLoadSaved).ToDataSet();

                    // With no table or no rows, the language and login controls keep whatever they
                    // held before. Only the shortcut controls below are still assigned.
                    if (dsForLoadSaved.Tables.Count > 0 && dsForLoadSaved.Tables[0].Rows.Count > 0)
                    {
                        // Every row writes the same two controls, so when several rows match, the
                        // values from the last row returned are the ones left.
                        foreach (DataRow drSavedUserSettings in dsForLoadSaved.Tables[0].Rows)
                        {
                            // The code column feeds Language, which is the same pairing
                            // Check_Saved uses when it stores Code from Language. A null or DBNull
                            // value becomes the literal text "false".
                            if (drSavedUserSettings["code"] != null && drSavedUserSettings["code"] != DBNull.Value)
                                ucPageViewUserSettings.Language = drSavedUserSettings["code"].ToString();
                            else
                                ucPageViewUserSettings.Language = "false";

                            // The filter column feeds LoginIfPass, matching Check_Saved's Filter =
                            // LoginIfPass. A missing value is likewise set to "false".
                            if (drSavedUserSettings["filter"] != null && drSavedUserSettings["filter"] != DBNull.Value)
                                ucPageViewUserSettings.LoginIfPass = drSavedUserSettings["filter"].ToString();
                            else
                                ucPageViewUserSettings.LoginIfPass = "false";
                        }
                    }

                    //locale_id 4056 olanlar insert için
                    ucKeyStrokeInsert.Status = GrabCombSetSaved(22656);
                    // Each control's Status and TextBoxControlObject come from the same numeric
                    // key. Check_Saved passes that same key for that control to GrabSavedKeys.
                    // Changing a key on only one side breaks the pairing between saving and
                    // loading.
                    ucKeyStrokeInsert.TextBoxControlObject = GrabCatchedKeys(22656);
                    //locale_id 4055 olanlar post için
                    ucKeyStrokePost.Status = GrabCombSetSaved(22655);
                    ucKeyStrokePost.TextBoxControlObject = GrabCatchedKeys(22655);
                    //locale_id 4054 olanlar delete için
                    ucKeyStrokeDelete.Status = GrabCombSetSaved(22654);
                    ucKeyStrokeDelete.TextBoxControlObject = GrabCatchedKeys(22654);
                    //locale_id 4057 olanlar prior için
                    ucKeyStrokePrior.Status = GrabCombSetSaved(22657);
                    ucKeyStrokePrior.TextBoxControlObject = GrabCatchedKeys(22657);
                    //locale_id 4058 olanlar next için
                    ucKeyStrokeNext.Status = GrabCombSetSaved(22658);
                    ucKeyStrokeNext.TextBoxControlObject = GrabCatchedKeys(22658);
                    //locale_id 4236 olanlar first için
                    ucKeyStrokeFirst.Status = GrabCombSetSaved(22760);
                    ucKeyStrokeFirst.TextBoxControlObject = GrabCatchedKeys(22760);
                    //locale_id 4237 olanlar last için
                    ucKeyStrokeLast.Status = GrabCombSetSaved(22761);
                    ucKeyStrokeLast.TextBoxControlObject = GrabCatchedKeys(22761);
                    //locale_id 4238 olanlar current için
                    ucKeyStrokeCurrent.Status = GrabCombSetSaved(22762);
                    ucKeyStrokeCurrent.TextBoxControlObject = GrabCatchedKeys(22762);
                    //locale_id 4239 olanlar DPartBack için
                    ucKeyStrokeDPartBack.Status = GrabCombSetSaved(22763);
                    ucKeyStrokeDPartBack.TextBoxControlObject = GrabCatchedKeys(22763);
                    //locale_id 4240 olanlar DPartForward için
                    ucKeyStrokeDPartForward.Status = GrabCombSetSaved(22764);
                    ucKeyStrokeDPartForward.TextBoxControlObject = GrabCatchedKeys(22764);
                    //locale_id 4241 olanlar ActiveDPartMap için
                    ucKeyStrokeActiveDPartMap.Status = GrabCombSetSaved(22765);
                    ucKeyStrokeActiveDPartMap.TextBoxControlObject = GrabCatchedKeys(22765);
                    //locale_id 4242 olanlar AllDPartMap için
                    ucKeyStrokeAllDPartMap.Status = GrabCombSetSaved(22766);
                    ucKeyStrokeAllDPartMap.TextBoxControlObject = GrabCatchedKeys(22766);
                    //locale_id 4101 olanlar Lookup için
                    ucKeyStrokeLookup.Status = GrabCombSetSaved(22665);
                    ucKeyStrokeLookup.TextBoxControlObject = GrabCatchedKeys(22665);
                    //locale_id 222 olanlar ChangeEntity için
                    ucKeyStrokeChangeEntity.Status = GrabCombSetSaved(22897);
                    ucKeyStrokeChangeEntity.TextBoxControlObject = GrabCatchedKeys(22897);
                    //locale_id 4244 olanlar Menu için
                    ucKeyStrokeMenu.Status = GrabCombSetSaved(22767);
                    ucKeyStrokeMenu.TextBoxControlObject = GrabCatchedKeys(22767);
                    //locale_id 4245 olanlar RCHelp için
                    ucKeyStrokeRCHelp.Status = GrabCombSetSaved(22769);
                    ucKeyStrokeRCHelp.TextBoxControlObject = GrabCatchedKeys(22769);
                    //locale_id 4247 olanlar CodeComplete için
                    ucKeyStrokeCodeComplete.Status = GrabCombSetSaved(22771);
                    ucKeyStrokeCodeComplete.TextBoxControlObject = GrabCatchedKeys(22771);
                    //locale_id 4483 olanlar TabSwitchNext için
                    ucKeyStrokeTabSwitchNext.Status = GrabCombSetSaved(22772);
                    ucKeyStrokeTabSwitchNext.TextBoxControlObject = GrabCatchedKeys(22772);
                    //locale_id 4484 olanlar TabSwitchPrior için
                    ucKeyStrokeTabSwitchPrior.Status = GrabCombSetSaved(22773);
                    ucKeyStrokeTabSwitchPrior.TextBoxControlObject = GrabCatchedKeys(22773);
                    //locale_id 4458 olanlar ucKeyStrokeGetDistinctValues için
                    ucKeyStrokeGetDistinctValues.Status = GrabCombSetSaved(22750);
                    ucKeyStrokeGetDistinctValues.TextBoxControlObject = GrabCatchedKeys(22750);
                }
                // Hide is called only after the reads above have finished without throwing. An
                // exception skips it and is rethrown by the catch below.
                RCCallBackHelperLoad.Hide();
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Kayıt verilerin kayıt edilmesini kontrol eder.
    /// </summary>
    /// <param name="args">Args</param>
    /// <remarks>
    /// Belirlenen parametreye göre bilgileri program_settings tablosuna göre sırasıyla
    /// kontrol eder, varsa update, yoksa insert kayıt eder.
    /// </remarks>
    /// <LastChangeDate>22.01.2016</LastChangeDate>
    private void Check_Saved(string args)
    {
        // As with Load_Saved, the trimmed args must be exactly "Save", or the method does nothing.
        if (args.Trim() == "Save")
        {
            RCCallBackHelperSave.Hide();
            //kayit
            ProgramSettingsData rcpd_data = new ProgramSettingsData();
            // Filter takes the login option and Code takes the language. Load_Saved reverses this
            // mapping when it reads the filter and code columns.
            rcpd_data.Filter = ucPageViewUserSettings.LoginIfPass;
            // The record is keyed by the raw identity name and the fixed path
            // "RCUserSettings.aspx". Load_Saved uses the same path in its query.
            rcpd_data.UserCode = HttpContext.Current.User.Identity.Name;
            rcpd_data.Path = "RCUserSettings.aspx";
            rcpd_data.Code = ucPageViewUserSettings.Language;
            DataStatus RCPDData = DBService.DBUtil.Current.MainDBConnection.ProgramSettingsServices().Save(rcpd_data);

            // The twenty shortcut calls run only after the program_settings save reports success.
            // On failure none of them run, and the returned text is shown instead.
            if (RCPDData.IsSuccess == ResultStatus.Successful)
            {
                //locale_id 4056 olanlar insert için
                GrabSavedKeys(ucKeyStrokeInsert, 0, 22656);
                //locale_id 4055 olanlar post için
                GrabSavedKeys(ucKeyStrokePost, 0, 22655);
                //locale_id 4054 olanlar delete için
                GrabSavedKeys(ucKeyStrokeDelete, 0, 22654);
                //locale_id 4057 olanlar prior için
                GrabSavedKeys(ucKeyStrokePrior, 0, 22657);
                //locale_id 4058 olanlar next için
                GrabSavedKeys(ucKeyStrokeNext, 0, 22658);
                //locale_id 4236 olanlar first için
                GrabSavedKeys(ucKeyStrokeFirst, 0, 22760);
                //locale_id 4237 olanlar last için
                GrabSavedKeys(ucKeyStrokeLast, 0, 22761);
                //locale_id 4238 olanlar current için
                GrabSavedKeys(ucKeyStrokeCurrent, 0, 22762);
                //locale_id 4239 olanlar DPartBack için
                GrabSavedKeys(ucKeyStrokeDPartBack, 0, 22763);
                //locale_id 4240 olanlar DPartForward için
                GrabSavedKeys(ucKeyStrokeDPartForward, 0, 22764);
                //locale_id 4241 olanlar ActiveDPartMap için
                GrabSavedKeys(ucKeyStrokeActiveDPartMap, 0, 22765);
                //locale_id 4242 olanlar AllDPartMap için
                GrabSavedKeys(ucKeyStrokeAllDPartMap, 0, 22766);
                //locale_id 4101 olanlar Lookup için
                GrabSavedKeys(ucKeyStrokeLookup, 0, 22665);
                //locale_id 222 olanlar ChangeEntity için
                GrabSavedKeys(ucKeyStrokeChangeEntity, 0, 22897);
                //locale_id 4244 olanlar Menu için
                GrabSavedKeys(ucKeyStrokeMenu, 0, 22767);
                //locale_id 4245 olanlar RCHelp için
                GrabSavedKeys(ucKeyStrokeRCHelp, 0, 22769);
                //locale_id 4247 olanlar CodeComplete için
                GrabSavedKeys(ucKeyStrokeCodeComplete, 0, 22771);
                //locale_id 4483 olanlar TabSwitchNext için
                GrabSavedKeys(ucKeyStrokeTabSwitchNext, 0, 22772);
                //locale_id 4484 olanlar TabSwitchPrior için
                GrabSavedKeys(ucKeyStrokeTabSwitchPrior, 0, 22773);
                //locale_id 4458 olanlar GetDistinctValues için
                GrabSavedKeys(ucKeyStrokeGetDistinctValues, 0, 22750);

            }
            else
            {
                // On failure the returned status text goes to lblMsgResult, and the result panel
                // is forced visible.
                lblMsgResult.Text = RCPDData.Text;
                pnlMainResult.Attributes.Add("style", "display: block;");
            }
        }
    }

    /// <summary>
    /// Kayıt buttonuna tıklayınca
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks>
    /// Setleri sets metoduyla yapar, EntryControl ile kontrolleri gerçekleştirir ve kayıt eder.
    /// </remarks>
    /// <LastChangeDate>22.01.2016</LastChangeDate>
    protected void btnSave_Click(object sender, Infragistics.WebUI.WebDataInput.ClickEventArgs e)
    {
        //başlangıçta gizlenmis olan yerini göster
        pnlMainResult.Attributes.Remove("style");
        // The style attribute is removed before it is added again, so only one display value is
        // left on the panel.
        pnlMainResult.Attributes.Add("style", "display: block;");
        bool result = true;
        // The controls' current values are captured first, so the save stores exactly what the
        // user sees on this postback.
        WritableUserSettingsData wUsrDataLst = setValues();
        // Any status other than Successful counts as a failure. The header message below is chosen
        // from that one outcome.
        DataStatus saveResult = WritableUserSettingsData.Save(wUsrDataLst);
        if (saveResult.IsSuccess != ResultStatus.Successful)
            result = false;
        // The header reports only the WritableUserSettingsData save. Check_Saved, called after it,
        // sets its own message only on failure, and only in lblMsgResult.
        if (result)
        {
            lblMsgHeaderResult.Text = "Ayarlar kaydedilmiştir.";
            lblMsgHeaderResult.Attributes.Remove("style");
            lblMsgHeaderResult.Attributes.Add("style", "color: Blue; text-decoration: underline;");
        }
        else
        {
            lblMsgHeaderResult.Text = "Ayarlar kaydedilememiştir.";
            lblMsgHeaderResult.Attributes.Remove("style");
            lblMsgHeaderResult.Attributes.Add("style", "color: Red; text-decoration: underline;");
        }
        // This runs after the header message is set, whatever the first save returned. It still
        // does nothing unless lblActiveName holds "Save".
        Check_Saved(lblActiveName.Value);
    }

    /// <summary>
    /// Varsayılan Kısayol Ayarlarını Geri Al buttonuna tıklayınca
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks>
    /// Varsayılan Kısayol Ayarlarını Geri Al yapar
    /// </remarks>
    /// <LastChangeDate>10.10.2016</LastChangeDate>
    protected void btnDefault_Click(object sender, Infragistics.WebUI.WebDataInput.ClickEventArgs e)
    {
        //başlangıçta gizlenmis olan yerini göster
        pnlMainResult.Attributes.Remove("style");
        pnlMainResult.Attributes.Add("style", "display: block;");

        // This handler only asks for confirmation. It shows the question, leaves only the cancel
        // button visible and collapses the three panels.
        lblMsgResult.Text = "Varsayılan kısayol ayarlarına geri dönecektir, emin misiniz?" ;
        btnCancelDefault.Visible = true;
        btnSetDefault.Visible = false;
        btnLoadSavedOnes.Visible = false;
        btnSave.Visible = false;
        // Each extender gets both Collapsed and a ClientState of "true". Page_Load sets the
        // opposite pair, "false", on the first request.
        GenericOtherPanelExtender.Collapsed = true;
        GenericOtherPanelExtender.ClientState = "true";
        NavigationPanelExtender.Collapsed = true;
        NavigationPanelExtender.ClientState = "true";
        DPartPanelExtender.Collapsed = true;
        DPartPanelExtender.ClientState = "true";
    }
    /// <summary>
    /// Varsayılan Kısayol Ayarlarını Geri Al İptal buttonuna tıklayınca
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks>
    /// Varsayılan Kısayol Ayarlarını Geri Al da iptal yapar
    /// </remarks>
    /// <LastChangeDate>10.10.2016</LastChangeDate>
    protected void btnCancelDefault_Click(object sender, Infragistics.WebUI.WebDataInput.ClickEventArgs e)
    {
        // The three panels collapsed by btnDefault_Click are not expanded here. Only the result
        // panel is hidden and the four buttons go back to their Page_Load visibility.
        pnlMainResult.Attributes.Add("style", "display: none;");
        btnCancelDefault.Visible = false;
        btnSetDefault.Visible = true;
        btnLoadSavedOnes.Visible = true;
        btnSave.Visible = true;
    }

    /// <summary>
    /// Kaydedilen En Son Kısayol Settings Yükle buttonuna tıklayınca
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks>
    /// Kaydedilen En Son Kısayol Ayarlarını program_settings'tan alır
    /// </remarks>
    /// <LastChangeDate>22.01.2016</LastChangeDate>
    protected void btnLastSave_Click(object sender, Infragistics.WebUI.WebDataInput.ClickEventArgs e)
    {
        //başlangıçta gizlenmis olan yerini göster
        pnlMainResult.Attributes.Remove("style");
        pnlMainResult.Attributes.Add("style", "display: block;");
        // The load happens only when lblActiveName holds "Load". Load_Saved returns nothing, and
        // it rethrows any exception, which stops the message below from being set.
        Load_Saved(lblActiveName.Value);
        // If no exception occurs, this message is shown even when args was not "Load" and so
        // nothing was reloaded.
        lblMsgHeaderResult.Text = "Kaydedilen kısayol ayarları yüklenmiştir.";
        lblMsgHeaderResult.Attributes.Remove("style");
        lblMsgHeaderResult.Attributes.Add("style", "color: Blue; text-decoration: underline;");
    }

    /// <summary>
    /// Sayfa Ilk Cagrildiginda çalışır.
    /// </summary>
    /// <param name="sender">Olay</param>
    /// <param name="e">Olay Argumanları</param>
    /// <LastChangeDate>26.12.2016</LastChangeDate>
    protected void Page_Load(object sender, EventArgs e)
    {
        // The setup runs only on the first GET. On postbacks, button visibility and panel state
        // are kept from the previous request instead of being reset.
        if (!IsPostBack)
        {
            // A request made under the user name stored in Application["DBUser"] is rejected with
            // an exception. If that entry is null, ToString throws NullReferenceException first.
            if (HttpContext.Current.User.Identity.Name == HttpContext.Current.Application["DBUser"].ToString())
            {
                throw new Exception("_Sabit kullanıcılar için kullanıcı ayarları geçersizdir;");
            }

            // The result panel starts hidden. Each button handler later sets display:block to
            // reveal its message.
            pnlMainResult.Attributes.Remove("style");
            pnlMainResult.Attributes.Add("style", "display: none;");
            
            btnCancelDefault.Visible = false;
            btnSetDefault.Visible = true;
            btnLoadSavedOnes.Visible = true;
            btnSave.Visible = true;
            // All three panels start expanded, with the server flag and ClientState set together.
            // btnDefault_Click later flips both to collapsed.
            GenericOtherPanelExtender.Collapsed = false;
            GenericOtherPanelExtender.ClientState = "false";
            NavigationPanelExtender.Collapsed = false;
            NavigationPanelExtender.ClientState = "false";
            DPartPanelExtender.Collapsed = false;
            DPartPanelExtender.ClientState = "false";
        }
    }
}
