using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;

public partial class NPTemelSet_Customer_Reports_InvoiceBasedInterestList
{
    protected NUserControls_NPTemelSet_Customer_Reports_Common_CustomerFilter cfilter;
    protected LanguageBagExtender LangBag;

    protected RCLabel rclbTraDateInterval;
    protected RCDateChooser rcdcTraLowerDate;
    protected RCDateChooser rcdcTraUpperDate;
    protected RCLabel rclbDueDateInterval;
    protected RCDateChooser rcdcDueLowerDate;
    protected RCDateChooser rcdcDueUpperDate;
    protected RCLabel rclbTraBaseDate;
    protected RCDateChooser rcdcTraBaseDate;
    protected RCLabel rclbOpeningBaseDate;
    protected RCDateChooser rcdcOpeningBaseDate;
    protected RCLabel rclbMonthlyInterestRate;
    protected RCPercentEdit rcpeMonthlyInterestRate;
    protected RCLabel rclbEarlyPaymentInterestRate;
    protected RCPercentEdit rcpeEarlyPaymentInterestRate;
    protected RCLabel rclbOptionForLatePay;
    protected RCNumericEdit rcneOptionForLatePay;
    protected RCLabel rclbStartInvoiceDueDay;
    protected RCNumericEdit rcneStartInvoiceDueDay;
    protected RCLabel rclbEndInvoiceDueDay;
    protected RCNumericEdit rcneEndInvoiceDueDay;

    protected RCLabel rclbReportWithSummary;
    protected RCCheckBox rcchbReportWithSummary;
    protected RCLabel rclbNotAffectedByEarlyPay;
    protected RCCheckBox rcchbNotAffectedByEarlyPay;
    protected RCLabel rclbInterestRatesInConditions;
    protected RCCheckBox rcchbInterestRatesInConditions;
    protected RCHtmlTableRow rctrInterestRatesInConditions;
    protected RCLabel rclbExcludePayRecordsAfterBaseDate;
    protected RCCheckBox rcchbExcludePayRecordsAfterBaseDate;
    protected RCLabel rclbCorrespondingAccountsBaseDateType;
    protected RCRadioButtonList rcrblCorrespondingAccountsBaseDateType;
    protected RCLabel rclbBasedOperation;
    protected RCRadioButtonList rcrblBasedOperation;
    protected RCLabel rclbAgingListingType;
    protected RCRadioButtonList rcrblAgingListingType;
    protected RCLabel rclbInvoiceSituation;
    protected RCRadioButtonList rcrblInvoiceSituation;
    protected HtmlTable tblFilter;
    protected DGroup DGFilteringOptions;

    protected RCLabel rclbGroupingOnFXType;
    protected RCCheckBox rcchbGroupingOnFXType;
    protected RCHtmlTableRow rctrGroupingOnFXType;
    protected RCLabel rclbPageBreakOnCustGrouping;
    protected RCCheckBox rcchbPageBreakOnCustGrouping;
    protected HtmlTable tblGrouping;
    protected DGroup DGGroupingOptions;

    protected RCLabel rclbListByInternalAccountingType;
    protected RCCheckBox rcchbListByInternalAccountingType;
    protected RCLabel rclbListOnCompanyFXType;
    protected RCCheckBox rcchbListOnCompanyFXType;
    protected RCLabel rclbFXType;
    protected RCNumericEdit rcneFXType;
    protected DGroup DGFXOptions;
    protected RCHtmlTableRow rctrFX;

    protected HtmlTable tblFilter1;
    protected NUserControls_NPTemelSet_Common_Reports_BaseRepProjCodeFilter ProjFilterBlock;
    protected UpdatePanel UpdPanFilter;

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        MasterPageFile = "~/NMasterPages/Filtering.master";
        Title = "Invoice Based Interest List";
        EnableEventValidation = false;

        AddContentTemplate("cphCustom1", new CompiledTemplateBuilder(BuildCustomerFilterContent));
        AddContentTemplate("cphCustom2", new CompiledTemplateBuilder(BuildParametersContent));
        AddContentTemplate("cphCustom3", new CompiledTemplateBuilder(BuildOptionsContent));
        AddContentTemplate("cphCustom4", new CompiledTemplateBuilder(BuildEmptyContent));
        AddContentTemplate("cphCustom5", new CompiledTemplateBuilder(BuildEmptyContent));
    }

    private void BuildCustomerFilterContent(Control container)
    {
        cfilter = (NUserControls_NPTemelSet_Customer_Reports_Common_CustomerFilter)LoadControl("~/NUserControls/NPTemelSet/Customer/Reports/Common/CustomerFilter.ascx");
        cfilter.ID = "cfilter";
        container.Controls.Add(cfilter);
    }

    private void BuildEmptyContent(Control container)
    {
    }

    private void BuildParametersContent(Control container)
    {
        LangBag = new LanguageBagExtender();
        LangBag.ID = "LangBag";
        container.Controls.Add(LangBag);

        rclbTraDateInterval = CreateLabel("rclbTraDateInterval", "TraLowerDate", "Tarih Aralığı", Unit.Pixel(150));
        rcdcTraLowerDate = CreateDateChooser("rcdcTraLowerDate", "TraLowerDate");
        rcdcTraUpperDate = CreateDateChooser("rcdcTraUpperDate", "TraUpperDate");
        rclbDueDateInterval = CreateLabel("rclbDueDateInterval", "DueLowerDate", "Vade Tarih Aralığı", Unit.Pixel(150));
        rcdcDueLowerDate = CreateDateChooser("rcdcDueLowerDate", "DueLowerDate");
        rcdcDueUpperDate = CreateDateChooser("rcdcDueUpperDate", "DueUpperDate");
        rclbTraBaseDate = CreateLabel("rclbTraBaseDate", "TraBaseDate", "Baz Alınacak Tarih", Unit.Pixel(150));
        rcdcTraBaseDate = CreateDateChooser("rcdcTraBaseDate", "TraBaseDate");
        rclbOpeningBaseDate = CreateLabel("rclbOpeningBaseDate", "OpeningBaseDate", "Devir Baz Tarihi", Unit.Pixel(150));
        rcdcOpeningBaseDate = CreateDateChooser("rcdcOpeningBaseDate", "OpeningBaseDate");

        rclbMonthlyInterestRate = CreateLabel("rclbMonthlyInterestRate", "MonthlyInterestRate", "Aylık Faiz Oranı", Unit.Pixel(150));
        rcpeMonthlyInterestRate = CreatePercentEdit("rcpeMonthlyInterestRate", "MonthlyInterestRate");
        rclbEarlyPaymentInterestRate = CreateLabel("rclbEarlyPaymentInterestRate", "EarlyPaymentInterestRate", "Erken Ödeme Faiz Oranı", Unit.Empty);
        rcpeEarlyPaymentInterestRate = CreatePercentEdit("rcpeEarlyPaymentInterestRate", "EarlyPaymentInterestRate");
        rclbOptionForLatePay = CreateLabel("rclbOptionForLatePay", "OptionForLatePay", "Gecikme Opsiyonu", Unit.Pixel(150));
        rcneOptionForLatePay = CreateNumericEdit("rcneOptionForLatePay", "OptionForLatePay");
        rclbStartInvoiceDueDay = CreateLabel("rclbStartInvoiceDueDay", "StartInvoiceDueDay", "Fatura Vade Günü Başlangıç", Unit.Empty);
        rcneStartInvoiceDueDay = CreateNumericEdit("rcneStartInvoiceDueDay", "StartInvoiceDueDay");
        rclbEndInvoiceDueDay = CreateLabel("rclbEndInvoiceDueDay", "EndInvoiceDueDay", "Fatura Vade Günü Bitiş", Unit.Empty);
        rcneEndInvoiceDueDay = CreateNumericEdit("rcneEndInvoiceDueDay", "EndInvoiceDueDay");

        HtmlTable rateTable = new HtmlTable();
        rateTable.Rows.Add(CreateRow(
            CreateCell("left", null, 0, rclbMonthlyInterestRate),
            CreateCell("left", "width: 150px", 0, rcpeMonthlyInterestRate)));
        rateTable.Rows.Add(CreateRow(
            CreateCell("left", null, 0, rclbEarlyPaymentInterestRate),
            CreateCell("left", null, 0, rcpeEarlyPaymentInterestRate)));
        rateTable.Rows.Add(CreateRow(
            CreateCell("left", null, 0, rclbOptionForLatePay),
            CreateCell("left", null, 0, rcneOptionForLatePay)));
        rateTable.Rows.Add(CreateRow(
            CreateCell("left", null, 0, rclbStartInvoiceDueDay),
            CreateCell("left", null, 0, rcneStartInvoiceDueDay)));
        rateTable.Rows.Add(CreateRow(
            CreateCell("left", null, 0, rclbEndInvoiceDueDay),
            CreateCell("left", null, 0, rcneEndInvoiceDueDay)));

        HtmlTable parameterTable = new HtmlTable();
        parameterTable.Attributes["style"] = "width: 100%";
        parameterTable.Rows.Add(CreateRow(
            CreateCell("left", "width: 150px", 0, rclbTraDateInterval),
            CreateCell("left", "width: 150px", 0, rcdcTraLowerDate),
            CreateCell("left", null, 0, rcdcTraUpperDate)));
        parameterTable.Rows.Add(CreateRow(
            CreateCell("left", null, 0, rclbDueDateInterval),
            CreateCell("left", null, 0, rcdcDueLowerDate),
            CreateCell("left", null, 0, rcdcDueUpperDate)));
        parameterTable.Rows.Add(CreateRow(
            CreateCell("left", null, 0, rclbTraBaseDate),
            CreateCell("left", null, 2, rcdcTraBaseDate)));
        parameterTable.Rows.Add(CreateRow(
            CreateCell("left", null, 0, rclbOpeningBaseDate),
            CreateCell("left", null, 2, rcdcOpeningBaseDate)));
        parameterTable.Rows.Add(CreateRow(
            CreateCell("left", null, 3, rateTable)));
        container.Controls.Add(parameterTable);
    }

    private void BuildOptionsContent(Control container)
    {
        UpdPanFilter = new UpdatePanel();
        UpdPanFilter.ID = "UpdPanFilter";
        UpdPanFilter.UpdateMode = UpdatePanelUpdateMode.Conditional;
        UpdPanFilter.ContentTemplate = new CompiledTemplateBuilder(BuildFilterPanelContent);
        container.Controls.Add(UpdPanFilter);
    }

    private void BuildFilterPanelContent(Control container)
    {
        DGFilteringOptions = CreateGroup("DGFilteringOptions", "Kısıtlayıcı Seçenekler", BuildFilteringOptions);
        DGFilteringOptions.Width = Unit.Percentage(100);

        DGGroupingOptions = CreateGroup("DGGroupingOptions", "Kırılım Seçenekleri", BuildGroupingOptions);
        DGGroupingOptions.Width = Unit.Percentage(100);

        DGFXOptions = CreateGroup("DGFXOptions", "Döviz Seçenekleri", BuildFXOptions);
        DGFXOptions.Attributes["style"] = "width:100%";

        HtmlTableRow groupingRow = CreateRow(CreateCell("left", "width:100%", 2, DGGroupingOptions));
        groupingRow.VAlign = "top";

        rctrFX = new RCHtmlTableRow();
        rctrFX.ID = "rctrFX";
        rctrFX.UIPOPKey = "ListOnCompanyFXType";
        rctrFX.Align = "left";
        rctrFX.Attributes["style"] = "width:290px";
        FillRow(rctrFX, CreateCell("left", "width:100%", 2, DGFXOptions));

        tblFilter1 = new HtmlTable();
        tblFilter1.ID = "tblFilter1";
        tblFilter1.Attributes["style"] = "width:100%";
        tblFilter1.Rows.Add(CreateRow(CreateCell("left", null, 2, DGFilteringOptions)));
        tblFilter1.Rows.Add(groupingRow);
        tblFilter1.Rows.Add(rctrFX);
        container.Controls.Add(tblFilter1);

        container.Controls.Add(new LiteralControl("<br />"));

        ProjFilterBlock = (NUserControls_NPTemelSet_Common_Reports_BaseRepProjCodeFilter)LoadControl("~/NUserControls/NPTemelSet/Common/Reports/BaseRepProjCodeFilter.ascx");
        ProjFilterBlock.ID = "ProjFilterBlock";
        container.Controls.Add(ProjFilterBlock);

        container.Controls.Add(new LiteralControl("<br />"));
    }

    private void BuildFilteringOptions(Control container)
    {
        rclbReportWithSummary = CreateLabel("rclbReportWithSummary", "ReportWithSummary", "İcmal", Unit.Empty);
        rcchbReportWithSummary = CreateCheckBox("rcchbReportWithSummary", "ReportWithSummary", rcchbReportWithSummary_CheckedChanged);

        rclbNotAffectedByEarlyPay = CreateLabel("rclbNotAffectedByEarlyPay", "NotAffectedByEarlyPay", "Erken Ödemeler Etkilemesin", Unit.Empty);
        rcchbNotAffectedByEarlyPay = CreateCheckBox("rcchbNotAffectedByEarlyPay", "NotAffectedByEarlyPay", null);

        rclbInterestRatesInConditions = CreateLabel("rclbInterestRatesInConditions", "InterestRatesInConditions", "Faiz Oranı Koşul Bilgilerinden Alınsın", Unit.Empty);
        rcchbInterestRatesInConditions = CreateCheckBox("rcchbInterestRatesInConditions", "InterestRatesInConditions", null);
        rctrInterestRatesInConditions = new RCHtmlTableRow();
        rctrInterestRatesInConditions.ID = "rctrInterestRatesInConditions";
        rctrInterestRatesInConditions.UIPOPKey = "InterestRatesInConditions";
        FillRow(rctrInterestRatesInConditions,
            CreateCell("left", null, 0, rclbInterestRatesInConditions),
            CreateCell("left", null, 0, rcchbInterestRatesInConditions));

        rclbExcludePayRecordsAfterBaseDate = CreateLabel("rclbExcludePayRecordsAfterBaseDate", "ExcludePayRecordsAfterBaseDate", null, Unit.Empty);
        rcchbExcludePayRecordsAfterBaseDate = CreateCheckBox("rcchbExcludePayRecordsAfterBaseDate", "ExcludePayRecordsAfterBaseDate", rcchbExcludePayRecordsAfterBaseDate_CheckedChanged);

        rclbCorrespondingAccountsBaseDateType = CreateLabel("rclbCorrespondingAccountsBaseDateType", "CorrespondingAccountsBaseDateType", null, Unit.Empty);
        rcrblCorrespondingAccountsBaseDateType = CreateRadioButtonList("rcrblCorrespondingAccountsBaseDateType", "CorrespondingAccountsBaseDateType", Unit.Pixel(150),
            CreateItem("Kayıt", "RecordDate", true),
            CreateItem("Vade", "DueDate", false));

        rclbBasedOperation = CreateLabel("rclbBasedOperation", "BasedOperation", null, Unit.Empty);
        rcrblBasedOperation = CreateRadioButtonList("rcrblBasedOperation", "BasedOperation", Unit.Pixel(150),
            CreateItem("Borç", "Debit", true),
            CreateItem("Alacak", "Credit", false));

        rclbAgingListingType = CreateLabel("rclbAgingListingType", "AgingListingType", null, Unit.Empty);
        rcrblAgingListingType = CreateRadioButtonList("rcrblAgingListingType", "AgingListingType", Unit.Pixel(150),
            CreateItem("Kayıt", "RecordDate", true),
            CreateItem("Vade", "DueDate", false));

        rclbInvoiceSituation = CreateLabel("rclbInvoiceSituation", "InvoiceSituation", null, Unit.Empty);
        rcrblInvoiceSituation = CreateRadioButtonList("rcrblInvoiceSituation", "InvoiceSituation", Unit.Pixel(200),
            CreateItem("Açık", "Unpaid", true),
            CreateItem("Kapalı", "Paid", false),
            CreateItem("Hepsi", "All", false));

        tblFilter = new HtmlTable();
        tblFilter.ID = "tblFilter";
        tblFilter.Attributes["style"] = "width:100%";
        tblFilter.Rows.Add(CreateRow(
            CreateCell("left", "width:240px", 0, rclbReportWithSummary),
            CreateCell("left", null, 0, rcchbReportWithSummary)));
        tblFilter.Rows.Add(CreateRow(
            CreateCell("left", null, 0, rclbNotAffectedByEarlyPay),
            CreateCell("left", null, 0, rcchbNotAffectedByEarlyPay)));
        tblFilter.Rows.Add(rctrInterestRatesInConditions);
        tblFilter.Rows.Add(CreateRow(
            CreateCell("left", null, 0, rclbExcludePayRecordsAfterBaseDate),
            CreateCell("left", null, 0, rcchbExcludePayRecordsAfterBaseDate)));
        tblFilter.Rows.Add(CreateRow(
            CreateCell("left", null, 0, rclbCorrespondingAccountsBaseDateType),
            CreateCell("left", null, 0, rcrblCorrespondingAccountsBaseDateType)));
        tblFilter.Rows.Add(CreateRow(
            CreateCell("left", null, 0, rclbBasedOperation),
            CreateCell("left", null, 0, rcrblBasedOperation)));
        tblFilter.Rows.Add(CreateRow(
            CreateCell("left", null, 0, rclbAgingListingType),
            CreateCell("left", null, 0, rcrblAgingListingType)));
        tblFilter.Rows.Add(CreateRow(
            CreateCell("left", null, 0, rclbInvoiceSituation),
            CreateCell(null, null, 0, rcrblInvoiceSituation)));
        container.Controls.Add(tblFilter);
    }

    private void BuildGroupingOptions(Control container)
    {
        rclbGroupingOnFXType = CreateLabel("rclbGroupingOnFXType", "GroupingOnFXType", null, Unit.Empty);
        rcchbGroupingOnFXType = CreateCheckBox("rcchbGroupingOnFXType", "GroupingOnFXType", rcchbGroupingOnFXType_CheckedChanged);
        rctrGroupingOnFXType = new RCHtmlTableRow();
        rctrGroupingOnFXType.ID = "rctrGroupingOnFXType";
        rctrGroupingOnFXType.UIPOPKey = "GroupingOnFXType";
        FillRow(rctrGroupingOnFXType,
            CreateCell("left", "width:250px", 0, rclbGroupingOnFXType),
            CreateCell("left", "width:30px", 0, rcchbGroupingOnFXType));

        rclbPageBreakOnCustGrouping = CreateLabel("rclbPageBreakOnCustGrouping", "PageBreakOnCustGrouping", null, Unit.Empty);
        rcchbPageBreakOnCustGrouping = CreateCheckBox("rcchbPageBreakOnCustGrouping", "PageBreakOnCustGrouping", null);

        tblGrouping = new HtmlTable();
        tblGrouping.ID = "tblGrouping";
        tblGrouping.Attributes["style"] = "width:280px";
        tblGrouping.Rows.Add(rctrGroupingOnFXType);
        tblGrouping.Rows.Add(CreateRow(
            CreateCell("left", "width:250px", 0, rclbPageBreakOnCustGrouping),
            CreateCell("left", "width:30px", 0, rcchbPageBreakOnCustGrouping)));
        container.Controls.Add(tblGrouping);
    }

    private void BuildFXOptions(Control container)
    {
        rclbListByInternalAccountingType = CreateLabel("rclbListByInternalAccountingType", "ListByInternalAccountingType", null, Unit.Empty);
        rcchbListByInternalAccountingType = CreateCheckBox("rcchbListByInternalAccountingType", "ListByInternalAccountingType", null);
        rclbListOnCompanyFXType = CreateLabel("rclbListOnCompanyFXType", "ListOnCompanyFXType", null, Unit.Empty);
        rcchbListOnCompanyFXType = CreateCheckBox("rcchbListOnCompanyFXType", "ListOnCompanyFXType", rcchbListOnCompanyFXType_CheckedChanged);
        rclbFXType = CreateLabel("rclbFXType", "FXType", null, Unit.Empty);
        rcneFXType = CreateNumericEdit("rcneFXType", "FXType");

        HtmlTable fxTable = new HtmlTable();
        fxTable.Attributes["style"] = "width:300px";
        fxTable.Rows.Add(CreateRow(
            CreateCell("left", "width:250px", 0, rclbListByInternalAccountingType),
            CreateCell("left", "width:50px", 0, rcchbListByInternalAccountingType)));
        fxTable.Rows.Add(CreateRow(
            CreateCell("left", null, 0, rclbListOnCompanyFXType),
            CreateCell("left", null, 0, rcchbListOnCompanyFXType)));
        fxTable.Rows.Add(CreateRow(
            CreateCell("left", null, 0, rclbFXType),
            CreateCell("left", null, 0, rcneFXType)));
        container.Controls.Add(fxTable);
    }

    private static DGroup CreateGroup(string id, string caption, BuildTemplateMethod buildContent)
    {
        DGroup group = new DGroup();
        group.ID = id;
        group.GroupCaption = caption;
        group.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(buildContent);
        return group;
    }

    private static RCLabel CreateLabel(string id, string uiPopKey, string text, Unit width)
    {
        RCLabel label = new RCLabel();
        label.ID = id;
        if (!width.IsEmpty)
            label.Width = width;
        if (text != null)
            label.Text = text;
        label.UIPOPKey = uiPopKey;
        return label;
    }

    private static RCDateChooser CreateDateChooser(string id, string uiPopKey)
    {
        RCDateChooser dateChooser = new RCDateChooser();
        dateChooser.ID = id;
        dateChooser.Width = Unit.Pixel(130);
        dateChooser.UIPOPKey = uiPopKey;
        return dateChooser;
    }

    private static RCPercentEdit CreatePercentEdit(string id, string uiPopKey)
    {
        RCPercentEdit percentEdit = new RCPercentEdit();
        percentEdit.ID = id;
        percentEdit.Width = Unit.Pixel(60);
        percentEdit.UIPOPKey = uiPopKey;
        return percentEdit;
    }

    private static RCNumericEdit CreateNumericEdit(string id, string uiPopKey)
    {
        RCNumericEdit numericEdit = new RCNumericEdit();
        numericEdit.ID = id;
        numericEdit.Width = Unit.Pixel(30);
        numericEdit.UIPOPKey = uiPopKey;
        return numericEdit;
    }

    private static RCCheckBox CreateCheckBox(string id, string uiPopKey, EventHandler checkedChanged)
    {
        RCCheckBox checkBox = new RCCheckBox();
        checkBox.ID = id;
        checkBox.UIPOPKey = uiPopKey;
        if (checkedChanged != null)
        {
            checkBox.AutoPostBack = true;
            checkBox.Checked = false;
            checkBox.CheckedChanged += checkedChanged;
        }
        return checkBox;
    }

    private static RCRadioButtonList CreateRadioButtonList(string id, string uiPopKey, Unit width, params ListItem[] items)
    {
        RCRadioButtonList radioButtonList = new RCRadioButtonList();
        radioButtonList.ID = id;
        radioButtonList.Width = width;
        radioButtonList.RepeatColumns = 4;
        radioButtonList.RepeatDirection = RepeatDirection.Horizontal;
        radioButtonList.UIPOPKey = uiPopKey;
        foreach (ListItem item in items)
            radioButtonList.Items.Add(item);
        return radioButtonList;
    }

    private static ListItem CreateItem(string text, string value, bool selected)
    {
        ListItem item = new ListItem(text, value);
        item.Selected = selected;
        return item;
    }

    private static HtmlTableRow CreateRow(params HtmlTableCell[] cells)
    {
        return FillRow(new HtmlTableRow(), cells);
    }

    private static HtmlTableRow FillRow(HtmlTableRow row, params HtmlTableCell[] cells)
    {
        foreach (HtmlTableCell cell in cells)
            row.Cells.Add(cell);
        return row;
    }

    private static HtmlTableCell CreateCell(string align, string style, int colSpan, params Control[] controls)
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        if (align != null)
            cell.Align = align;
        if (style != null)
            cell.Attributes["style"] = style;
        if (colSpan > 0)
            cell.ColSpan = colSpan;
        foreach (Control control in controls)
            cell.Controls.Add(control);
        return cell;
    }
}
