/*
 * Drives a totals panel bound to an RQUI/TEKLIFMASPOPS data source. On each load it shows or hides
 * the discount, gift-discount and sub-invoice-cost rows using the parameters from
 * RQWebHelper.GetRQParams. It then prepares the data source against the hosting IRQContainer page
 * and attaches value-change handlers to the input boxes. The container moves data in and out
 * through LoadUIData, SaveUIData or LoadUIDataWithDataTable. Before rendering, the gross-plus-VAT
 * label is recomputed from the two other total labels, and GetAdditionalColumnsAndValues returns
 * the filled-in inputs as column/value pairs.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.RQ;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.UIService.Core.RQ;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.DAL.Common;
using Dorlevel.WEB.WebForms.Core.RQ.Common;
using Dorlevel.Core;
using Dorlevel.POPS.Core.RQ;
using Dorlevel.WEB.WebForms.Core.RQ.Modules.RQ.Ctrls;
using Dorlevel.DAL;


namespace Dorlevel.WEB.WebForms.Core.RQ.Modules.RQ.Ctrls
{
    [BWFModule(40)]
    [BWFProgram(-1)]
    public partial class RQTotalsInfo : RCDataSourceUserControl<RQUI, TEKLIFMASPOPS>
    {
        #region Events
        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
        }

        /// <summary>
        /// Requires the hosting page to implement IRQContainer; otherwise the as-cast yields null
        /// and reading DocumentType from it throws.
        /// </summary>
        private InvoiceUseType DocumentType
        {
            get
            {
                return (Page as IRQContainer).DocumentType;
            }
        }

        /// <summary>
        /// Each row's visibility follows a YesNo flag, and each label takes its caption from the
        /// same parameter object. When GetRQParams returns nothing assigned, the rows and labels
        /// keep whatever state the markup gave them.
        /// </summary>
        private void DrawContent()
        {
            TEKLIFPRM RQParams = RQWebHelper.GetRQParams(this);
            if (RCCoreLib.Assigned(RQParams))
            {

                trGenInvDisc1.Visible = RQParams.SHOWDISCOUNT3 == YesNo.Yes;
                trGenInvDisc2.Visible = RQParams.SHOWDISCOUNT4 == YesNo.Yes;
                trGenInvDisc3.Visible = RQParams.SHOWDISCOUNT5 == YesNo.Yes;

                rclblGenInvDisc1.Text = RQParams.DISCOUNT3DEF;
                rclblGenInvDisc2.Text = RQParams.DISCOUNT4DEF;
                rclblGenInvDisc3.Text = RQParams.DISCOUNT5DEF;

                trGiftDisc.Visible = RQParams.SHOWFREEGIFTDISC == YesNo.Yes;

                trSubInvCost1.Visible = RQParams.SHOWSUBINVOICECOST1 == YesNo.Yes;
                trSubInvCost2.Visible = RQParams.SHOWSUBINVOICECOST2 == YesNo.Yes;
                rclblSubInvCost1.Text = RQParams.SubInvoiceCost1Definition;
                rclblSubInvCost2.Text = RQParams.SubInvoiceCost2Definition;
            }
        }

        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);
            DrawContent();

            t.Width = Unit.Percentage(100);

            tdGrossTotallbl.Width = Unit.Pixel(154);

            // Handlers are attached on every load because ASP.NET does not keep event delegates
            // across postbacks. The OnBeforeInvoke subscription is made before PrepareDS links the
            // data source to the container page.
            ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
            RQWebHelper.PrepareDS(ActiveDataSource, Page as IRQContainer);

            rctxtGenInvDisc1.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(rctxtGenInvDisc1_ValueChange);
            rctxtGenInvDisc2.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(rctxtGenInvDisc2_ValueChange);
            rctxtGenInvDisc3.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(rctxtGenInvDisc3_ValueChange);

            rctxtGenInvDisc1Rate.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(rctxtGenInvDisc1Rate_ValueChange);
            rctxtGenInvDisc2Rate.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(rctxtGenInvDisc2Rate_ValueChange);
            rctxtGenInvDisc3Rate.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(rctxtGenInvDisc3Rate_ValueChange);

            rctxtTerm.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(rctxtTerm_ValueChange);
            rctxtDueDate.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(rctxtDueDate_ValueChange);
            
        }

        void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
        {
        }

        void rctxtDueDate_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
        {
            
        }

        void rctxtTerm_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
        {
        }

        void rctxtGenInvDisc3Rate_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
        {
        }

        void rctxtGenInvDisc2Rate_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
        {
        }

        void rctxtGenInvDisc1Rate_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
        {
        }

        void rctxtGenInvDisc3_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
        {
        }

        void rctxtGenInvDisc2_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
        {
        }

        void rctxtGenInvDisc1_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
        {
        }


        /// <summary>
        /// Activation reloads the record: base binding runs first, then LoadUIData prepares the
        /// source and moves to its first row.
        /// </summary>
        protected override void DoActivationDataBind()
        {
            base.DoActivationDataBind();
            LoadUIData();
        }

        /// <summary>
        /// Applies the POP functions of the supplied UI object to every control in this container,
        /// passing false as the helper's flag, unlike LoadUIDataWithDataTable which uses this
        /// control's own UIObject.
        /// </summary>
        public void SetMainPOPS(BaseNECOUI uiObject)
        {
            RCControlContainerHelper.ApplyAllPOPFunctions(this, false, uiObject);
        }

        public void LoadUIData()
        {
            // The source is prepared again here, not only in DoFormLoad, so each load or save runs
            // against the container page's current settings.
            RQWebHelper.PrepareDS(ActiveDataSource, Page as IRQContainer);
            ActiveDataSource.Navigate(DBNavigation.First);
        }

        public void SaveUIData()
        {
            RQWebHelper.PrepareDS(ActiveDataSource, Page as IRQContainer);
            // Same preparation as LoadUIData, but navigating with SetData so control values are
            // written back through the data source instead of read from it.
            ActiveDataSource.Navigate(DBNavigation.SetData);

        }

        public void LoadUIDataWithDataTable(DataTable dt)
        {
            // POP information is collected and applied before the table is pushed into the
            // controls, so their POP settings are already in place when the values arrive.
            CollectPOPInformation();
            RCControlContainerHelper.ApplyAllPOPFunctions(this, false, UIObject);
            
            ActiveDataSource.SetDataTableToUI(dt);
        }

        #endregion
        
        #region Public Property

        
        public bool DrawEnabled
        {
            get
            {
                return !GetIsReadOnly();
            }
        }

        /// <summary>
        /// Stored in ViewState under the key fDrawEnabled, defaulting to false. With nothing
        /// stored, DrawReadOnly is false and DrawEnabled is therefore true. Setting DrawReadOnly to
        /// true makes DrawEnabled false on this and later postbacks.
        /// </summary>
        public bool DrawReadOnly
        {
            get
            {
                return RCWEBCoreLib.GetValue<bool>(ViewState, "fDrawEnabled", false);
            }
            set
            {
                ViewState["fDrawEnabled"] = value;
            }
        }
        #endregion

        /// <summary>
        /// The read-only state comes only from the ViewState flag behind DrawReadOnly.
        /// </summary>
        public override bool GetIsReadOnly()
        {
            return DrawReadOnly;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            
            if (trGrossTotalVat.Visible)
            {
                if (RCCoreLib.Assigned(dblblGrossTotal.NumberText) && RCCoreLib.Assigned(dblblVATTotal.NumberText))
                    dblblGrossTotalVat.NumberText = (Convert.ToDouble(dblblGrossTotal.NumberText) 
                                                    + Convert.ToDouble(dblblVATTotal.NumberText)).ToString();
            }
        }

        public Hashtable GetAdditionalColumnsAndValues()
        {
            // Each input contributes its column only when its text is assigned, so a blank field
            // leaves the key out rather than sending a zero. All ten keys are distinct, so
            // Hashtable.Add never meets a duplicate key here.
            Hashtable AddedColumns = new Hashtable();

            if (RCCoreLib.Assigned(rctxtGenInvDisc1.Text))
                AddedColumns.Add("GEN_ISK1T", rctxtGenInvDisc1.ValueDouble);
            if (RCCoreLib.Assigned(rctxtGenInvDisc1Rate.Text))
                AddedColumns.Add("GEN_ISK1O", rctxtGenInvDisc1Rate.ValueDouble);
            if (RCCoreLib.Assigned(rctxtGenInvDisc2.Text))
                AddedColumns.Add("GEN_ISK2T", rctxtGenInvDisc2.ValueDouble);
            if (RCCoreLib.Assigned(rctxtGenInvDisc2Rate.Text))
                AddedColumns.Add("GEN_ISK2O", rctxtGenInvDisc2Rate.ValueDouble);
            if (RCCoreLib.Assigned(rctxtGenInvDisc3.Text))
                AddedColumns.Add("GEN_ISK3T", rctxtGenInvDisc3.ValueDouble);
            if (RCCoreLib.Assigned(rctxtGenInvDisc3Rate.Text))
                AddedColumns.Add("GEN_ISK3O", rctxtGenInvDisc3Rate.ValueDouble);
            if (RCCoreLib.Assigned(rctxtSubInvCost1.Text))
                AddedColumns.Add("FAT_ALTM1", rctxtSubInvCost1.ValueDouble);
            if (RCCoreLib.Assigned(rctxtSubInvCost2.Text))
                AddedColumns.Add("FAT_ALTM2", rctxtSubInvCost2.ValueDouble);
            // The term is sent as a double through ValueDouble like the amounts, while the due
            // date is converted from Value with Convert.ToDateTime.
            if (RCCoreLib.Assigned(rctxtTerm.Text))
                AddedColumns.Add("ODEMEGUNU", rctxtTerm.ValueDouble);
            if (RCCoreLib.Assigned(rctxtDueDate.Text))
                AddedColumns.Add("ODEMETARIHI", Convert.ToDateTime(rctxtDueDate.Value));

            return AddedColumns;
        }
    }
}
