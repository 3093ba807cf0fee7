/*
 * Runs a three-step MRP setup wizard held in the mvMRP MultiView, where each view hosts one child
 * settings control. On the first request, Page_Load restores the RPG filter values from ViewState
 * and stores result-table names built from environment variables. BtnNext reads the MRP parameter
 * set, matches it against fixed patterns of known and unknown categories, and sends it to
 * UIBase.SetMRPDNMMParameters, moving on only when that returns true. btnBack and RCSaveBtn both
 * save the same five numeric attribute values through UIBase.SetMRPAttributeSettings.
 * Page_PreRender then attaches the child control that matches whichever view is active.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.MessageBox;
using Dorlevel.Core.MRP.UIService;
using Dorlevel.Core.MRP.DAL;
using Dorlevel.Core.MRP.POPS;

public partial class NUserControls_NPTemelSet_MRP_MRPProcessAJMCtrl : System.Web.UI.UserControl
{

    #region Enums

    public enum ResultCode
    {
        Err = -1,
        OK = 0
    }

    #endregion


    #region Page Events

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Restoring runs only on the first request; on postbacks the child controls keep their
            // own state, and overwriting them here would discard the user's edits.
            if (!IsPostBack)
            {
                GetPageCaption();
                GetButtonscaption();

                FillEnvironmentVars();

                //--- Set view

                mvMRP.SetActiveView(((View)mvMRP.Controls[0]));

                // Casting a missing ViewState entry to a nullable date or to a string yields null,
                // so these lines need no guard.
                RPGSet.StartDate = (DateTime?)ViewState["RPGSTartDateValue"];
                RPGSet.EndDate = (DateTime?)ViewState["RPGEndDateValue"];
                RPGSet.DepotCode = (string)ViewState["RPGDepotCodeValue"];
                // The int and enum entries are checked for null first, because unboxing null into
                // a value type throws instead of giving a default.
                if (ViewState["RPGSelectedDepotValue"] != null)
                    RPGSet.SelectedDepot = (int)ViewState["RPGSelectedDepotValue"];
                if (ViewState["RPGFilterDepotModeValue"] != null)
                    RPGSet.DepotMode = (RPGFilterDepotMode)ViewState["RPGFilterDepotModeValue"];
                // A missing entry gives a null data source here, since the cast is to a reference
                // type.
                RPGSet.AlternateProdLineCodeValue = (AlternateProdLineCodeDataSource)ViewState["RPGAtrProdLineCOdeValue"];
            }
        }
        catch (CntrlRPGSet.Exceptions.Base ex)
        {
            // Only CntrlRPGSet exceptions are caught and shown in the message box; any other
            // exception type propagates out of Page_Load.
            RCMsgBox1.AddError(ex.Message, ex.Type).Show(((Control)sender).Page);
        }
    }

    protected void Page_Init(object sender, EventArgs e)
    {
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {

        //--- save sent values          

        try
        {
            // Each NumValue from the settings control is turned into a string with ToString; these
            // are the same five attributes RCSaveBtn_Click saves, listed in a different order.
            UIBase.SetMRPAttributeSettings(new MRPETKNAttributeForGenericOracleSettings(){ATR_SFTY_COUNT = TALNEVIASettingsCtrl.CntrlTALNEVIASettings.ItemEdGnSecurityStockCountOracle.NumValue.ToString(),
                                                                                          ATRDAYSEXPROD = TALNEVIASettingsCtrl.CntrlTALNEVIASettings.ItemEdGnDayNumberOfProduction.NumValue.ToString(),
                                                                                          ATRHOURSEXPROD_PROCESS_AJM = TALNEVIASettingsCtrl.CntrlTALNEVIASettings.ItemEdGnHourProdWithProcessOracle.NumValue.ToString(),
                                                                                          ATRHOURSEXPROD_PROCESS_NONAJM = TALNEVIASettingsCtrl.CntrlTALNEVIASettings.ItemEdGnHourProdWithoutProcessOracle.NumValue.ToString(),
                                                                                          ATRHOURSEXPROD_PROCESS_YEAR = TALNEVIASettingsCtrl.CntrlTALNEVIASettings.ItemEdGnHourNumberOfProductionY.NumValue.ToString()});
        }
        catch (Repository.Exceptions.Base ex)
        {
            // The view switch below sits outside the try, so it still runs after a failed save and
            // the error message shows on the new view.
            RCMsgBox1.AddError(ex.Message, ex.Type).Show(((Control)sender).Page);
        }


        mvMRP.SetActiveView((View)mvMRP.Controls[1]);
    }

    protected void BtnNext_Click(object sender, EventArgs e)
    {

        try
        {
            //--- Get sent values

            MRPPrmSetIn Prmset = MRPPrmSet.Read();


            // confirm stays false when no pattern below matches, which keeps the user on the
            // current view.
            bool confirm=false;


            //--- Set MRP Parameters

            if (Prmset.GenDepot != MRPCategory.Unknown && Prmset.GeriAPoz != MRPCategory.Unknown && Prmset.GnErteleme != MRPCategory.Unknown &&
                Prmset.VitrinMzlm != MRPCategory.Unknown && Prmset.Ssz != MRPCategory.Unknown && Prmset.SskatAcGn != MRPCategory.Unknown && Prmset.UrtTipi != MRPCategory.Unknown && 
                Prmset.YariMmlPoz != MRPCategory.Unknown && Prmset.Stokkontrl != MRPCategory.Unknown && Prmset.SskatSabt != MRPCategory.Unknown && Prmset.SskatGn != MRPCategory.Unknown && 
                Prmset.GnYntmAltUrtYrm != MRPCategory.Unknown && Prmset.GnKullSiprs != MRPCategory.Unknown && Prmset.GnKullMlz != MRPCategory.Unknown && 
                Prmset.GnKullEmrUrt != MRPCategory.Unknown && Prmset.GnKullEmrAltUrt != MRPCategory.Unknown && 
                Prmset.GnKullFasonEmr != MRPCategory.Unknown && Prmset.GnKullFasonIs != MRPCategory.Unknown) 
            {


                // First pattern: all 18 categories are known, so every value is passed through
                // unchanged.
                confirm = UIBase.SetMRPDNMMParameters(Prmset.GenDepot, Prmset.GeriAPoz, Prmset.GnErteleme, Prmset.VitrinMzlm, Prmset.Ssz,

                                         Prmset.SskatAcGn,
                                        Prmset.UrtTipi, Prmset.YariMmlPoz, Prmset.Stokkontrl, Prmset.SskatSabt, Prmset.SskatGn,

                                        Prmset.GnYntmAltUrtYrm,

                                        Prmset.GnKullSiprs, Prmset.GnKullMlz, Prmset.GnKullEmrUrt, Prmset.GnKullEmrAltUrt,

                                        Prmset.GnKullFasonEmr, Prmset.GnKullFasonIs);

            }
            else if (Prmset.GenDepot != MRPCategory.Unknown && Prmset.GeriAPoz != MRPCategory.Unknown && Prmset.GnErteleme != MRPCategory.Unknown &&
                Prmset.VitrinMzlm != MRPCategory.Unknown && Prmset.Ssz != MRPCategory.Unknown && Prmset.SskatAcGn != MRPCategory.Unknown && Prmset.UrtTipi != MRPCategory.Unknown && 
                Prmset.YariMmlPoz != MRPCategory.Unknown && Prmset.Stokkontrl != MRPCategory.Unknown && Prmset.SskatSabt != MRPCategory.Unknown && Prmset.SskatGn != MRPCategory.Unknown && 
                Prmset.GnYntmAltUrtYrm != MRPCategory.Unknown && Prmset.GnKullSiprs != MRPCategory.Unknown && Prmset.GnKullMlz != MRPCategory.Unknown && 
                Prmset.GnKullEmrUrt != MRPCategory.Unknown && Prmset.GnKullEmrAltUrt != MRPCategory.Unknown)
                
            {
                
                // Second pattern: the first 16 categories are known and the two Fason values may
                // be anything. Both are sent as Unknown, so a known Fason value is dropped.
                // Example: if everything is known except GnKullFasonIs, the first pattern fails,
                // this one matches, and GnKullFasonEmr is also sent as Unknown.
                confirm = UIBase.SetMRPDNMMParameters(Prmset.GenDepot, Prmset.GeriAPoz, Prmset.GnErteleme, Prmset.VitrinMzlm, Prmset.Ssz,

                                          Prmset.SskatAcGn,
                                         Prmset.UrtTipi, Prmset.YariMmlPoz, Prmset.Stokkontrl, Prmset.SskatSabt, Prmset.SskatGn,

                                         Prmset.GnYntmAltUrtYrm,

                                         Prmset.GnKullSiprs, Prmset.GnKullMlz, Prmset.GnKullEmrUrt, Prmset.GnKullEmrAltUrt,

                                         MRPCategory.Unknown, MRPCategory.Unknown);

            }
            else if (Prmset.GenDepot != MRPCategory.Unknown && Prmset.GeriAPoz != MRPCategory.Unknown && Prmset.GnErteleme != MRPCategory.Unknown &&
                Prmset.VitrinMzlm != MRPCategory.Unknown && Prmset.Ssz != MRPCategory.Unknown && Prmset.SskatAcGn == MRPCategory.Unknown && Prmset.UrtTipi != MRPCategory.Unknown && 
                Prmset.YariMmlPoz != MRPCategory.Unknown && Prmset.Stokkontrl != MRPCategory.Unknown && Prmset.SskatSabt != MRPCategory.Unknown && Prmset.SskatGn != MRPCategory.Unknown && 
                Prmset.GnYntmAltUrtYrm != MRPCategory.Unknown && Prmset.GnKullSiprs != MRPCategory.Unknown && Prmset.GnKullMlz != MRPCategory.Unknown && 
                Prmset.GnKullEmrUrt != MRPCategory.Unknown && Prmset.GnKullEmrAltUrt != MRPCategory.Unknown && 
                Prmset.GnKullFasonEmr != MRPCategory.Unknown && Prmset.GnKullFasonIs != MRPCategory.Unknown)
                 
            {
                
                // Third pattern: every category except SskatAcGn is known. SskatAcGn is Unknown by
                // condition and is passed as Unknown explicitly.
                confirm = UIBase.SetMRPDNMMParameters(Prmset.GenDepot, Prmset.GeriAPoz, Prmset.GnErteleme, Prmset.VitrinMzlm, Prmset.Ssz,

                                          MRPCategory.Unknown,
                                         Prmset.UrtTipi, Prmset.YariMmlPoz, Prmset.Stokkontrl, Prmset.SskatSabt, Prmset.SskatGn,

                                         Prmset.GnYntmAltUrtYrm,

                                         Prmset.GnKullSiprs, Prmset.GnKullMlz, Prmset.GnKullEmrUrt, Prmset.GnKullEmrAltUrt,

                                         Prmset.GnKullFasonEmr, Prmset.GnKullFasonIs);

            }
            else if (Prmset.GenDepot != MRPCategory.Unknown && Prmset.GeriAPoz != MRPCategory.Unknown && Prmset.GnErteleme == MRPCategory.Unknown &&
                Prmset.VitrinMzlm == MRPCategory.Unknown && Prmset.Ssz == MRPCategory.Unknown && Prmset.SskatAcGn == MRPCategory.Unknown && Prmset.UrtTipi != MRPCategory.Unknown && 
                Prmset.YariMmlPoz != MRPCategory.Unknown && Prmset.Stokkontrl != MRPCategory.Unknown && Prmset.SskatSabt == MRPCategory.Unknown && Prmset.SskatGn != MRPCategory.Unknown && 
                Prmset.GnYntmAltUrtYrm == MRPCategory.Unknown && Prmset.GnKullSiprs == MRPCategory.Unknown && Prmset.GnKullMlz == MRPCategory.Unknown && 
                Prmset.GnKullEmrUrt == MRPCategory.Unknown && Prmset.GnKullEmrAltUrt == MRPCategory.Unknown && 
                Prmset.GnKullFasonEmr == MRPCategory.Unknown && Prmset.GnKullFasonIs == MRPCategory.Unknown) 
                
            {

                // Fourth pattern: only GenDepot, GeriAPoz, UrtTipi, YariMmlPoz, Stokkontrl and
                // SskatGn are known, and all other categories, including both Fason values, are
                // Unknown. All values are passed as they are.
                confirm = UIBase.SetMRPDNMMParameters(Prmset.GenDepot, Prmset.GeriAPoz, Prmset.GnErteleme, Prmset.VitrinMzlm, Prmset.Ssz,

                                          Prmset.SskatAcGn, Prmset.UrtTipi, Prmset.YariMmlPoz, Prmset.Stokkontrl, Prmset.SskatSabt, Prmset.SskatGn,

                                          Prmset.GnYntmAltUrtYrm, Prmset.GnKullSiprs, Prmset.GnKullMlz, Prmset.GnKullEmrUrt, Prmset.GnKullEmrAltUrt,

                                          Prmset.GnKullFasonEmr, Prmset.GnKullFasonIs);

            }
            else if (Prmset.GenDepot != MRPCategory.Unknown && Prmset.GeriAPoz != MRPCategory.Unknown && Prmset.GnErteleme == MRPCategory.Unknown &&
                Prmset.VitrinMzlm == MRPCategory.Unknown && Prmset.Ssz == MRPCategory.Unknown && Prmset.SskatAcGn == MRPCategory.Unknown && Prmset.UrtTipi != MRPCategory.Unknown && 
                Prmset.YariMmlPoz != MRPCategory.Unknown && Prmset.Stokkontrl != MRPCategory.Unknown && Prmset.SskatSabt == MRPCategory.Unknown && Prmset.SskatGn != MRPCategory.Unknown && 
                Prmset.GnYntmAltUrtYrm == MRPCategory.Unknown && Prmset.GnKullSiprs == MRPCategory.Unknown && Prmset.GnKullMlz == MRPCategory.Unknown && 
                Prmset.GnKullEmrUrt == MRPCategory.Unknown && Prmset.GnKullEmrAltUrt == MRPCategory.Unknown)
                
            {
                
                // Fifth pattern: the same six known and ten unknown categories as the fourth, with
                // the Fason pair unconstrained and forced to Unknown. The branches are tested in
                // order, so the earlier patterns take precedence.
                confirm = UIBase.SetMRPDNMMParameters(Prmset.GenDepot, Prmset.GeriAPoz, Prmset.GnErteleme, Prmset.VitrinMzlm, Prmset.Ssz,

                                          Prmset.SskatAcGn, Prmset.UrtTipi, Prmset.YariMmlPoz, Prmset.Stokkontrl, Prmset.SskatSabt, Prmset.SskatGn,

                                          Prmset.GnYntmAltUrtYrm, Prmset.GnKullSiprs, Prmset.GnKullMlz, Prmset.GnKullEmrUrt, Prmset.GnKullEmrAltUrt,

                                          MRPCategory.Unknown, MRPCategory.Unknown);

            }
            else
            {
                // Any other mix of known and unknown categories shows a fixed Turkish message
                // asking the user to review their input, and no parameters are set.
                RCMsgBox1.AddError("Parametreler atanamadı. Lütfen girmiş olduğunuz verileri yeniden gözden geçiriniz.");
                RCMsgBox1.Show();
            }


            //--- Set View
            if (confirm==true)
            {

                // The next view is shown only when SetMRPDNMMParameters confirmed the parameters.
                mvMRP.SetActiveView((View)mvMRP.Controls[2]);
            }


        }
        catch (CntrlMRPSet.Exceptions.Base ex)
        {
            // Only CntrlMRPSet exceptions are caught here; exceptions from UIBase of another type
            // propagate.
            RCMsgBox1.AddError(ex.Message, ex.Type).Show(((Control)sender).Page);
        }

    }

    //for Oracle
    protected void RCSaveBtn_Click(object sender, EventArgs e)
    {
        // Unlike btnBack_Click, this handler catches both the CntrlRPGSet and the Repository
        // exception families.
        try
        {
           
            //--- Save to UI

            UIBase.SetMRPAttributeSettings(new MRPETKNAttributeForGenericOracleSettings()
                                            {
                                                ATRHOURSEXPROD_PROCESS_YEAR = TALNEVIASettingsCtrl.CntrlTALNEVIASettings.ItemEdGnHourNumberOfProductionY.NumValue.ToString(),
                                                ATRHOURSEXPROD_PROCESS_NONAJM = TALNEVIASettingsCtrl.CntrlTALNEVIASettings.ItemEdGnHourProdWithoutProcessOracle.NumValue.ToString(),
                                                ATRHOURSEXPROD_PROCESS_AJM = TALNEVIASettingsCtrl.CntrlTALNEVIASettings.ItemEdGnHourProdWithProcessOracle.NumValue.ToString(),
                                                ATRDAYSEXPROD = TALNEVIASettingsCtrl.CntrlTALNEVIASettings.ItemEdGnDayNumberOfProduction.NumValue.ToString(),
                                                    ATR_SFTY_COUNT = TALNEVIASettingsCtrl.CntrlTALNEVIASettings.ItemEdGnSecurityStockCountOracle.NumValue.ToString()
                                            });                           
           
            // This view switch is inside the try, so a failed save leaves the current view active,
            // which is the opposite of btnBack_Click.
            mvMRP.SetActiveView((View)mvMRP.Controls[2]);
        }
        catch (CntrlRPGSet.Exceptions.Base ex)
        {
            // Both exception families are reported the same way, through the message box on the
            // sender's page.
            RCMsgBox1.AddError(ex.Message, ex.Type).Show(((Control)sender).Page);
        }
        catch (Repository.Exceptions.Base ex)
        {
            RCMsgBox1.AddError(ex.Message, ex.Type).Show(((Control)sender).Page);
        }
    }


    #endregion

    #region UI Methods

    /// <summary>
    /// Localises the DGAJM group and its caption, then calls ApplyHashLanguage after the specific
    /// texts are applied.
    /// </summary>
    private void GetPageCaption()
    {
        RcLangBagExt.ApplyLanguageText(DGAJM, "DGAJM");
        RcLangBagExt.ApplyLanguageText(DGAJM, "Caption", DGAJM.GroupCaption);
        RcLangBagExt.ApplyHashLanguage();
    }

    private void GetButtonscaption()
    {
        // RCSaveBtn and BtnNext share the "M_Tamam" text, and btnBack and MRPBack share "M_Geri".
        this.RCSaveBtn.Text = RcLangBagExt.GetText("M_Tamam");
        this.btnBack.Text = RcLangBagExt.GetText("M_Geri");
        this.MRPBack.Text = RcLangBagExt.GetText("M_Geri");
        this.BtnNext.Text = RcLangBagExt.GetText("M_Tamam");
        this.RPGNext.Text = RcLangBagExt.GetText("M_Next");

    }

    /// <summary>
    /// Turns the two environment file names into table names kept in ViewState for later postbacks.
    /// Example: if MRPObjectNameForParametrinResult returns X for the FILENAMEAJM value,
    /// AJMTableName holds "XPARAMETRE".
    /// </summary>
    private void FillEnvironmentVars()
    {
        //--- Get env in order to write to DB 

        string enVar = UIBase.GetEnvVars("FILENAMEAJM");

        // The AJM name comes from FILENAMEAJM, and the BTA name below comes from FILENAME.
        ViewState["AJMTableName"] = UIBase.MRPObjectNameForParametrinResult(enVar) + "PARAMETRE";

        enVar = UIBase.GetEnvVars("FILENAME");

        ViewState["BTATableName"] = UIBase.MRPObjectNameForParametrinResult(enVar) + "PARAMETRE";
    }


    /// <summary>
    /// PreRender runs after the click handlers, so the child control attached here matches the view
    /// a handler selected during this same postback.
    /// </summary>
    protected void Page_PreRender(object sender, EventArgs e)
    {
        switch (mvMRP.GetActiveView().ID)
        {
            // The RPG view always has depot filtering switched off and the depot field disabled on
            // every render, whatever values Page_Load restored.
            case "vwRPG":
            RPGSet.DepotMode = RPGFilterDepotMode.None;
            RPGSet.DepotEnabled = false;
            // The RPG and parameter views both use the Prm host and differ only in the control
            // they give it; the AJM view uses the AJM host.
            Prm.CurrentUserControl = RPGSet; 
            break;
            case "vwPrm":
            Prm.CurrentUserControl = MRPSet;
            break;
            case "vwAJM":
            AJM.CurrentUserControl = TALNEVIASettingsCtrl;
            break;
            // Any other view ID leaves the hosts unchanged.
            default:
            break;
        }
    }


    /// <summary>
    /// Applies the same depot reset as the vwRPG branch of Page_PreRender before going back to view
    /// 0, so the RPG control is consistent before rendering.
    /// </summary>
    protected void MRPBack_Click(object sender, EventArgs e)
    {
        RPGSet.DepotMode = RPGFilterDepotMode.None;
        RPGSet.DepotEnabled = false;
        mvMRP.SetActiveView((View)mvMRP.Controls[0]);
    }


    #endregion


    #region  Methods

    /// <summary> sets MRP Envirement Variables for Result Table Names </summary>
    protected void MRPSetEnvVariables()
    {

        // Builds one prefix from the RPG start date, end date and depot code, then stores it under
        // three keys. Example: with prefix P, FILENAME becomes "PBTA", FILENAMEAJM becomes "PAJM"
        // and RPFILENAME becomes "P". FILENAME and FILENAMEAJM are the same keys
        // FillEnvironmentVars reads to build the table names.
        string filePrefix = UIBase.GenerateMRPEnvString(RPGSet.StartDate, RPGSet.EndDate, RPGSet.DepotCode);

        UIBase.SetEnvVars("FILENAME", filePrefix + "BTA");
        UIBase.SetEnvVars("FILENAMEAJM", filePrefix + "AJM");
        UIBase.SetEnvVars("RPFILENAME", filePrefix);
    }

    #endregion

}
