/*
 * Backs a B2B order header form where a user picks a delivery account, several radio-list options
 * and a date, and which also shows the same data read-only. On activation it prepares the data
 * source, fills the delivery account list for the current customer code, takes the shipping
 * condition from the customer record and loads a new order row into both layouts. When the
 * container page reports a new customer code, the delivery list and shipping condition are
 * refreshed. SaveUIData copies control values into view-state properties and triggers an update,
 * whose data source hooks add fixed parameters, an extra member and columns from OnDefaultData.
 * The delivery-date fields show only while cmbRezSip holds "E", a rule applied on load, on
 * postback and on selection change.
 */
using System;
using System.Collections;
using System.Web.Profile;
using System.Data;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.BLL.Core.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
namespace customization_quataza_b2b_controls
{
    /// <summary>
    /// Implements the master-info, save and load B2B contracts over an order data source. Values
    /// kept across requests live in view state behind the string properties; fReadOnly is a plain
    /// field and starts false on every request unless set again.
    /// </summary>
    [BWFModule(44)]
    [BWFProgram(1)]
    public class QuatazaB2BMasterInfo : RCDataSourceUserControl<Dorlevel.UIService.Core.Invoice.OrderUI, Dorlevel.POPS.Core.Invoice.OrderPOPS>, IB2BMasterInfo, IB2BSaveControl, IB2BLoadControl
    {
        protected Dorlevel.WEB.UI.RCLabel lblCusCode;
        /// <summary>
        /// Its CustomerCode drives both customer lookups and the CustomerCode property, and it
        /// inherits ReadOnly in DoFormLoad.
        /// </summary>
        protected ASP.customization_quataza_b2b_controls_weberb2bcustomercode_ascx CustCode;
        protected System.Web.UI.HtmlControls.HtmlTableRow trCustCode;
        protected Dorlevel.WEB.UI.RCLabel lblDelCust;
        protected System.Web.UI.WebControls.DropDownList cmbDelCust;
        protected AjaxControlToolkit.ListSearchExtender lstSrc;
        protected Dorlevel.WEB.UI.RCLabel lblSevKos;
        protected Dorlevel.WEB.UI.Editors.RCRadioButtonList cmbSevKos;
        protected Dorlevel.WEB.UI.RCLabel lblIsDev;
        protected Dorlevel.WEB.UI.Editors.RCRadioButtonList cmbIsDev;
        protected Dorlevel.WEB.UI.RCLabel lblTamTes;
        protected Dorlevel.WEB.UI.Editors.RCRadioButtonList cmbTamTes;
        protected Dorlevel.WEB.UI.RCLabel lblTamTesDesc;
        protected Dorlevel.WEB.UI.RCLabel lblRezSip;
        protected Dorlevel.WEB.UI.RCLabel lblTesTar2;
        protected System.Web.UI.HtmlControls.HtmlGenericControl lblTesTar;
        protected Dorlevel.WEB.UI.Editors.RCRadioButtonList cmbRezSip;
        protected Dorlevel.WEB.UI.RCLabel lblValRezSip;
        protected System.Web.UI.WebControls.TextBox txtTesTar;
        protected AjaxControlToolkit.MaskedEditExtender maskTesTar;
        /// <summary>
        /// RezSipSelectedIndexChanged switches IsValidEmpty so an empty txtTesTar fails validation
        /// only while the date fields are shown.
        /// </summary>
        protected AjaxControlToolkit.MaskedEditValidator mvTesTar;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divTesTar;
        protected Dorlevel.WEB.UI.RCLabel lblManSip;
        protected Dorlevel.WEB.UI.Editors.RCRadioButtonList cmbManSip;
        protected Dorlevel.WEB.UI.RCLabel RCLabel8;
        protected Dorlevel.WEB.UI.Editors.RCTextEdit txtSipNot;
        /// <summary>
        /// DoActivationDataBind hides this table and shows tblReadOnly when ReadOnly is true.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlTable tblEdit;
        protected Dorlevel.WEB.UI.RCLabel RCLabel5;
        protected Dorlevel.WEB.UI.Common.RCDBLabel dblblCusCod;
        protected Dorlevel.WEB.UI.RCLabel RCLabel1;
        protected Dorlevel.WEB.UI.Common.RCDBLabel dblblDelCust;
        protected Dorlevel.WEB.UI.RCLabel RCLabel2;
        protected Dorlevel.WEB.UI.Editors.RCRadioButtonList cmbSevKosReadOnly;
        protected Dorlevel.WEB.UI.RCLabel RCLabel3;
        protected Dorlevel.WEB.UI.Editors.RCRadioButtonList cmbIsDevReadOnly;
        protected Dorlevel.WEB.UI.RCLabel RCLabel4;
        protected Dorlevel.WEB.UI.Editors.RCRadioButtonList cmbTamTesReadOnly;
        protected Dorlevel.WEB.UI.RCLabel RCLabel6;
        protected Dorlevel.WEB.UI.Editors.RCRadioButtonList cmbRezSipReadOnly;
        protected Dorlevel.WEB.UI.RCLabel RCLabel7;
        protected Dorlevel.WEB.UI.Editors.RCRadioButtonList cmbManSipReadOnly;
        protected Dorlevel.WEB.UI.RCLabel RCLabel9;
        protected Dorlevel.WEB.UI.Common.RCDBLabel dblblTesTar;
        protected Dorlevel.WEB.UI.RCLabel RCLabel10;
        protected Dorlevel.WEB.UI.Common.RCDBLabel dblblSipNot;
        protected System.Web.UI.HtmlControls.HtmlTable tblReadOnly;

        /// <summary>
        /// Typed views of the request profile and application object that hide the base members;
        /// the casts throw if the context holds another type.
        /// </summary>
        protected new DefaultProfile Profile
        {
            get { return (DefaultProfile)this.Context.Profile; }
        }

        protected new ASP.global_asax ApplicationInstance
        {
            get { return (ASP.global_asax)(this.Context.ApplicationInstance); }
        }

        private bool fReadOnly = false;

        /// <summary>
        /// Handlers are attached on every load because the control instance is rebuilt for each
        /// request.
        /// </summary>
        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);
            this.ActiveDataSource.OnBeforeInvoke += this.ActiveDataSource_OnBeforeInvoke;
            this.ActiveDataSource.OnGetPostDataTable += this.ActiveDataSource_OnGetPostDataTable;
            this.ActiveDataSource.OnCollectActiveMembers += this.ActiveDataSource_OnCollectActiveMembers;
            this.B2BContainer.OnCustomerCodeChanged += this.B2BContainer_OnCustomerCodeChanged;
            this.CustCode.ReadOnly = this.ReadOnly;
            // On postback, the date label, date input and validation label follow the submitted
            // cmbRezSip value.
            if (this.Page.IsPostBack)
            {
                if (cmbRezSip.Text.Equals("E"))
                {
                    lblTesTar.Style["display"] = "";
                    divTesTar.Style["display"] = "";
                    lblValRezSip.Style["display"] = "";
                }
                else
                {
                    lblTesTar.Style["display"] = "none";
                    divTesTar.Style["display"] = "none";
                    lblValRezSip.Style["display"] = "none";
                }
            }
        }

        /// <summary>
        /// Refills the delivery list and shipping condition for the new customer, and leaves the
        /// loaded order row as it is.
        /// </summary>
        private void B2BContainer_OnCustomerCodeChanged(string customerCode)
        {
            this.fillDelCust();
            this.setShipCond();
        }

        /// <summary>
        /// Order matters: PrepareDS runs before LoadUIData navigates the source, and the delivery
        /// list is filled before LoadUIData selects the stored account in cmbDelCust.
        /// </summary>
        protected override void DoActivationDataBind()
        {
            base.DoActivationDataBind();
            B2BWebHelper.PrepareDS(this.ActiveDataSource, this.Page as IB2BContainer);
            this.fillDelCust();
            this.setShipCond();
            this.LoadUIData();
            if (this.ReadOnly)
            {
                this.tblEdit.Visible = false;
                this.tblReadOnly.Visible = true;
            }
        }

        /// <summary>
        /// Lists the delivery accounts linked to the customer in WBR_TESLIMCARI, ordered by name;
        /// with no customer code nothing happens. Single quotes in the code are doubled so it stays
        /// inside the SQL literal. Item value is the account code; text joins name, code, address,
        /// city and phone with the last two trimmed, so a row (N1, K1, A1, "C1  ", "P1 ") gives
        /// "N1, K1, A1, C1, P1".
        /// </summary>
        private void fillDelCust()
        {
            if (RCCoreLib.Assigned(this.CustCode.CustomerCode))
            {
                string sql = "SELECT CARI_ISIM, CASABIT.CARI_KOD, CARI_ADRES, (SELECT SEHIRADI FROM DORLEVEL..SEHIRSABIT WHERE SEHIRKODU = CARI_IL), CARI_TEL FROM CASABIT LEFT OUTER JOIN WBR_TESLIMCARI ON CASABIT.CARI_KOD = WBR_TESLIMCARI.TESLIM_CARI WHERE WBR_TESLIMCARI.CARI_KOD = '" + this.CustCode.CustomerCode.Replace("'", "''") + "' ORDER BY CARI_ISIM";
                DataTable dt = this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sql) as DataTable;
                // Clearing first keeps the activation call and customer-change calls from stacking
                // duplicate items.
                this.cmbDelCust.Items.Clear();
                var rowEnumerator = dt.Rows.GetEnumerator();

                while (rowEnumerator.MoveNext())
                {
                    var dr = (DataRow)rowEnumerator.Current;
                    var items = this.cmbDelCust.Items;
                    items.Add(new System.Web.UI.WebControls.ListItem() 
                    { 
                        Value = System.Convert.ToString(dr[1]), 
                        Text = System.Convert.ToString(dr[0]) + ", " + System.Convert.ToString(dr[1]) + ", " + System.Convert.ToString(dr[2]) + ", " + System.Convert.ToString(dr[3]).Trim() + ", " + System.Convert.ToString(dr[4]).Trim() 
                    });
                }

                this.cmbDelCust.Focus();
            }
        }

        /// <summary>
        /// Copies the customer's ACIK2 into cmbSevKos when assigned, else keeps the current
        /// selection; it reads the first result row, so the customer code must exist in CASABIT.
        /// </summary>
        private void setShipCond()
        {
            if (RCCoreLib.Assigned(this.CustCode.CustomerCode))
            {
                string cmdText = "SELECT ACIK2 FROM CASABIT WHERE CARI_KOD = '" + this.CustCode.CustomerCode.Replace("'", "''") + "'";
                var dtTem = this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", cmdText) as DataTable;
                if (RCCoreLib.Assigned(dtTem.Rows[0]["ACIK2"]))
                {
                    this.cmbSevKos.Text = System.Convert.ToString(dtTem.Rows[0]["ACIK2"]);
                }
            }
        }

        /// <summary>
        /// Lets OnDefaultData subscribers add extra column/value pairs to the posted data; with no
        /// subscriber nothing is added.
        /// </summary>
        private void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
        {
            if (RCCoreLib.Assigned(OnDefaultData))
                OnDefaultData(AdditionalColumnsAndValues);
        }

        /// <summary>
        /// Requests the TBLFATUEK member, the nested table LoadUIData reads from the first row.
        /// </summary>
        private void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
        {
            memberList.Add("TBLFATUEK");
        }

        /// <summary>
        /// Hashtable.Add throws if any of these keys is already present, so they must not be set
        /// before this handler runs.
        /// </summary>
        private void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
        {
            allParams.Add("MemberName", "");
            allParams.Add("ParentKey", null);
            allParams.Add("_Members", null);
        }

        /// <summary>
        /// Null when the hosting page is not a B2BContainerPage, in which case the subscription in
        /// DoFormLoad throws.
        /// </summary>
        private B2BContainerPage B2BContainer
        {
            get { return this.Page as B2BContainerPage; }
        }

        /// <summary>
        /// cmbDelCust.Text yields the selected account code, not the display text. The first four
        /// values are stored before Navigate(Update) and ShipCond and ConOrd after it, so while the
        /// update runs those two still hold their earlier or default values.
        /// </summary>
        public void SaveUIData()
        {
            this.ResOrd = this.cmbRezSip.Text;
            this.DelDate = this.txtTesTar.Text;
            this.DelCust = this.cmbDelCust.Text;
            this.ManSip = this.cmbManSip.Text;
            this.ActiveDataSource.Navigate(DBNavigation.Update);
            this.ShipCond = this.cmbSevKos.Text;
            this.ConOrd = this.cmbIsDev.Text;
        }

        public event OnGetPostDataTable OnDefaultData;

        /// <summary>
        /// Navigates to a new record and fills both layouts from its first row, so the source must
        /// yield a row after New. The description uses cmbTamTes before any row data: only "E"
        /// picks the first text, so an empty value gives the second, whereas
        /// TamTesSelectedIndexChanged gives the first for anything but "H".
        /// </summary>
        public void LoadUIData()
        {
            this.ActiveDataSource.Navigate(DBNavigation.New);
            this.lblTamTesDesc.Text = this.cmbTamTes.Text.Equals("E") ? "Evet, siparişim tek seferde sevk edilsin" : "Hayır, siparişim tek seferde gelmeyebilir.";
            this.cmbIsDevReadOnly.Text = this.ActiveDataSource.DataTable.Rows[0]["KOD1"].ToString();
            this.cmbTamTesReadOnly.Text = this.ActiveDataSource.DataTable.Rows[0]["KOD2"].ToString();
            this.cmbDelCust.Text = this.ActiveDataSource.DataTable.Rows[0]["CARI_KOD2"].ToString();
            this.dblblDelCust.Text = this.ActiveDataSource.DataTable.Rows[0]["CARI_KOD2"].ToString();
            // SIPARIS_TEST is shown as dd.MM.yyyy when its string form is assigned, otherwise
            // blank; txtTesTar below uses the same rule.
            this.dblblTesTar.Text = RCCoreLib.Assigned(System.Convert.ToString(this.ActiveDataSource.DataTable.Rows[0]["SIPARIS_TEST"])) ? System.Convert.ToDateTime(this.ActiveDataSource.DataTable.Rows[0]["SIPARIS_TEST"]).ToString("dd.MM.yyyy") : "";
            // Appends the account name to its code, so K1 becomes "K1 - N1".
            if (RCCoreLib.Assigned(this.dblblDelCust.Text))
            {
                string subSql = "SELECT CARI_ISIM FROM CASABIT WHERE CARI_KOD = '" + this.dblblDelCust.Text.Replace("'", "''") + "'";
                DataTable dtSub = this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", subSql) as DataTable;
                dblblDelCust.Text = dblblDelCust.Text + " - " + System.Convert.ToString(dtSub.Rows[0]["CARI_ISIM"]);
            }
            cmbSevKosReadOnly.Text = this.ActiveDataSource.DataTable.Rows[0]["ACIKLAMA"].ToString();
            this.dblblCusCod.Text = this.ActiveDataSource.DataTable.Rows[0]["CARI_KODU"].ToString();
            // The first row of this nested table supplies the ACIK fields for both layouts; an
            // empty table leaves those controls unchanged.
            DataTable dt = this.ActiveDataSource.DataTable.Rows[0]["TBLFATUEK"] as DataTable;
            if (dt.Rows.Count > 0)
            {
                this.cmbRezSipReadOnly.Text = System.Convert.ToString(dt.Rows[0]["ACIK2"]);
                this.cmbManSipReadOnly.Text = System.Convert.ToString(dt.Rows[0]["ACIK1"]);
                this.cmbRezSip.Text = System.Convert.ToString(dt.Rows[0]["ACIK2"]);
                this.cmbManSip.Text = System.Convert.ToString(dt.Rows[0]["ACIK1"]);
                this.dblblSipNot.Text = System.Convert.ToString(dt.Rows[0]["ACIK4"]);
            }
            // The date text is filled only when the date fields are visible.
            if (this.cmbRezSip.Text.Equals("E"))
            {
                lblTesTar.Style["display"] = "";
                divTesTar.Style["display"] = "";
                lblValRezSip.Style["display"] = "";
                this.txtTesTar.Text = RCCoreLib.Assigned(System.Convert.ToString(this.ActiveDataSource.DataTable.Rows[0]["SIPARIS_TEST"])) ? System.Convert.ToDateTime(this.ActiveDataSource.DataTable.Rows[0]["SIPARIS_TEST"]).ToString("dd.MM.yyyy") : "";
            }
            else
            {
                lblTesTar.Style["display"] = "none";
                divTesTar.Style["display"] = "none";
                lblValRezSip.Style["display"] = "none";
            }
        }

        /// <summary>
        /// The getter returns null and the setter discards the value.
        /// </summary>
        public Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam DesignParameters
        {
            get
            {
                return null;
            }

            set
            {
            }
        }

        /// <summary>
        /// Copied to CustCode in DoFormLoad and used in DoActivationDataBind to swap layouts, so it
        /// must be set before those run.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Browsable(true)]
        public bool ReadOnly
        {
            get
            {
                return this.fReadOnly;
            }

            set
            {
                this.fReadOnly = value;
            }
        }

        /// <summary>
        /// Like ConOrd, DelCust, DelDate, ResOrd and ManSip, this falls back to a default when its
        /// view state entry is unassigned and writes that default back, so later reads and
        /// postbacks return the same value. ShipCond defaults to "FR"; ConOrd, ResOrd and ManSip to
        /// "H".
        /// </summary>
        public string ShipCond
        {
            get
            {
                if ((RCCoreLib.NotAssigned(this.ViewState["ShipCond"])))
                    this.ViewState["ShipCond"] = "FR";
                return this.ViewState["ShipCond"].ToString();
            }
            set
            {
                this.ViewState["ShipCond"] = value;
            }
        }

        public string ConOrd
        {
            get
            {
                if ((RCCoreLib.NotAssigned(this.ViewState["ConOrd"])))
                    this.ViewState["ConOrd"] = "H";
                return this.ViewState["ConOrd"].ToString();
            }
            set
            {
                this.ViewState["ConOrd"] = value;
            }
        }

        /// <summary>
        /// The fallback captures the customer code at first read; a later customer change does not
        /// update it unless the property is set again.
        /// </summary>
        public string DelCust
        {
            get
            {
                if ((RCCoreLib.NotAssigned(this.ViewState["DelCust"])))
                    this.ViewState["DelCust"] = this.CustomerCode;
                return this.ViewState["DelCust"].ToString();
            }
            set
            {
                this.ViewState["DelCust"] = value;
            }
        }

        /// <summary>
        /// The default is four days after the first read, formatted by Convert.ToString in the
        /// current culture, unlike the dd.MM.yyyy text LoadUIData writes.
        /// </summary>
        public string DelDate
        {
            get
            {
                if ((RCCoreLib.NotAssigned(this.ViewState["DelDate"])))
                {
                    this.ViewState["DelDate"] = System.Convert.ToString(DateTime.Now.AddDays(4));
                }
                return this.ViewState["DelDate"].ToString();
            }
            set
            {
                this.ViewState["DelDate"] = value;
            }
        }

        public string ResOrd
        {
            get
            {
                if ((RCCoreLib.NotAssigned(this.ViewState["ResOrd"])))
                    this.ViewState["ResOrd"] = "H";
                return this.ViewState["ResOrd"].ToString();
            }
            set
            {
                this.ViewState["ResOrd"] = value;
            }
        }

        public string ManSip
        {
            get
            {
                if ((RCCoreLib.NotAssigned(this.ViewState["ManSip"])))
                    this.ViewState["ManSip"] = "H";
                return this.ViewState["ManSip"].ToString();
            }
            set
            {
                this.ViewState["ManSip"] = value;
            }
        }

        public string CustomerCode
        {
            get { return this.CustCode.CustomerCode; }
        }

        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);
        }

        public bool ValidateComDel()
        {
            return true;
        }

        /// <summary>
        /// "H" selects the second description text; any other value selects the first.
        /// </summary>
        protected void TamTesSelectedIndexChanged(object sender, EventArgs e)
        {
            Dorlevel.WEB.UI.Editors.RCRadioButtonList rbl = sender as Dorlevel.WEB.UI.Editors.RCRadioButtonList;
            if (rbl.Text.Equals("H"))
                this.lblTamTesDesc.Text = "Hayır, siparişim tek seferde gelmeyebilir.";
            else
                this.lblTamTesDesc.Text = "Evet, siparişim tek seferde sevk edilsin";
        }

        /// <summary>
        /// While "E" is selected, the date fields show and an empty date fails the masked
        /// validator; otherwise they hide and an empty date is accepted.
        /// </summary>
        protected void RezSipSelectedIndexChanged(object sender, EventArgs e)
        {
            Dorlevel.WEB.UI.Editors.RCRadioButtonList rbl = sender as Dorlevel.WEB.UI.Editors.RCRadioButtonList;
            if (rbl.Text.Equals("E"))
            {
                this.lblValRezSip.Style["display"] = "";
                lblTesTar.Style["display"] = "";
                divTesTar.Style["display"] = "";
                mvTesTar.IsValidEmpty = false;
            }
            else
            {
                mvTesTar.IsValidEmpty = true;
                this.lblValRezSip.Style["display"] = "none";
                lblTesTar.Style["display"] = "none";
                divTesTar.Style["display"] = "none";
            }
        }

    }
}
