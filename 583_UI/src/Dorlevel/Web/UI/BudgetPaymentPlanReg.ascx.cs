/*
 * Edits a budget payment plan: a master record bound through ActiveDataSource plus a DataList of
 * installment rows, each holding a type, a count and a payment rate. Between postbacks the rows
 * live only in the DataList controls, so every add or remove rebuilds a three-column DataTable
 * from those controls and rebinds it. Loading fills the rows from UIObject by PlanCode, which is
 * kept in ViewState and set by SetData, the plan code box, data changes or a save. A save first
 * checks in OnBeforeNavigate that the rates add up to exactly 100. OnAfterNavigate then writes
 * every row under the saved plan code. Captions are resolved once into ViewState so that row
 * binding on later postbacks can use them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;

namespace Dorlevel.Web.UI
{
    [BWFProgram(4)]
    [BWFModule(47)]
    public partial class BudgetPaymentPlanReg : RCDataUserControl<ButceOdePlanMasUI, ButceOdePlanMasPOPS>, IDataProcess, IDataFlow
    {
        #region Fields

        #region LanguageResources

        private readonly LanguageResource INSTALLMENT_TYPE = new LanguageResource(45, 632);
        private readonly LanguageResource INSTALLMENT_NO = new LanguageResource(45, 633);
        private readonly LanguageResource INSTALLMENT_RATE = new LanguageResource(45, 634);
        private readonly LanguageResource ADD = new LanguageResource(1293);
        private readonly LanguageResource EXTRACT = new LanguageResource(1780);
        private readonly LanguageResource CASH = new LanguageResource(45, 635);
        private readonly LanguageResource DAY = new LanguageResource(2091);
        private readonly LanguageResource WEEK = new LanguageResource(2674);
        private readonly LanguageResource MONTH = new LanguageResource(2092);
        private readonly LanguageResource QUARTER = new LanguageResource(45, 25);

        private readonly LanguageResource DGMASCAP = new LanguageResource(1904);
        private readonly LanguageResource DGMASDESC = new LanguageResource(45, 640);
        private readonly LanguageResource DGTRACAP = new LanguageResource(45, 641);
        private readonly LanguageResource DGTRADESC = new LanguageResource(45, 642);

        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// Resolved texts that DlInstallMents_ItemDataBound reads by index: 0–2 are the header
        /// labels, 3–4 the add and extract labels, and 5–9 the combo item texts. Kept in ViewState,
        /// and null until DoAfterLanguageBagReady has run.
        /// </summary>
        private string[] Captions
        {
            get { return RCCoreLib.Assigned(ViewState["Captions"]) ? (string[])ViewState["Captions"] : null; }
            set { ViewState["Captions"] = value; }
        }

        /// <summary>
        /// PlanCode of the active record.
        /// </summary>
        private string PlanCode
        {
            // Reads as an empty string when nothing is stored; DoActivationDataBind treats empty
            // as no plan selected.
            get { return RCCoreLib.Assigned(ViewState["PlanCode"]) ? ViewState["PlanCode"].ToString() : string.Empty; }
            set { ViewState["PlanCode"] = value; }
        }

        #endregion

        #region RCData Events

        /// <summary>
        /// Registers the grid caption and description resources and the ten installment captions
        /// under the "Captions" group, so the language bag has them resolved before
        /// DoAfterLanguageBagReady reads them.
        /// </summary>
        protected override void DoAddManualLanguageResource(object sender, EventArgs e)
        {
            base.DoAddManualLanguageResource(sender, e);

            RcLangBagExt.AddObjectPropRes(dgBudgetPlanMaster, DGMASCAP, "GroupCaption");
            RcLangBagExt.AddObjectPropRes(dgBudgetPlanMaster, DGMASDESC, "Description");

            RcLangBagExt.AddObjectPropRes(dgBudgetPlanTra, DGTRACAP, "GroupCaption");
            RcLangBagExt.AddObjectPropRes(dgBudgetPlanTra, DGTRADESC, "Description");

            LangGrp masterInsGrp = RcLangBagExt.AddGroup("Captions");

            masterInsGrp.AddCodeRes("InsType", INSTALLMENT_TYPE);
            masterInsGrp.AddCodeRes("InsCount", INSTALLMENT_NO);
            masterInsGrp.AddCodeRes("InsRate", INSTALLMENT_RATE);
            masterInsGrp.AddCodeRes("AddBtn", ADD);
            masterInsGrp.AddCodeRes("ExtBtn", EXTRACT);
            masterInsGrp.AddCodeRes("Cash", CASH);
            masterInsGrp.AddCodeRes("Day", DAY);
            masterInsGrp.AddCodeRes("Week", WEEK);
            masterInsGrp.AddCodeRes("Month", MONTH);
            masterInsGrp.AddCodeRes("Quarter", QUARTER);
        }

        protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
        {
            base.DoAfterLanguageBagReady(sender, e);
            // The array order must match the indexes used in DlInstallMents_ItemDataBound;
            // inserting or reordering an entry shifts every label after it.
            Captions = new[] { 
                LanguageBagExtender.GetCaption(INSTALLMENT_TYPE), 
                LanguageBagExtender.GetCaption(INSTALLMENT_NO),
                LanguageBagExtender.GetCaption(INSTALLMENT_RATE), 
                LanguageBagExtender.GetCaption(ADD),
                LanguageBagExtender.GetCaption(EXTRACT),
                LanguageBagExtender.GetCaption(CASH), 
                LanguageBagExtender.GetCaption(DAY), 
                LanguageBagExtender.GetCaption(WEEK), 
                LanguageBagExtender.GetCaption(MONTH), 
                LanguageBagExtender.GetCaption(QUARTER) 
            };
        }

        #endregion

        #region DlPaymentType Methods

        /// <summary>
        /// A running total kept in ViewState, reset and refilled by ReCalculateTotalRate; it reads
        /// 0 when nothing is stored.
        /// </summary>
        private byte TotalRate
        {
            get { return RCCoreLib.Assigned(ViewState["TotalRate"]) ? Convert.ToByte(ViewState["TotalRate"]) : Convert.ToByte(0); }
            set { ViewState["TotalRate"] = value; }
        }

        /// <summary>
        /// Applies the cached captions to each bound row and fixes which installment types each row
        /// may pick. Captions must already be set, or the indexing fails on null.
        /// </summary>
        protected void DlInstallMents_ItemDataBound(object sender, DataListItemEventArgs e)
        {
            switch (e.Item.ItemType)
            {
                case ListItemType.Header:
                    (e.Item.FindControl("RCTypeLbl") as RCLabel).Text = Captions[0];
                    (e.Item.FindControl("RCInstallMentCountLbl") as RCLabel).Text = Captions[1];
                    (e.Item.FindControl("RCInstallMentRateLbl") as RCLabel).Text = Captions[2];
                    (e.Item.FindControl("RCAddBtn") as RCLabel).Text = Captions[3];
                    (e.Item.FindControl("RCExtBtn") as RCLabel).Text = Captions[4];
                    break;
                case ListItemType.Item:
                case ListItemType.AlternatingItem:
                    RCNumericEdit num = e.Item.FindControl("rcPaymentRate") as RCNumericEdit;
                    num.ToolTip = Captions[2];

                    RCComboBox cmb = e.Item.FindControl("RCInstallMentTypeCmb") as RCComboBox;
                    // These texts go to the combo's first five items in order, so the combo
                    // template must hold at least five items at this point.
                    cmb.Items[0].Text = Captions[5];
                    cmb.Items[1].Text = Captions[6];
                    cmb.Items[2].Text = Captions[7];
                    cmb.Items[3].Text = Captions[8];
                    cmb.Items[4].Text = Captions[9];

                    // The first row is fixed to the first combo item: removing index 1 four times
                    // drops items 1–4, turning [0,1,2,3,4] into [0]. Its count is disabled and its
                    // extract button hidden, so ExtractRow is never raised for position 1. Every
                    // later row loses item 0 instead.
                    if (e.Item.ItemIndex == 0)
                    {
                        for (int i = 1; i <= 4; i++)
                            cmb.Items.RemoveAt(1);

                        (e.Item.FindControl("RCInstallMentCountTxt") as RCNumericEdit).Enabled = false;
                        (e.Item.FindControl("RCBtnExtract") as ImageButton).Visible = false;
                    }
                    else
                        cmb.Items.RemoveAt(0);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sums the selected value of each non-header item's RCInstallMentRateCmb into TotalRate,
        /// starting again from 0.
        /// </summary>
        private void ReCalculateTotalRate()
        {
            TotalRate = 0;
            foreach (DataListItem dlItem in DlInstallMents.Items)
            {
                if (dlItem.ItemType != ListItemType.Header)
                    TotalRate += Convert.ToByte((dlItem.FindControl("RCInstallMentRateCmb") as RCComboBox).SelectedValue);
            }
        }

        /// <summary>
        /// Prepare Installments;
        /// </summary>
        private void PreparePlanItems()
        {
            // Walks the DAL cursor from first to EOF, adding one (type, length, rate) row per
            // stored installment in cursor order.
            UITBLButceOdePlanTraDAL daPlanItems = UIObject.GetPlanItemsByPlanCode(PlanCode);
            DataTable dtInstallMent = GetDataTable();

            for (daPlanItems.MoveFirst(); !daPlanItems.EOF; daPlanItems.MoveNext())
            {
                dtInstallMent.Rows.Add(
                    daPlanItems.InternalInstallmentType,
                    daPlanItems.InstallmentLength,
                    daPlanItems.PaymentRate
                );
            }

            // Installment zero order must come first
            if (dtInstallMent.Rows.Count == 1 && dtInstallMent.Rows[0][0].ToString() != "1")
            {
                // A single stored row whose type is not 1 is moved behind a new leading row (1, 0,
                // 0), because binding turns row 0 into the fixed first entry. For example, a
                // stored (3, 6, 100) binds as (1, 0, 0), (3, 6, 100).
                DataRow dr = dtInstallMent.Rows[0];
                dtInstallMent.Rows.RemoveAt(0);
                dtInstallMent.Rows.Add(1, 0, 0);
                dtInstallMent.Rows.Add(dr);
            }

            // With no stored items, one default first row is shown with type 1, count 0 and rate
            // 1.
            if (dtInstallMent.Rows.Count == 0)
                dtInstallMent.Rows.Add(1, 0, 1);

            // Select() with no filter and no primary key returns the rows in the order they were
            // added, which becomes the DataList order.
            DlInstallMents.DataSource = dtInstallMent.Select();
            DlInstallMents.DataBind();
        }

        #endregion

        #region DataSource Method

        /// <summary>
        /// With a known PlanCode, the control moves the data source to that key and loads its rows.
        /// Otherwise it shows the first record with a single default row. Focus then goes to the
        /// plan code box.
        /// </summary>
        protected override void DoActivationDataBind()
        {
            base.DoActivationDataBind();

            DataTable dt;

            if (PlanCode != string.Empty)
            {
                ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { PlanCode });

                PreparePlanItems();
            }
            else
            {
                ActiveDataSource.Navigate(DBNavigation.First);

                dt = GetDataTable();
                dt.Rows.Add(1, 0, 1);
                DlInstallMents.DataSource = dt.Select();
                DlInstallMents.DataBind();
            }

            rcPlanCodetxt.Focus();
        }

        /// <summary>
        /// Copies one displayed row into dt. The index is 1-based, so index 1 reads Items[0].
        /// Because the values come from the controls, unsaved edits survive a rebuild.
        /// </summary>
        private void AddRow(DataTable dt, int index)
        {
            dt.Rows.Add(
                ((RCComboBox)DlInstallMents.Items[index - 1].FindControl("RCInstallMentTypeCmb")).SelectedValue,
                Convert.ToInt32(((RCNumericEdit)DlInstallMents.Items[index - 1].FindControl("RCInstallMentCountTxt")).Value),
                Convert.ToDouble(((RCNumericEdit)DlInstallMents.Items[index - 1].FindControl("rcPaymentRate")).Value));
        }

        /// <summary>
        /// The column order matches every Rows.Add(type, count, rate) call in this class.
        /// </summary>
        private DataTable GetDataTable()
        {
            DataTable dt = new DataTable("INSTALLMENTTABLE");
            dt.Columns.Add("INSTALLMENTTYPE", typeof(byte));
            dt.Columns.Add("INSTALLMENTNO", typeof(Int16));
            dt.Columns.Add("INSTALLMENTRATE", typeof(double));

            return dt;
        }

        /// <summary>
        /// Both commands take the row's 1-based position in CommandArgument, rebuild the whole list
        /// from the current controls and rebind it.
        /// </summary>
        public void DlInstallMents_ItemCommand(object source, DataListCommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "ExtractRow":
                    // Copies every row except the one at the given position.
                    DataTable dtExt = GetDataTable();
                    for (int i = 1; i <= DlInstallMents.Items.Count; i++)
                    {
                        if (i != Convert.ToInt32(e.CommandArgument))
                            AddRow(dtExt, i);
                    }
                    // Focus goes to Items[arg − 2], the row just above the removed one. Removing
                    // position 3 from 1,2,3,4 leaves 1,2,4 and focuses Items[1], which is position
                    // 2. This needs arg of at least 2, which holds while the first row hides its
                    // extract button.
                    DlInstallMents.DataSource = dtExt.Select();
                    DlInstallMents.DataBind();
                    (DlInstallMents.Items[Convert.ToInt32(e.CommandArgument) - 2].FindControl("RCInstallMentTypeCmb") as RCComboBox).Focus();
                    break;
                case "AddRow":
                    // Copies every row and inserts a blank (1, 0, 0) right after position arg.
                    // With arg 2 on rows 1,2,3 the result is 1,2,new,3, and the new row sits at
                    // 0-based Items[2], which is then focused.
                    DataTable dtAdd = GetDataTable();
                    for (int i = 1; i <= DlInstallMents.Items.Count; i++)
                    {
                        AddRow(dtAdd, i);
                        if (i == Convert.ToInt32(e.CommandArgument))
                            dtAdd.Rows.Add(1, 0, 0);
                    }

                    DlInstallMents.DataSource = dtAdd.Select();
                    DlInstallMents.DataBind();

                    (DlInstallMents.Items[Convert.ToInt32(e.CommandArgument)].FindControl("RCInstallMentTypeCmb") as RCComboBox).Focus();
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region Master-Detail Methods

        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);

            // Wires the plan code change event and the data source events on each form load. Both
            // the read and the insert/update/delete DM type names point to the same catalog entry.
            rcPlanCodetxt.ValueChange += new ValueChangeHandler(rcPlanCodetxt_ValueChange);

            ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Budget.UIBUDGETPAYMENTPLANDM;
            ActiveDataSource.IUDDMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Budget.UIBUDGETPAYMENTPLANDM;

            ActiveDataSource.OnDataChange += new OnDataChange(ActiveDataSource_OnDataChange);
            ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
            ActiveDataSource.OnAfterNavigate += new OnAfterNavigate(ActiveDataSource_OnAfterNavigate);
            ActiveDataSource.OnBeforeNavigate += new OnBeforeNavigate(ActiveDataSource_OnBeforeNavigate);
        }

        private void ActiveDataSource_OnBeforeNavigate(RCDataSource dataSource, BeforeNavigationEventArgs eventArgs)
        {
            // This validation runs only before ApplyChanges; setting Result to false stops the
            // save, so OnAfterNavigate never writes the rows.
            if (eventArgs.DBNavigation == DBNavigation.ApplyChanges)
            {
                double total = 0;

                foreach (DataListItem dli in DlInstallMents.Items)
                {
                    if (dli.ItemType != ListItemType.Header)
                    {
                        total += Convert.ToDouble((dli.FindControl("rcPaymentRate") as RCNumericEdit).Value);
                        // The loop stops at the first row that pushes the running total above 100.
                        // That total is then also not 100, so both errors are written; for
                        // example, 60 + 50 = 110.
                        if (total > 100)
                        {
                            WriteMessage(WebMessageType.Error, "Ödeme oran toplamları 100'ü geçemez");
                            eventArgs.Result = false;
                            break;
                        }
                    }
                }

                // This also catches totals under 100, for example 40 + 50 = 90.
                if (total != 100)
                {
                    WriteMessage(WebMessageType.Error, "Ödeme oran toplamları 100 olmalıdır.");
                    eventArgs.Result = false;
                }
            }
        }

        private void ActiveDataSource_OnAfterNavigate(RCDataSource dataSource, NavigationEventArgs eventArgs)
        {
            // Runs after a successful ApplyChanges on the master record. The rows are saved in a
            // second step through UIObject.SavePlanItems.
            if (eventArgs.DBNavigation == DBNavigation.ApplyChanges)
            {
                // The saved code becomes the active PlanCode, so the rows are written under it and
                // later reloads find them.
                PlanCode = rcPlanCodetxt.Text;

                TBLButceOdePlanTraDAL daTra = new TBLButceOdePlanTraDAL();

                foreach (DataListItem dli in DlInstallMents.Items)
                {
                    if (dli.ItemType != ListItemType.Header)
                    {
                        daTra.StartNewRecord();
                        daTra.PlanCode = PlanCode;
                        daTra.InstallmentType = (InstallmentType)Convert.ToByte((dli.FindControl("RCInstallMentTypeCmb") as RCComboBox).SelectedValue);
                        // Cash rows carry no length, so the count box is not read for them and
                        // InstallmentLength is left unset here.
                        if (daTra.InstallmentType != InstallmentType.Cash)
                            daTra.InstallmentLength = Convert.ToInt32((dli.FindControl("RCInstallMentCountTxt") as RCNumericEdit).Value);

                        daTra.PaymentRate = Convert.ToDouble((dli.FindControl("rcPaymentRate") as RCNumericEdit).Value);
                        daTra.CommitNewRecord();
                    }
                }

                // All rows are saved in one call after the loop has collected them.
                UIObject.SavePlanItems(daTra);
            }
            else
            {
                // Any other navigation just returns focus to the plan code box.
                rcPlanCodetxt.Focus();
            }
        }

        private void ActiveDataSource_OnGetPostDataTable(System.Collections.Hashtable AdditionalColumnsAndValues)
        {
            // Adds the lock flag to the posted columns as "E" when checked and "H" otherwise;
            // OnDataChange reads "E" back as checked.
            AdditionalColumnsAndValues.Add("KILITLI", (RCLockedChk.Checked ? "E" : "H"));
        }

        private void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
        {
            // An empty or unassigned table changes nothing, and the checkbox, PlanCode and rows
            // keep their previous values.
            if (RCCoreLib.Assigned(dataTable) && dataTable.Rows.Count > 0)
            {
                RCLockedChk.Checked = dataTable.Rows[0]["KILITLI"].ToString() == "E";
                PlanCode = dataTable.Rows[0]["PLAN_KOD"].ToString();

                // In the Normal state the stored rows for the plan are reloaded. In the Insert
                // state one default row (1, 0, 1) is shown, the same as on a new form. Any other
                // state leaves the list untouched.
                if (currentState == RCDataState.Normal)
                    PreparePlanItems();

                else if (currentState == RCDataState.Insert)
                {
                    DataTable dt;

                    dt = GetDataTable();
                    dt.Rows.Add(1, 0, 1);
                    DlInstallMents.DataSource = dt.Select();
                    DlInstallMents.DataBind();
                }
            }
        }

        private void rcPlanCodetxt_ValueChange(object sender, ValueChangeEventArgs e)
        {
            string code = rcPlanCodetxt.Text;

            // Filters are cleared so the key lookup searches all records.
            ActiveDataSource.Filters = null;
            // This locates by the typed code; the PlanCode held in ViewState still has the previous
            // value at this point.
            ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { code });

            // If the lookup leaves the source in the Parameter state, it falls back to the first
            // record and puts the typed code back into the box after that navigation.
            if (ActiveDataSource.DataState == RCDataState.Parameter)
            {
                ActiveDataSource.Navigate(DBNavigation.First);
                rcPlanCodetxt.Text = code;
            }

            // PlanCode follows the box text, which by now is the typed code in both branches.
            PlanCode = rcPlanCodetxt.Text;
            rcPlanNameTxt.Focus();
        }

        #endregion

        #region IDataFlow Interface

        /// <summary>
        /// Takes the plan code from the first part argument, so partData needs at least one
        /// element. DoActivationDataBind later uses this code to find the record.
        /// </summary>
        public void SetData(params object[] partData)
        {
            RCCoreLib.Assert(RCCoreLib.NotAssigned(partData[0]), "Part data can not be null");
            PlanCode = partData[0].ToString();
        }

        /// <summary>
        /// Returns two flow entries, each flagged true with one child, built from language
        /// resources. The first parent reuses the master grid caption resource and the second child
        /// reuses the detail grid description resource.
        /// </summary>
        public List<PFVData> GetDPartFlowList()
        {
            List<PFVData> pfvList = new List<PFVData>();

            PFVData ssPspPFV = new PFVData(new LanguageResource(1904), true);
            ssPspPFV.Childs.Add(new PFVData(new LanguageResource(45, 854)));
            pfvList.Add(ssPspPFV);

            ssPspPFV = new PFVData(new LanguageResource(45, 855), true);
            ssPspPFV.Childs.Add(new PFVData(new LanguageResource(45, 642)));
            pfvList.Add(ssPspPFV);

            return pfvList;
        }

        #endregion
    }
}
