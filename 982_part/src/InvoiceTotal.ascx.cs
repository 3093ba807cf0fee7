/*
 * Shows an invoice's totals section: gross amounts, free-gift and line discounts, three general
 * discounts with rates, two extra costs, VAT, final total, payment term and due date. The controls
 * are bound to a data source supplied by the generic base class. Activation binding and LoadUIData
 * both fill in a zero term and today's due date when the first data row has no ODEMEGUNU value.
 * SaveUIData applies pending edits. During dynamic drawing, the invoice parameters decide which
 * discount and cost rows are shown and what their labels read, and a lowest-tier package switches
 * to a shorter labelling path.
 */
using System;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Common;
using System.Web.UI.WebControls;
using Dorlevel.UIService.Core.Invoice;
using System.Collections;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.Database;
using System.Data;
using Dorlevel.Core;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DAL.Common;
using Dorlevel.Packages;
using Dorlevel.WEB.WebForms.Core.Invoice.Common;


    /// <summary>
    /// The generic base supplies ActiveDataSource and the draw and bind hooks overridden below.
    /// IConsume contributes LoadUIData, SaveUIData and Consume, and ICodeDefinition contributes
    /// Keys.
    /// </summary>
    [BWFProgram(-1)]
    [BWFModule(1)]
    public class InvoiceTotal : RCDataSourceUserControl<InvoiceUI, InvoicePOPS>, IConsume, ICodeDefinition
    {
        protected LanguageBagExtender LangBagExt;
        protected HiddenField hdnDocNo;
        protected HiddenField hdnCustCode;
        /// <summary>
        /// Each row follows the same pattern: label, label cell, editor, editor cell, row. Computed
        /// amounts use RCTextEdit, while the editable discounts, rates, costs and term use
        /// RCNumericEdit.
        /// </summary>
        protected RCLabel rclblGrossTotal;
        protected TableCell tdGrossTotallbl;
        protected RCTextEdit dblblGrossTotal;
        protected TableCell tdGrossTotaltxt;
        protected TableRow trGrossTotal;
        protected RCLabel lblGrossTotalVat;
        protected TableCell tdGrossTotalVat;
        protected RCTextEdit dblblGrossTotalVat;
        protected TableCell TableCell2;
        protected TableRow trGrossTotalVat;
        protected RCLabel rclblGiftDisc;
        protected TableCell tdGiftDisclbl;
        protected RCTextEdit dblblGiftDisc;
        protected TableCell tdGiftDisctxt;
        protected RCAspTableRow trGiftDisc;
        protected RCLabel rclblLineDisc;
        protected TableCell tdLineDisclbl;
        protected RCTextEdit dblblLineDisc;
        protected TableCell tdLineDisctxt;
        protected TableRow trLineDisc;
        protected RCLabel rclblGenInvDisc1;
        protected TableCell tdGenInvDisc1lbl;
        /// <summary>
        /// Each general discount has an amount editor and a separate rate editor, and DoFormLoad
        /// subscribes a change handler to both.
        /// </summary>
        protected RCNumericEdit rctxtGenInvDisc1;
        protected RCNumericEdit rctxtGenInvDisc1Rate;
        protected TableCell tdGenInvDisc1txt;
        protected TableRow trGenInvDisc1;
        protected RCLabel rclblGenInvDisc2;
        protected TableCell tdGenInvDisc2lbl;
        protected RCNumericEdit rctxtGenInvDisc2;
        protected RCNumericEdit rctxtGenInvDisc2Rate;
        protected TableCell tdGenInvDisc2txt;
        protected RCAspTableRow trGenInvDisc2;
        protected RCLabel rclblGenInvDisc3;
        protected TableCell tdGenInvDisc3lbl;
        protected RCNumericEdit rctxtGenInvDisc3;
        protected RCNumericEdit rctxtGenInvDisc3Rate;
        protected TableCell tdGenInvDisc3txt;
        protected RCAspTableRow trGenInvDisc3;
        protected RCLabel rclblSubInvCost1;
        protected TableCell TableCell1;
        protected RCNumericEdit rctxtSubInvCost1;
        protected TableCell TableCell3;
        protected RCAspTableRow trSubInvCost1;
        protected RCLabel rclblSubInvCost2;
        protected TableCell TableCell4;
        protected RCNumericEdit rctxtSubInvCost2;
        protected TableCell TableCell5;
        protected RCAspTableRow trSubInvCost2;
        protected RCLabel rclblSubTotal;
        protected TableCell tdSubTotallbl;
        protected RCTextEdit dblblSubTotal;
        protected TableCell tdSubTotaltxt;
        protected TableRow trSubTotal;
        protected RCLabel rclblVATTotal;
        protected TableCell tdVATTotallbl;
        protected RCTextEdit dblblVATTotal;
        protected TableCell tdVATTotaltxt;
        protected TableRow trVATTotal;
        protected RCLabel rclblFinalTotal;
        protected TableCell tdFinalTotallbl;
        protected RCTextEdit dblblFinalTotal;
        protected TableCell tdFinalTotaltxt;
        protected TableRow trFinalTotal;
        protected RCLabel rclblTerm;
        protected TableCell tdTermlbl;
        protected RCNumericEdit rctxtTerm;
        protected TableCell tdTermtxt;
        protected TableRow trTerm;
        protected RCLabel rclblDueDate;
        protected TableCell tdDueDatelbl;
        protected RCDateChooser rctxtDueDate;
        protected TableCell tdDueDatetxt;
        protected TableRow trDueDate;
        /// <summary>
        /// Layout table for the whole section, set to full width in DoFormLoad.
        /// </summary>
        protected Table t;
        protected DGroup DGSP;

        /// <summary>
        /// These hide the inherited members with strongly typed versions. Each cast throws
        /// InvalidCastException if the runtime profile or application type differs.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)Context.Profile; } }
        protected new ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; }}

        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);

        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

        }

        /// <summary>
        /// Requires the hosting page to implement IInvoiceContainer, otherwise the cast throws.
        /// </summary>
        private InvoiceUseType DocumentType { get { return ((IInvoiceContainer)(Page)).DocumentType; } }

        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);

            t.Width = Unit.Percentage(100);

            // The subscriptions are made after the base load has run, so ActiveDataSource and the
            // editors exist by this point.
            ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
            rctxtGenInvDisc1.ValueChange += new ValueChangeHandler(rctxtGenInvDisc1_ValueChange);
            rctxtGenInvDisc2.ValueChange += new ValueChangeHandler(rctxtGenInvDisc2_ValueChange);
            rctxtGenInvDisc3.ValueChange += new ValueChangeHandler(rctxtGenInvDisc3_ValueChange);
            rctxtGenInvDisc1Rate.ValueChange += new ValueChangeHandler(rctxtGenInvDisc1Rate_ValueChange);
            rctxtGenInvDisc2Rate.ValueChange += new ValueChangeHandler(rctxtGenInvDisc2Rate_ValueChange);
            rctxtGenInvDisc3Rate.ValueChange += new ValueChangeHandler(rctxtGenInvDisc3Rate_ValueChange);
            rctxtTerm.ValueChange += new ValueChangeHandler(rctxtTerm_ValueChange);
            rctxtDueDate.ValueChanged += new Infragistics.WebUI.WebSchedule.WebDateChooser.ValueChangedEventHandler(rctxtDueDate_ValueChanged);
        }

        void rctxtDueDate_ValueChanged(object sender, Infragistics.WebUI.WebSchedule.WebDateChooser.WebDateChooserEventArgs e)
        {
        }        

        private void ActiveDataSource_OnBeforeInvoke(Dorlevel.Database.DBNavigation dbNavigation, System.Collections.Hashtable allParams)
        {
        }

        private void rctxtTerm_ValueChange(object sender, ValueChangeEventArgs e)
        {
          
        }

        private void rctxtGenInvDisc3Rate_ValueChange(object sender, ValueChangeEventArgs e)
        {
        }

        private void rctxtGenInvDisc2Rate_ValueChange(object sender, ValueChangeEventArgs e)
        {
        }

        private void rctxtGenInvDisc1Rate_ValueChange(object sender, ValueChangeEventArgs e)
        {
        }

        private void rctxtGenInvDisc3_ValueChange(object sender, ValueChangeEventArgs e)
        {
        } 

        private void rctxtGenInvDisc2_ValueChange(object sender, ValueChangeEventArgs e)
        {
        }

        private void rctxtGenInvDisc1_ValueChange(object sender, ValueChangeEventArgs e)
        {
        }

        /// <summary>
        /// The base binding runs first, then the term and due date are defaulted. Activation
        /// starts with a zero term and today's date only when no payment day is stored.
        /// </summary>
        protected override void DoActivationDataBind()
        {
            base.DoActivationDataBind();

            // The Count test comes first so that, through short-circuiting, Rows[0] is never read
            // on an empty table. A DBNull in ODEMEGUNU becomes an empty string through
            // Convert.ToString before the NotAssigned test. Example: with no rows, the term
            // becomes 0 and the due date becomes today.
            if (this.ActiveDataSource.DataTable.Rows.Count == 0 || RCCoreLib.NotAssigned(Convert.ToString(this.ActiveDataSource.DataTable.Rows[0]["ODEMEGUNU"])))
            {
                rctxtTerm.ValueDouble = 0;
                rctxtDueDate.SetValue(DateTime.Today);
            }
            
        }

        #region IConsume Members
        public void LoadUIData()
        {
            // Moves to the first record before reading it. Unlike DoActivationDataBind, this
            // method does not test the row count, so it needs at least one row, and an empty table
            // makes Rows[0] throw IndexOutOfRangeException.
            this.ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.First);

            if (RCCoreLib.NotAssigned(Convert.ToString(this.ActiveDataSource.DataTable.Rows[0]["ODEMEGUNU"])))
            {
                rctxtTerm.ValueDouble = 0;
                rctxtDueDate.SetValue(DateTime.Today);
            }

        }

        public void SaveUIData()
        {
            // Commits pending edits in the bound data source through the ApplyChanges navigation
            // command.
            this.ActiveDataSource.Navigate(DBNavigation.ApplyChanges);           
        }

        #endregion

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
        }
        #region IConsume Members
        public void Consume(Hashtable ht)
        {
        }
        #endregion

        #region ICodeDefinition Members

        public string[] Keys
        {
            // Returns a new zero-length array on each call, so callers see no keys and can change
            // the array without affecting anything else.
            get { return new string[0]; }
        }

        #endregion

        protected override void DoAfterDrawDynamicControl()
        {
            // The first discount label is set before the package check, so both the lowest-tier
            // path and the full path get the parameter text. If no parameters are returned, every
            // label keeps its markup text.
            FATUPRMBASEDAL prm = InvoiceWebHelper.GetInvoiceParams(this);
            if (RCCoreLib.Assigned(prm))                
                rclblGenInvDisc1.Text = prm.DISCOUNT3DEF;

            // On the lowest package tier, only the first extra cost gets a fixed caption, and the
            // early return leaves the discount 2 and 3 and cost 2 labels unchanged.
            if (IsNetlite)
            {
                rclblSubInvCost1.Text = "Nakl./Hammali";
                return;
            }
            
            // On the full path, all three discount labels and both cost labels take their texts
            // from the parameters.
            if (RCCoreLib.Assigned(prm))
            {
                rclblGenInvDisc1.Text = prm.DISCOUNT3DEF;
                rclblGenInvDisc2.Text = prm.DISCOUNT4DEF;
                rclblGenInvDisc3.Text = prm.DISCOUNT5DEF;
                rclblSubInvCost1.Text = prm.SubInvoiceCost1Definition;
                rclblSubInvCost2.Text = prm.SubInvoiceCost2Definition;
            }
        }

        protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
        {
            base.DoDrawDynamicControl(args);

            // Only controls the base left visible are narrowed further, so a row the base hid is
            // never shown by the first switch. Each key is tied to one Show flag, and missing
            // parameters hide the row. Example: GeneralDiscount2 with SHOWDISCOUNT4 set to No
            // becomes hidden. Keys that are not listed keep the base's decision.
            if (args.Visible)
            { 
                FATUPRMBASEDAL prm = InvoiceWebHelper.GetInvoiceParams(this);
                switch (args.POPObject.POPKey)
                {
                    case "FreeGiftDiscount":
                        args.Visible = RCCoreLib.Assigned(prm) ? prm.SHOWFREEGIFTDISC == YesNo.Yes : false;
                        break;
                    case "GeneralDiscount1":
                    case "GenDisc1Ratio":
                        args.Visible = RCCoreLib.Assigned(prm) ? prm.SHOWDISCOUNT3 == YesNo.Yes : false;
                        break;
                    case "GeneralDiscount2":
                    case "GenDisc2Ratio":
                        args.Visible = RCCoreLib.Assigned(prm) ? prm.SHOWDISCOUNT4 == YesNo.Yes : false;
                        break;
                    case "GeneralDiscount3":
                    case "GenDisc3Ratio":
                        args.Visible = RCCoreLib.Assigned(prm) ? prm.SHOWDISCOUNT5 == YesNo.Yes : false;
                        break;
                    case "Cost1":
                        args.Visible = RCCoreLib.Assigned(prm) ? prm.SHOWSUBINVOICECOST1 == YesNo.Yes : false;
                        break;
                    case "Cost2":
                        args.Visible = RCCoreLib.Assigned(prm) ? prm.SHOWSUBINVOICECOST2 == YesNo.Yes : false;
                        break;
                }
            }
            // Runs after both the base and the parameter checks. This forces the discount 1
            // amount, the discount 1 rate and Cost1 back to visible, so those three always show.
            // Example: with parameters missing, GenDisc1Ratio is hidden by the first switch and
            // then shown again here. As a result, SHOWDISCOUNT3 and SHOWSUBINVOICECOST1 never hide
            // their rows.
            if (!args.Visible)
            {
                switch (args.POPObject.POPKey)
                {
                    case "GeneralDiscount1":
                    case "GenDisc1Ratio":
                    case "Cost1":
                        args.Visible = true;
                        break;
                }
            }

        }

        private bool IsNetlite
        {
            get
            {
                // Reads the package level from the page's parameter collection, which requires
                // Page to be an RCBusinessPage. The stored value must unbox to
                // PackageMajorVersionType, and only pmvtLowest returns true.
                return (PackageMajorVersionType)((RCBusinessPage)Page).Parameters["Common.PackageMajorVersion"] == PackageMajorVersionType.pmvtLowest;
            }
        }
    }
