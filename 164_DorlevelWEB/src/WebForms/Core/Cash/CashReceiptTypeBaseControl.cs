/*
 * Abstract base for cash receipt editor controls, where each subclass names its receipt type
 * through DoGetCashReceiptType. The record's sequence number lives in a hidden field added at
 * init, and an empty or "0" value marks a new record. SetValuesToEditor and GetValuesFromEditor
 * move row values between a Hashtable and the editor, and for new records they add a receipt
 * number, a time and a user id. Foreign-currency inputs are shown, hidden or locked according to
 * the FX system setting, the receipt type and the cash definition supplied through
 * OnGetFullCashDefInfo. Cash code, date, direction and an info row persist in view state.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.Data;
using Dorlevel.POPS.Core.Cash;
using Dorlevel.UIService.Core.Cash;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Grid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Dorlevel.WEB.WebForms.Core.Cash {
    public abstract class CashReceiptTypeBaseControl<gtUI, gtPOPs> : RCDataSourceUserControl<gtUI, gtPOPs>, INGridSuppressControls, ICashReceiptTypeControl, INGridRowValues where gtUI : KasaEkrBaseUI<gtPOPs>
                                                                                                                                                                                           where gtPOPs : KasaGridPOPS {
        /// <summary>
        /// Created in OnInit and inserted as the first child, so the sequence number round-trips
        /// with each postback.
        /// </summary>
        protected HiddenField rcneSeqNo;
        /// <summary>
        /// Set in DoActivationDataBind; DoFocusControl moves focus only while it is true, and
        /// nothing in this class resets it.
        /// </summary>
        protected bool InDoActivationMode;
        /// <summary>
        /// Consulted by Suppress; with no subscriber the control counts as suppressed.
        /// </summary>
        private OnGetAmIActiveHandler fOnGetAmIActive;
        /// <summary>
        /// Invoked without a null check in IsCashSupportsFX and DoSetValuesToEditor, so a
        /// subscriber must be attached before those run.
        /// </summary>
        protected OnGetFullCashDefInfoHandler fOnGetFullCashDefInfo;
        /// <summary>
        /// Filled lazily by the FXInputPanel property.
        /// </summary>
        private ICashFXInputPanel fFXInputPanel = null;

        protected abstract CashReceiptType DoGetCashReceiptType();
        protected string SeqNo {
            get {
                return rcneSeqNo.Value;
            }
            set {
                rcneSeqNo.Value = value;
            }
        }

        protected bool NewRecordMode {
            get {
                // For example, an unassigned value or "0" means a new record, while "15" means
                // editing record 15.
                return RCCoreLib.NotAssigned(SeqNo) || SeqNo == "0";
            }
        }

        /// <summary>
        /// Searches depth-first, in child order, for the first control that is visible, enabled,
        /// not an info control and not display:none.
        /// </summary>
        protected Control FindFirstEnabledControl(Control parentControl) {
            if (parentControl.HasControls()) {
                foreach (Control c in parentControl.Controls) {
                    if (!c.Visible) continue;

                    if ((c is WebControl) && !((c as WebControl).Enabled)) continue;

                    if ((c is IInfoControl)) continue;
                    if ((c is HtmlControl) &&
                        (((c as HtmlControl).Style["display"] == "none" ))) continue;

                    // A data-aware POP control is returned at once, before the dynamic visibility
                    // check below.
                    if ((c is INECOPOPUIImplementation) && (c is IDataAware)) return c;

                    if (c is INECOPOPUIImplementation) {
                        IUIBusinessControlContainer BCC = RCWEBCoreLib.GetContainerControl<IUIBusinessControlContainer>(c) as IUIBusinessControlContainer;
                        if (RCCoreLib.Assigned(BCC)) {
                            // Looks up the control's POP by its UIPOPKey; only dynamic input POPs
                            // are re-evaluated here.
                            NECOPOPForInput POP = BCC.BaseNECOUI.BaseTypeNECOPops[(c as INECOPOPUIImplementation).UIPOPKey] as NECOPOPForInput;
                            if (RCCoreLib.Assigned(POP) && POP.IsDynamicComponent) {
                                DrawDynamicControlArgs Args = new DrawDynamicControlArgs() {
                                    POPObject = POP,
                                    WebComponentUIKey = POP.POPKey,
                                    Visible = true
                                };

                                // DrawDynamicControl decides by setting Args.Visible; a hidden
                                // dynamic control and all its children are skipped.
                                BCC.DrawDynamicControl(Args);

                                if (!Args.Visible) continue;
                            }
                        }
                    }

                    // A control that did not match is searched through its own children, and the
                    // first hit ends the search.
                    Control Ctrl = FindFirstEnabledControl(c);
                    if (!RCCoreLib.NotAssigned(Ctrl)) return Ctrl;
                }
            }

            return null;
        }

        protected override bool DoApplyLanguageResource() {
            return true;
        }

        protected override bool DoNotApplyPostbackPOPFunction() {
            return false;
        }

        protected override void DoActivationDataBind() {
            base.DoActivationDataBind();

            InDoActivationMode = true;
        }

        protected void FocusFirstEnabledControl() {
            Control Ctrl = FindFirstEnabledControl (this);
            if (RCCoreLib.Assigned(Ctrl)) Ctrl.Focus();
        }

        protected override void OnInit(EventArgs e) {
            base.OnInit(e);

            // Built in OnInit so the field is in the tree before postback data loads, letting
            // SeqNo survive postbacks.
            rcneSeqNo = new HiddenField();
            rcneSeqNo.ID = "rcneSeqNo";

            Controls.AddAt(0, rcneSeqNo);
        }

        protected bool IsCashSupportsFX() {
            // Invokes the handler twice; a missing cash definition gives false, otherwise it
            // compares WithFX with the database value for Yes.
            return RCCoreLib.Assigned(fOnGetFullCashDefInfo()) && (fOnGetFullCashDefInfo().WithFX == (new DBYesNo(YesNo.Yes).ObjectValue));
        }

        protected bool AreFXInputsVisible() {
            // With the FX system on, PromNote is always true, while Transfer is true only if the
            // cash supports FX; with the system off, every type is false.
            if (UIObject.IsFxSystemActive()) {
                if (RCCoreLib.isInList(DoGetCashReceiptType(),
                                           new object[] { CashReceiptType.ChecNote, CashReceiptType.PromNote, CashReceiptType.Loan })) return true;
                return IsCashSupportsFX();
            } else return false;
        }

        /// <summary>
        /// The FX type can be chosen only when the FX system is on, the cash is not an FX cash and
        /// the receipt is a check note, so a ChecNote on an FX cash gives false.
        /// </summary>
        protected bool GetAllowFXTypeEntry() {
            if (UIObject.IsFxSystemActive()) {
                if (!IsCashSupportsFX()) {
                    return RCCoreLib.isInList(DoGetCashReceiptType(), new object[] { CashReceiptType.ChecNote });
                } else return false;
            }  else return false;
        }

        /// <summary>
        /// Amount fields in local currency are locked when FX inputs show but the FX type is not
        /// user-chosen, because the amount then follows from the FX values.
        /// </summary>
        protected virtual bool DoDisableTLAmountComponents() {
            return AreFXInputsVisible() && !GetAllowFXTypeEntry();
        }

        protected override void DoAfterDrawDynamicControl() {
            base.DoAfterDrawDynamicControl();

            // Applies only to new records whose type is not Transfer, Loan or PromNote; the POPs
            // from DoGetTLAmountPOPList go to ArrangeEditableComponents.
            if (NewRecordMode) {
                if (!RCCoreLib.isInList(DoGetCashReceiptType(),
                                       new object[] { CashReceiptType.Transfer, CashReceiptType.Loan, CashReceiptType.PromNote })) {
                    if (DoDisableTLAmountComponents()) {
                        EditorFiller.ArrangeEditableComponents(DoGetTLAmountPOPList(), this);
                    }
                }
            }
        }

        /// <summary>
        /// Yields nothing by default; subclasses list their local-currency amount POPs.
        /// </summary>
        protected virtual IEnumerable<NECOPOP> DoGetTLAmountPOPList() {
            yield break;
        }

        protected override void DoDrawDynamicControl(DrawDynamicControlArgs args) {
            base.DoDrawDynamicControl(args);

            // A control the base already hid stays hidden; the cases below can only hide more.
            if (args.Visible == false) return;


            switch (args.POPObject.POPKey) {
                case "FxRatioDiff":
                    args.Visible = AreFXInputsVisible() && UIObject.IsFxRatioProcessing();
                    break;
                case "FXValue":
                    args.Visible = AreFXInputsVisible();
                    break;
                case "ExchangeRate":
                    // For Loan and PromNote the rate shows only on an FX cash; for other types it
                    // shows whenever FX inputs are visible.
                    args.Visible = AreFXInputsVisible() && 
                        (!RCCoreLib.isInList(DoGetCashReceiptType(), new object[]{CashReceiptType.Loan, 
                                                                                 CashReceiptType.PromNote}) || IsCashSupportsFX());
                    break;
                case "SalesmanCode":
                    args.Visible = UIObject.IsSalesmanCodeActive();
                    break;
                case "FxVatAmount":
                    args.Visible = AreFXInputsVisible();
                    break;
                case "ConfirmUpdate":
                    args.Visible = AreFXInputsVisible();
                    break;
                case "ProjectCode":
                    args.Visible = UIObject.IsProjectCodeActive();
                    break;
                case "EntegRefKey":
                    args.Visible = UIObject.IsAccounIntegrationActive();
                    break;
                case "ReferenceCode":
                    args.Visible = UIObject.IsRefCodeActive();
                    break;
                case "TaxableFxAmount":
                    args.Visible = AreFXInputsVisible();
                    break;
                case "ProjectDescription":
                    args.Visible = UIObject.IsProjectCodeActive();
                    break; 
                case "SalesManDescription":
                    args.Visible = UIObject.IsSalesmanCodeActive();
                    break;
                case "ReferenceDescription":
                    args.Visible = UIObject.IsRefCodeActive();
                    break;
                case "Quantity":
                    args.Visible = IsCustomerQuantityAppActive();
                    break;
                default:
                    break;
            }

        }

        #region ICashReceiptTypeControl Members

        /// <summary>
        /// The row is kept in view state as a one-row copy of its table's schema under "IDR"; the
        /// getter returns null when nothing is stored or the table is empty.
        /// </summary>
        protected DataRow InfoDataRow {
            get {
                DataTable t = RCWEBCoreLib.GetValue<DataTable>(ViewState, "IDR");
                return (t != null && t.Rows.Count > 0) ? t.Rows[0] : null;
            }
            set {
                DataTable t = null;
                if (value != null) {
                    t = value.Table.Clone();
                    // Gives the copy the name IDR when the source table has none.
                    if (string.IsNullOrEmpty(t.TableName)) t.TableName = "IDR";
                    // ImportRow copies the row's values and state into the cloned table.
                    t.ImportRow(value);
                }
                ViewState["IDR"] = t;
            }
        }

        #region INGridSuppressControls Members

        public bool Suppress {
            get {
                // True when no one subscribes or the handler returns false; with several
                // subscribers the last return value decides. The setter ignores its value.
                return RCCoreLib.NotAssigned(fOnGetAmIActive) || !fOnGetAmIActive(this);
            }
            set { }
        }



        public event OnGetAmIActiveHandler OnGetAmIActive {
            add { fOnGetAmIActive += value; }
            remove { fOnGetAmIActive -= value; }
        }

        public event OnGetFullCashDefInfoHandler OnGetFullCashDefInfo {
            add { fOnGetFullCashDefInfo += value; }
            remove { fOnGetFullCashDefInfo -= value; }
        }

        #endregion

        public CashReceiptType GetCashReceiptType() {
            return DoGetCashReceiptType();
        }

        /// <summary>
        /// `new` hides the inherited member, so access through a base-typed reference reaches the
        /// base property instead; it defaults to IO.Input.
        /// </summary>
        public new IO InputOutput {
            get {
                return RCWEBCoreLib.GetValue<IO>(ViewState, "InOut", IO.Input);
            }
            set {
                ViewState["InOut"] = value;
            }
        }

        public string CashCode {
            get {
                // Defaults to an empty string until assigned.
                return RCWEBCoreLib.GetValue<string>(ViewState, "CashCode", string.Empty);
            }
            set {
                ViewState["CashCode"] = value;
            }
        }

        public DateTime CashDate {
            get {
                // Defaults to DateTime.MinValue until assigned.
                return RCWEBCoreLib.GetValue<DateTime>(ViewState, "CashDate", DateTime.MinValue);
            }
            set {
                ViewState["CashDate"] = value;
            }
        }


        /// <summary>
        /// Base returns true for insert, update and delete; subclasses override to change the flags
        /// exposed below.
        /// </summary>
        protected virtual bool DoCustomInsert() {
            return true;
        }

        protected virtual bool DoCustomUpdate() {
            return true;
        }

        protected virtual bool DoCustomDelete() {
            return true;
        }

        public bool CustomInsert {
            get { return DoCustomInsert(); }
        }

        public bool CustomUpdate {
            get { return DoCustomUpdate(); }
        }

        public bool CustomDelete {
            get { return DoCustomDelete(); }
        }

        /// <summary>
        /// Defaults to Cari; GetValuesFromEditor writes the ledger field only when a subclass
        /// returns another value.
        /// </summary>
        protected virtual CariMuh DoGetCustomerLegderCode() {
            return CariMuh.Cari;
        }

        public CariMuh GetCustomerLegderCode() {
            return DoGetCustomerLegderCode();
        }


        /// <summary>
        /// Null means no POPs are locked in edit mode; SetValuesToEditor checks for null before
        /// use.
        /// </summary>
        public virtual IEnumerable<NECOPOP> EditModeDisabledPOPs {
            get { return null; }
        }

        /// <summary>
        /// Dereferences FXInputPanel directly, so a panel must exist under this control.
        /// </summary>
        protected double GetActiveFXRate() {
            return FXInputPanel.FXRate;
        }



        protected ICashFXInputPanel FXInputPanel {
            get {

                // Caches a found panel; a null result is searched for again on the next access.
                if (RCCoreLib.NotAssigned(fFXInputPanel)) {
                    fFXInputPanel = FindFXInputPanel(this);
                }

                return fFXInputPanel;
            }
        }

        /// <summary>
        /// Depth-first in child order; returns the first ICashFXInputPanel or null.
        /// </summary>
        protected ICashFXInputPanel FindFXInputPanel(Control ParentControl) {
            foreach (Control C in ParentControl.Controls) {
                if (C is ICashFXInputPanel) return (C as ICashFXInputPanel);
                if (C.HasControls()) {
                    ICashFXInputPanel FIP = FindFXInputPanel(C);
                    if (RCCoreLib.Assigned(FIP)) return FIP;
                }
            }

            return null;
        }

        protected RCHtmlTableRow FindFXInputPanelContainer(Control FXPanel) {
            // Expects the panel's grandparent to be an RCHtmlTableRow; the cast throws
            // InvalidCastException otherwise.
            return (RCHtmlTableRow)(object)FXPanel.Parent.Parent;
        }

        protected virtual void DoArrangeEditableComponents() {
            if (RCCoreLib.Assigned(FXInputPanel)) {

               RCHtmlTableRow r = FindFXInputPanelContainer(FXInputPanel as Control);
                // In edit mode the whole row holding the FX panel is hidden with display:none, but
                // only if that row is visible.
                if (r.Visible) r.Style.Add(HtmlTextWriterStyle.Display, "none");
            } 
        }


        protected virtual void DoSetValuesToEditor(Hashtable rowValues) {
            // For a new record on a cash whose WithFX is Yes, the panel takes the cash's FX type
            // and then loads its rate.
            if (NewRecordMode) { 
                TblKasaMasDAL r = fOnGetFullCashDefInfo();

                if (RCCoreLib.Assigned(r) && (r.WithFX == (new DBYesNo(YesNo.Yes).ObjectValue))) {
                    ICashFXInputPanel FXIP = FXInputPanel;
                    if (RCCoreLib.Assigned(FXIP)) {
                        FXIP.FXType = r.FXType;
                        FXIP.DoLoadFXRate();
                    }
                }
            }
            
        }

        protected virtual void DoGetValuesFromEditor(Hashtable rowValues) {
            if (NewRecordMode) {
                ICashFXInputPanel Panel = FXInputPanel;

                if (RCCoreLib.Assigned(Panel)) {
                    // Writes the panel's rate into the rate field and its FX type into the custom
                    // info object that GetValuesFromEditor placed in the table.
                    rowValues[CashDataFields.DATAFIELD_KUR] = Panel.FXRate;

                    KasaCustomInfoDAL customInfo = (KasaCustomInfoDAL)rowValues[CashDataFields.DATAFIELD_CUSTOMINFO];
                    customInfo.FxType = Panel.FXType;
                }
            }
        }

        public void SetValuesToEditor(Hashtable rowValues) {
            // SeqNo must be set first because NewRecordMode reads it.
            SeqNo = Convert.ToString(rowValues[CashDataFields.DATAFIELD_SEQ]);

            if (NewRecordMode) {
                // A new record gets a receipt number generated for this cash code, direction and
                // receipt type, written into rowValues before the subclass hook sees them.
                rowValues[CashDataFields.DATAFIELD_FISNO] = UIObject.GetNewNumber(CashCode, new DBIO(InputOutput).ObjectValue, new DBCashReceiptType(DoGetCashReceiptType()).ObjectValue);
            }

            // In edit mode, the listed POPs are locked and the FX panel row is hidden.
            if (!NewRecordMode) {
                if (RCCoreLib.Assigned(EditModeDisabledPOPs)) {
                    EditorFiller.ArrangeEditableComponents(this.EditModeDisabledPOPs, this);
                }
                DoArrangeEditableComponents();
            }

            DoSetValuesToEditor(rowValues);
        }

        public Hashtable GetValuesFromEditor() {
            Hashtable result = new Hashtable();
            // Cash code, date, type and direction are written for every record.
            result.Add(CashDataFields.DATAFIELD_CASHCODE, CashCode);
            result.Add(CashDataFields.DATAFIELD_DATE, CashDate);
            result.Add(CashDataFields.DATAFIELD_TYPE, new DBCashReceiptType(DoGetCashReceiptType()).ObjectValue);
            result.Add(CashDataFields.DATAFIELD_IO, new DBIO(this.InputOutput).ObjectValue);

            if (!NewRecordMode) {
                // The sequence number goes only to existing records, so a new record is inserted
                // without one.
                result.Add(CashDataFields.DATAFIELD_SEQ, SeqNo);
            }

            if (NewRecordMode) {
                if (GetCustomerLegderCode() != CariMuh.Cari) {
                    result.Add(CashDataFields.DATAFIELD_CARIMUH, new DBCariMuh(GetCustomerLegderCode()).ObjectValue);
                }

                // New records take the time from the server clock as a long time string and the
                // user id from the logon detail.
                result.Add(CashDataFields.DATAFIELD_ZAMAN, DateTime.Now.ToLongTimeString());
                result.Add(CashDataFields.DATAFIELD_KULLID, LogonDetail.UserId);
            }

            // A fresh custom info component for this receipt type is started and committed empty,
            // so DoGetValuesFromEditor and subclasses can fill its fields.
            KasaCustomInfoDAL customInfoDAL = CustomInfoDALFactory.CreateComponent(GetCashReceiptType());
            customInfoDAL.StartNewRecord();
            customInfoDAL.CommitNewRecord();
            result.Add(CashDataFields.DATAFIELD_CUSTOMINFO, customInfoDAL);

            // Runs last so overrides can add to or overwrite any entry above.
            DoGetValuesFromEditor(result);

            return result;
        }
        #endregion

        protected virtual void DoOnCodeRelatedInfoLoaded(DataRow Dr, Hashtable RowValues) {
        }

        protected void OnCodeRelatedInfoLoaded(DataRow Dr) {
            // The info row is always saved; derived values are computed and pushed into the editor
            // only for new records.
            InfoDataRow = Dr;
            Hashtable TargetValues = new Hashtable();
            if (NewRecordMode) {
                DoOnCodeRelatedInfoLoaded(Dr, TargetValues);
                EditorFiller.SetValuesToActiveEditorControl(TargetValues, this);
            }
        }

        protected virtual void DoFocusControl() {
            if (InDoActivationMode) FocusFirstEnabledControl();
        }

        protected override void OnPreRender(EventArgs e) {
            base.OnPreRender(e);

            ICashFXInputPanel Panel = FXInputPanel;
            if (RCCoreLib.Assigned(Panel)) {
                // The FX type field is enabled or locked again on every render from
                // GetAllowFXTypeEntry.
                FXInputPanel.FXTypeEnabled = GetAllowFXTypeEntry ();
            }

            // Focus is set after the base pre-render, and only during activation.
            DoFocusControl();
        }
    }
}
