/*
 * NumberLib parses dot-decimal number text, and the rest of the file builds customer information
 * panels as HTML tables for a WebForms page. MyCustomerInfoControl routes each building step
 * (access check, value cell, detail link, description width) through a virtual Do* method, which
 * calls the matching event when a handler is attached and a private default otherwise. Its
 * captions come from language resources once the language bag is ready and are kept in ViewState.
 * The DataSource subclasses hold DataSets either for the current request or in ViewState. The
 * extra-info subclasses turn a DataRow array and a header row into a table inside a DGroup panel,
 * which DrawData appends to RootTableControl.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using System.Globalization;
using System.Threading;
using System.Web;
using Dorlevel.WCF;
using Dorlevel.Database;
using Dorlevel.WEB.UI.Common;
using System.Web.UI.WebControls;
using Dorlevel.Database.Field;
using Dorlevel.Data;
using System.Web.UI.WebControls.WebParts;
using Infragistics.WebUI.UltraWebChart;
using System.Data;
using Dorlevel.Core;
using Dorlevel.DAL;
using Dorlevel.BLL;
using Dorlevel.POPS;
using Dorlevel.UIService;
namespace Dorlevel.WEB.WebForms.Core.CRM.MyCustomer
{
    public static class NumberLib
    {
        /// <summary>
        /// Returns 0 when RCCoreLib.Assigned rejects the field's string; otherwise the string is
        /// parsed with the dot-decimal rules of GetXMLStringDoubleValue.
        /// </summary>
        public static double GetXMLDoubleFieldValue(DBField Field)
        {
            if (!RCCoreLib.Assigned(Field.AsString))
                return 0;

            return GetXMLStringDoubleValue(Field.AsString);

        }

        public static double GetXMLStringDoubleValue(string Value)
        {
            CultureInfo Culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                CultureInfo NewCulture = new CultureInfo(Culture.LCID);
                // Only the number format is replaced; the new NumberFormatInfo keeps default
                // values for every property other than the two separators.
                NewCulture.NumberFormat = new NumberFormatInfo()
                {
                    NumberDecimalSeparator = ".",
                    NumberGroupSeparator = ","
                };
                Thread.CurrentThread.CurrentCulture = NewCulture;

                return Convert.ToDouble(Value);
            }
            finally
            {
                // Runs on return and on exception, so the thread's culture is never left changed.
                Thread.CurrentThread.CurrentCulture = Culture;
            }
        }
    }

    /// <summary>
    /// Abstract base for the customer info controls. Subclasses override DrawData and HasRiskInfo,
    /// and hosts can replace single building steps through the events below.
    /// </summary>
    [BWFModule(42)]
    [BWFProgram(79)]
    public abstract class MyCustomerInfoControl : RCBusinessUserControl
    {
        /// <summary>
        /// Created in OnInit and added to Controls, so it exists before the language resource hooks
        /// below run.
        /// </summary>
        protected LanguageBagExtender RcLangBagExtender;
        /// <summary>
        /// lrSecurity supplies the text shown when query access is denied; lrDetay supplies the
        /// text of the detail link.
        /// </summary>
        readonly LanguageResource lrSecurity = new LanguageResource(42, 1987);
        readonly LanguageResource lrDetay = new LanguageResource(42, 1988);

        /// <summary>
        /// Kept in ViewState so the caption survives postbacks; reads return an empty string until
        /// DoAfterLanguageBagReady has set it.
        /// </summary>
        protected string capSecurity
        {
            get { if (!RCCoreLib.Assigned(ViewState["capSecurity"])) return string.Empty; return ViewState["capSecurity"].ToString(); }
            set { ViewState["capSecurity"] = value; }
        }

        protected string capDetay
        {
            get { if (!RCCoreLib.Assigned(ViewState["capDetay"])) return string.Empty; return ViewState["capDetay"].ToString(); }
            set { ViewState["capDetay"] = value; }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            RcLangBagExtender = new LanguageBagExtender();
            Controls.Add(RcLangBagExtender);
        }

        /// <summary>
        /// Registers both resources in group "lGrp" under the codes "Sec" and "Det" so the bag
        /// loads them; DoAfterLanguageBagReady then reads their captions.
        /// </summary>
        protected override void DoAddManualLanguageResource(object sender, EventArgs e)
        {
            base.DoAddManualLanguageResource(sender, e);
            LangGrp grp = RcLangBagExtender.AddGroup("lGrp");
            grp.AddCodeRes("Sec", lrSecurity);
            grp.AddCodeRes("Det", lrDetay);
        }
        /// <summary>
        /// Until this runs, capSecurity and capDetay are empty, so a security row or detail link
        /// built earlier shows no text.
        /// </summary>
        protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
        {

            base.DoAfterLanguageBagReady(sender, e);
            capSecurity = LanguageBagExtender.GetCaption(lrSecurity);
            capDetay = LanguageBagExtender.GetCaption(lrDetay);
        }




        #region Fields
        #region CustomerCode
        /// <summary>
        /// Stored in ViewState and exposed unchanged through CustomerCode, so the value persists
        /// across postbacks.
        /// </summary>
        private string fCustomerCode
        {
            set { ViewState["fCustomerCode"] = value; }
            get { if (!RCCoreLib.Assigned(ViewState["fCustomerCode"])) return string.Empty; return ViewState["fCustomerCode"].ToString(); }
        }

        public string CustomerCode
        {
            set { fCustomerCode = value; }
            get { return fCustomerCode; }
        }
        #endregion

        #region CWOMyCustInfoClientID
        /// <summary>
        /// Name of the client-side object whose open method the default detail link calls.
        /// </summary>
        public string CWOMyCustInfoClientID
        {
            set { ViewState["fCWOMyCustInfoClientID"] = value; }
            get { if (!RCCoreLib.Assigned(ViewState["fCWOMyCustInfoClientID"])) return string.Empty; return ViewState["fCWOMyCustInfoClientID"].ToString(); }
        }
        #endregion
        #endregion

        #region Events
        /// <summary>
        /// Each event, when it has a handler, replaces the matching private default in the Do*
        /// methods; with several handlers, the value returned by the last one is used.
        /// </summary>
        public event OnCheckPageSecurityHandler OnCheckPageSecurity;
        public event OnCreateInfoComponentHandler OnCreateInfoComponent;
        public event OnCreateInfoComponentWithNDSHandler OnCreateInfoComponentWithNDS;
        public event OnAddDetailLinkComponentHandler OnAddDetailLinkComponent;
        public event OnCreateDetailLinkComponentHandler OnCreateDetailLinkComponent;
        public event OnGetDescriptionWidthHandler OnGetDescriptionWidth;
        #endregion

        #region Private Methods
        /// <summary>
        /// Asks the DataCenter service, through a cached channel, whether the logged-on user may
        /// query this module and program pair. When access is denied and a panel is given, a row
        /// with the security caption is appended. The panel must be an HtmlTable or the cast
        /// throws. The result is returned so the caller decides whether to draw data.
        /// </summary>
        private bool CheckPageSecurity(Control InfoPanel, int ModId, int ProgId)
        {
            bool Allow = ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, ModId, ProgId).AllowQuery;
            if (!Allow && RCCoreLib.Assigned(InfoPanel))
            {
                HtmlTable HtCompanyInfoPanel = (HtmlTable)InfoPanel;
                HtmlTableRow AccessRow = new HtmlTableRow();
                HtmlTableCell AccessCell = new HtmlTableCell();
                // Calls the private CreateInfoComponent directly, so an OnCreateInfoComponent
                // handler does not change this message; as a caption it gets no type inference and
                // stays left aligned.
                AccessCell.Controls.Add(CreateInfoComponent(capSecurity, InfoType.itCaption));
                AccessRow.Cells.Add(AccessCell);
                HtCompanyInfoPanel.Rows.Add(AccessRow);
            }

            return Allow;
        }

        private Control CreateDetailLinkComponent(string DPartId)
        {
            HyperLink MyCustomerLink = new HyperLink();
            // With CWOMyCustInfoClientID "cwo1" and DPartId "17", the link becomes
            // javascript:cwo1.open('17');.
            MyCustomerLink.NavigateUrl = "javascript:" + this.CWOMyCustInfoClientID + ".open('" + DPartId + "');";
            MyCustomerLink.Text = capDetay;

            return MyCustomerLink;
        }

        private void AddDetailLinkComponent(HtmlTable HtMyCustomerInfo, string DPartId)
        {
            // Goes through DoCreateDetailLinkComponent, so an OnCreateDetailLinkComponent handler
            // can supply the link while this method still places it.
            Control DetailLinkComponent = DoCreateDetailLinkComponent(DPartId);
            HtmlTableRow DetailLinkRow = new HtmlTableRow();
            HtmlTableCell DetailLinkCell = new HtmlTableCell();
            DetailLinkCell.Style.Add("padding-top", "5px");
            // The link row spans as many columns as the first row has cells; for example, a first
            // row of 4 cells gives ColSpan 4, and an empty table gives 1.
            DetailLinkCell.ColSpan = (HtMyCustomerInfo.Rows.Count > 0) ? HtMyCustomerInfo.Rows[0].Cells.Count : 1;
            DetailLinkCell.Controls.Add(DetailLinkComponent);
            DetailLinkRow.Cells.Add(DetailLinkCell);
            HtMyCustomerInfo.Rows.Add(DetailLinkRow);
        }

        /// <summary>
        /// Tries int, then double, then DateTime, and returns the first conversion that succeeds,
        /// or the value unchanged. Trying int first keeps whole numbers out of Amount formatting. A
        /// DBNull cell fails all three tries and is returned as is, so it prints as an empty
        /// string.
        /// </summary>
        private object InferItemValueType(object ItemValue)
        {
            #region Integer
            try
            {
                int TempValue = Convert.ToInt32(ItemValue);
                // The round-trip check rejects values that Convert.ToInt32 accepts only by
                // changing them. For example, "012" becomes 12 and "12" != "012", and a double
                // 12.7 rounds to 13; both fall through to the double try.
                if (ItemValue.ToString() != TempValue.ToString()) throw new Exception();

                return TempValue;
            }
            catch { }
            #endregion

            #region Double
            try
            {
                // Text is taken with the invariant culture and parsed with "." as the decimal
                // separator, so "1234.5" becomes 1234.5 whatever the page culture.
                ItemValue = NumberLib.GetXMLStringDoubleValue(Convert.ToString(ItemValue, CultureInfo.InvariantCulture));
                return ItemValue;
            }
            catch { }
            #endregion

            #region DateTime
            try
            {
                // Dates are parsed with the thread's current culture; this is reached only when
                // the numeric tries have failed.
                ItemValue = Convert.ToDateTime(ItemValue.ToString());
                return ItemValue;
            }
            catch { }
            #endregion

            return ItemValue;
        }

        /// <summary>
        /// Wraps a label in a full-width one-cell table. Int32 and Double values are right aligned
        /// and everything else is left aligned. Doubles are printed by PrintHelper with NDS and the
        /// given NDSType, dates as short dates in the current culture, and anything else with
        /// ToString. Only data items get the "FWNormal" skin.
        /// </summary>
        private Control CreateInfoComponent(object ItemValue, InfoType InfType, NDSType NT)
        {
            RCLabel ItemLabel = new RCLabel();

            HtmlTable ItemColTable = new HtmlTable();
            ItemColTable.Width = "100%";
            HtmlTableRow ItemColTableRow = new HtmlTableRow();
            HtmlTableCell ItemColTableCell = new HtmlTableCell();
            ItemColTableCell.Controls.Add(ItemLabel);
            ItemColTableRow.Cells.Add(ItemColTableCell);
            ItemColTable.Rows.Add(ItemColTableRow);

            string HorizantalAlign = "left";
            if ((ItemValue is Int32) || (ItemValue is Double))
                HorizantalAlign = "right";

            ItemColTableCell.Align = HorizantalAlign;

            string ItemValueAsString = String.Empty;
            if (ItemValue is Double)
                ItemValueAsString = Dorlevel.Core.UI.PrintHelper.Print((double)ItemValue, NDS, NT);
            else if (ItemValue is DateTime)
                ItemValueAsString = ((DateTime)ItemValue).ToShortDateString();
            else
                ItemValueAsString = ItemValue.ToString();

            ItemLabel.Text = ItemValueAsString;
            if (InfType == InfoType.itData)
                ItemLabel.SkinID = "FWNormal";

            return ItemColTable;
        }

        private Control CreateInfoComponent(object ItemValue, InfoType InfType)
        {
            // Only data items are type-inferred; a caption such as the column name "100" stays a
            // left-aligned string.
            NDSType NT = NDSType.None;
            if (InfType == InfoType.itData)
            {
                ItemValue = InferItemValueType(ItemValue);
                // Doubles are printed as amounts; an inferred int keeps NDSType.None and is shown
                // by ToString.
                if (ItemValue is Double) NT = NDSType.Amount;
            }

            return CreateInfoComponent(ItemValue, InfType, NT);
        }

        #endregion

        #region Protected Methods
        /// <summary>
        /// Like the Do* methods below, this is virtual so a subclass can override it. Otherwise an
        /// attached event handler wins over the private default.
        /// </summary>
        protected virtual bool DoCheckPageSecurity(HtmlTable HT, int ModId, int ProgId)
        {
            return RCCoreLib.Assigned(OnCheckPageSecurity) ? OnCheckPageSecurity(HT, ModId, ProgId) : CheckPageSecurity(HT, ModId, ProgId);
        }

        protected virtual Control DoCreateInfoComponent(object ItemValue, InfoType InfType)
        {
            return RCCoreLib.Assigned(OnCreateInfoComponent) ? OnCreateInfoComponent(ItemValue, InfType) : CreateInfoComponent(ItemValue, InfType);
        }

        protected virtual Control DoCreateInfoComponentWithNDS(object ItemVale, InfoType InfType, NDSType NDSType)
        {
            return RCCoreLib.Assigned(OnCreateInfoComponentWithNDS) ? OnCreateInfoComponentWithNDS(ItemVale, InfType, NDSType) : CreateInfoComponent(ItemVale, InfType, NDSType);
        }

        protected virtual Control DoCreateDetailLinkComponent(string ControlID)
        {
            return RCCoreLib.Assigned(OnCreateDetailLinkComponent) ? OnCreateDetailLinkComponent(ControlID) : CreateDetailLinkComponent(ControlID);
        }

        protected virtual void DoAddDetailLinkComponent(HtmlTable HT, string ControID)
        {
            if (RCCoreLib.Assigned(OnAddDetailLinkComponent))
                OnAddDetailLinkComponent(HT, ControID);
            else
                AddDetailLinkComponent(HT, ControID);
        }

        protected virtual int DoGetDescriptionWidth()
        {
            // Without a handler the width is 150, which DoGetDescriptionWidthAsPixel turns into
            // "150px".
            return RCCoreLib.Assigned(OnGetDescriptionWidth) ? OnGetDescriptionWidth() : 150;
        }

        protected virtual string DoGetDescriptionWidthAsPixel()
        {
            return DoGetDescriptionWidth().ToString() + "px";
        }
        #endregion

        #region Virtual Methods (HasRiskInfo,DrawData)
        /// <summary>
        /// The base class reports no risk information and draws nothing; subclasses override both.
        /// </summary>
        public virtual bool HasRiskInfo()
        {
            return false;
        }

        public virtual void DrawData()
        {
        }
        #endregion
    }

    /// <summary>
    /// Both DataSets are held in plain fields, so they live only for the current request and must
    /// be set again on each one.
    /// </summary>
    public class MyCustomerInfoDataSourceControl : MyCustomerInfoControl
    {
        DataSet fDataSourceRiskInfo;

        #region DataSource
        private DataSet fDataSource;

        public virtual DataSet DataSourceRiskInfo
        {
            set { fDataSourceRiskInfo = value; }
            get { return fDataSourceRiskInfo; }
        }

        public virtual DataSet DataSource
        {
            set { fDataSource = value; }
            get { return fDataSource; }
        }
        #endregion
    }

    /// <summary>
    /// Keeps both DataSets in ViewState so they travel with the page across postbacks. The private
    /// properties hide the base fields of the same names. Getters return null when nothing was
    /// stored.
    /// </summary>
    public class MyCustomerPersistentInfoDataSourceUserControl : MyCustomerInfoDataSourceControl
    {
        #region DataSource
        private DataSet fDataSource
        {
            set { ViewState["fDataSource"] = value; }
            get { return (DataSet)ViewState["fDataSource"]; }
        }

        public override DataSet DataSource
        {
            set { fDataSource = value; }
            get { return fDataSource; }
        }
        #endregion

        private DataSet fDataSourceRiskInfo
        {
            set { ViewState["fDataSourceRiskInfo"] = value; }
            get { return (DataSet)ViewState["fDataSourceRiskInfo"]; }
        }

        public override DataSet DataSourceRiskInfo
        {
            set { fDataSourceRiskInfo = value; }
            get { return fDataSourceRiskInfo; }
        }
    }

    /// <summary>
    /// Callers set DataRowArr, HeaderInfo and RootTableControl before calling DrawData; subclasses
    /// supply the inner table through DoCreateHtmlTable.
    /// </summary>
    public abstract class MyCustomerExtraInfoBase : MyCustomerInfoControl
    {
        protected DataRow[] fDataRowArr;
        protected DataRow fHeaderInfo;
        protected HtmlTable fRootTableControl;

        #region DataRowArr
        public DataRow[] DataRowArr
        {
            set { fDataRowArr = value; }
            get { return fDataRowArr; }
        }
        #endregion

        #region HeaderInfo
        public DataRow HeaderInfo
        {
            set { fHeaderInfo = value; }
            get { return fHeaderInfo; }
        }
        #endregion

        #region RootTableControl
        public HtmlTable RootTableControl
        {
            set { fRootTableControl = value; }
            get { return fRootTableControl; }
        }
        #endregion

        protected abstract HtmlTable DoCreateHtmlTable();

        public override void DrawData()
        {
            base.DrawData();

            Dorlevel.WEB.UI.Common.DGroup MyCustomerDataPanel = new Dorlevel.WEB.UI.Common.DGroup();
            MyCustomerDataPanel.Width = Unit.Percentage(100);
            // Caption and description both come from the header row's BASLIK field.
            MyCustomerDataPanel.GroupCaption = (new FRDataRow(fHeaderInfo)).FieldByName("BASLIK").AsString;
            MyCustomerDataPanel.Description = (new FRDataRow(fHeaderInfo)).FieldByName("BASLIK").AsString;
            MyCustomerDataPanel.ImageURL = "~/NImages/CRM/cari_ek_bilgiler.png";
            MyCustomerDataPanel.DescriptionCellStyle.Width = Unit.Pixel(DoGetDescriptionWidth());
            // The subclass table is built even when RootTableControl is not set; in that case the
            // whole panel is discarded.
            MyCustomerDataPanel.InnerPanel.Controls.Add(DoCreateHtmlTable());

            if (RCCoreLib.Assigned(RootTableControl))
            {
                HtmlTableRow RootTableRow = new HtmlTableRow();
                HtmlTableCell RootTableCell = new HtmlTableCell();
                RootTableCell.Controls.Add(MyCustomerDataPanel);
                RootTableRow.Cells.Add(RootTableCell);
                RootTableControl.Rows.Add(RootTableRow);
            }
        }
    }

    public class MyCustomerExtraSummaryInfo : MyCustomerExtraInfoBase
    {
        #region Private Methods
        /// <summary>
        /// DataDrawType selects the layout. 0 draws a grid with one header row of column names and
        /// one row per record. 1 draws, for each record, one caption/value row per column followed
        /// by a 10px spacer row. 2 draws only the first item of each record, one per row. Any other
        /// value adds no data rows. The column loops stop at Columns.Count - 1, so the last column
        /// is never shown; with 4 columns, columns 0 to 2 appear.
        /// </summary>
        private HtmlTable PrepareMyCustomerExtraInfoTable(DataRow[] DrMyCustomerExtraInfoArr, int RecordId, byte DataDrawType)
        {
            HtmlTableRow DataRow;
            HtmlTableCell DataCell;

            HtmlTable MyCustomerExtraInfoTable = new HtmlTable();
            MyCustomerExtraInfoTable.CellPadding = 0;
            MyCustomerExtraInfoTable.CellSpacing = 5;

            switch (DataDrawType)
            {
                case 0:
                    DataRow = new HtmlTableRow();
                    MyCustomerExtraInfoTable.Rows.Add(DataRow);
                    // Reads the first record for the column names, so layout 0 throws on an empty
                    // array; layout 1 reads it only inside its loop, so an empty array simply
                    // yields no rows.
                    for (int i = 0; i < DrMyCustomerExtraInfoArr[0].Table.Columns.Count - 1; i++)
                    {
                        DataColumn Column = DrMyCustomerExtraInfoArr[0].Table.Columns[i];

                        DataCell = new HtmlTableCell();
                        DataCell.Controls.Add(DoCreateInfoComponent(Column.ColumnName, InfoType.itCaption));
                        DataRow.Cells.Add(DataCell);
                    }

                    foreach (DataRow Records in DrMyCustomerExtraInfoArr)
                    {
                        DataRow = new HtmlTableRow();
                        MyCustomerExtraInfoTable.Rows.Add(DataRow);
                        for (int j = 0; j < Records.Table.Columns.Count - 1; j++)
                        {
                            DataCell = new HtmlTableCell();
                            DataCell.Controls.Add(DoCreateInfoComponent(Records[j], InfoType.itData));
                            DataRow.Cells.Add(DataCell);
                        }
                    }
                    break;
                case 1:
                    foreach (DataRow Records in DrMyCustomerExtraInfoArr)
                    {
                        for (int j = 0; j < Records.Table.Columns.Count - 1; j++)
                        {
                            DataRow = new HtmlTableRow();
                            MyCustomerExtraInfoTable.Rows.Add(DataRow);

                            DataColumn Column = DrMyCustomerExtraInfoArr[0].Table.Columns[j];

                            DataCell = new HtmlTableCell();
                            DataCell.Controls.Add(DoCreateInfoComponent(Column.ColumnName, InfoType.itCaption));
                            DataRow.Cells.Add(DataCell);

                            DataCell = new HtmlTableCell();
                            DataCell.Controls.Add(DoCreateInfoComponent(Records[j], InfoType.itData));
                            DataRow.Cells.Add(DataCell);
                        }

                        DataRow = new HtmlTableRow();
                        MyCustomerExtraInfoTable.Rows.Add(DataRow);
                        DataCell = new HtmlTableCell();
                        DataCell.Height = "10px";
                        DataCell.ColSpan = Records.Table.Columns.Count - 1;
                        DataRow.Cells.Add(DataCell);
                    }

                    // Drops the trailing spacer so the detail link follows the last record. For
                    // example, 2 records with 3 shown columns give 3+1+3+1 = 8 rows, and 7 after
                    // removal.
                    if (MyCustomerExtraInfoTable.Rows.Count > 0)
                        MyCustomerExtraInfoTable.Rows.RemoveAt(MyCustomerExtraInfoTable.Rows.Count - 1);

                    break;
                case 2:
                    foreach (DataRow Records in DrMyCustomerExtraInfoArr)
                    {
                        DataRow = new HtmlTableRow();
                        MyCustomerExtraInfoTable.Rows.Add(DataRow);
                        DataCell = new HtmlTableCell();
                        // A record with no items is shown as an empty string.
                        DataCell.Controls.Add(DoCreateInfoComponent(Records.ItemArray.Length > 0 ? Records.ItemArray[0] : string.Empty, InfoType.itData));
                        DataRow.Cells.Add(DataCell);
                    }
                    break;
            }

            #region Detail Link Place Holder
            // Every layout ends with a detail link row whose part id is the record id.
            DoAddDetailLinkComponent(MyCustomerExtraInfoTable, RecordId.ToString());
            #endregion

            return MyCustomerExtraInfoTable;
        }
        #endregion
        #region DrawData

        protected override HtmlTable DoCreateHtmlTable()
        {
            // The header row's RECORDID becomes the detail link's part id, and
            // OZET_VERIGOSTERISEKLI chooses the layout.
            return PrepareMyCustomerExtraInfoTable(fDataRowArr, (new FRDataRow(fHeaderInfo)).FieldByName("RECORDID").AsInt32, (new FRDataRow(fHeaderInfo)).FieldByName("OZET_VERIGOSTERISEKLI").AsByte);
        }

        #endregion    
    }

    public class MyCustomerExtraDetailInfo : MyCustomerExtraInfoBase
    {
        #region Private Methods
        /// <summary>
        /// Always draws the grid layout: a header row of column names, then one row per record,
        /// with the last column left out. It uses padding 5 rather than spacing 5 and adds no
        /// detail link. An empty array throws when the first record is read for the column names.
        /// </summary>
        private HtmlTable PrepareMyCustomerExtraInfoTable(DataRow[] DrMyCustomerExtraInfoArr)
        {
            HtmlTable MyCustomerExtraInfoTable = new HtmlTable();
            MyCustomerExtraInfoTable.CellPadding = 5;
            MyCustomerExtraInfoTable.CellSpacing = 0;

            HtmlTableRow DataRow = new HtmlTableRow();
            MyCustomerExtraInfoTable.Rows.Add(DataRow);
            for (int i = 0; i < DrMyCustomerExtraInfoArr[0].Table.Columns.Count - 1; i++)
            {
                DataColumn Column = DrMyCustomerExtraInfoArr[0].Table.Columns[i];

                HtmlTableCell DataCell = new HtmlTableCell();
                DataCell.Controls.Add(DoCreateInfoComponent(Column.ColumnName, InfoType.itCaption));
                DataRow.Cells.Add(DataCell);
            }

            foreach (DataRow Records in DrMyCustomerExtraInfoArr)
            {
                DataRow = new HtmlTableRow();
                MyCustomerExtraInfoTable.Rows.Add(DataRow);
                for (int i = 0; i < Records.Table.Columns.Count - 1; i++)
                {
                    HtmlTableCell DataCell = new HtmlTableCell();
                    DataCell.Controls.Add(DoCreateInfoComponent(Records[i], InfoType.itData));
                    DataRow.Cells.Add(DataCell);
                }
            }



            return MyCustomerExtraInfoTable;
        }
        #endregion
        #region DrawData
        protected override HtmlTable DoCreateHtmlTable()
        {
            return PrepareMyCustomerExtraInfoTable(fDataRowArr);
        }
        #endregion
    }
}
