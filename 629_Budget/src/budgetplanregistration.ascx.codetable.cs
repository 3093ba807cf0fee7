/*
 * Builds the HTML table cells and number controls for a budget plan worksheet grid: header cells
 * for provider types, terms, column letters and data-type captions; a name cell and value cells
 * for each component row; and footer, sum, ratio and former-year cells. Captions come from the
 * static string properties and the PTypeStrs and DataStrs tables, and digit counts come from NDS,
 * so these must be set before any builder that reads them is called. Columns get spreadsheet-style
 * letters from GetCellCaption. Value labels carry a "letter-row" coordinate and, for Dimension
 * components, a formula that points at neighbouring columns. Control IDs join component, term and
 * data-type numbers with "XX" separators, and client-side handlers are attached through
 * attributes.
 */
using System;
using System.Collections;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;

public static partial class WorkSheetCellFactory
{
    /// <summary>
    /// Used both as the character code of 'A' for column captions and as the 65-pixel width of the
    /// sum, total and former-year controls.
    /// </summary>
    private const int BEGIN_CHAR = 65;


    /// <summary>
    /// Caption for the sum column, read by the term-name overload without a term and by
    /// GetFooterAmountCell. These properties are static, so one value is shared by every request in
    /// the application domain.
    /// </summary>
    public static string Sum
    {
        get;
        set;
    }

    public static string TotalAmount
    {
        get;
        set;
    }

    public static string FormerYearValue
    {
        get;
        set;
    }

    public static string AccountRatio
    {
        get;
        set;
    }

    public static string TermRatio
    {
        get;
        set;
    }

    public static string Referance
    {
        get;
        set;
    }

    /// <summary>
    /// Digit counts per number kind, read through GetColumnDecimal by every value, sum and total
    /// control that sets a Decimal.
    /// </summary>
    public static Dorlevel.Data.NDS NDS
    {
        get;
        set;
    }


    public static string SaveBtnValue { get; set; }
    public static string ActiveCell { get; set; }
    public static string Formula { get; set; }
    public static string ComponentInfo { get; set; }
    public static string TermInfo { get; set; }
    public static string GetExActual { get; set; }
    public static string GetExPlan { get; set; }
    public static string DisttoTerms { get; set; }
    public static string PasteData { get; set; }
    public static string DisttoComps { get; set; }
    public static string RefreshVals { get; set; }
    public static string ModifyRates { get; set; }
    public static string OkBtn { get; set; }
    public static string CncnlBtn { get; set; }
    public static string CompTable { get; set; }
    public static string CompLbl { get; set; }
    public static string TermRatioLbl { get; set; }
    public static string EstAmount { get; set; }
    public static string Terms { get; set; }
    public static string ModifyCaption { get; set; }
    public static string RateLbl { get; set; }
    public static string CSumCaption { get; set; }

    /// <summary>
    /// Caption lookups keyed by ProviderType and ProviderDataType. A missing key makes the
    /// Hashtable indexer return null, so the ToString call in the cell builders throws.
    /// </summary>
    public static Hashtable PTypeStrs = new Hashtable();
    public static Hashtable DataStrs = new Hashtable();



    /// <summary>
    /// Quantity and Price columns use their own digit counts; every other data type, including the
    /// P-prefixed ones, falls back to the Amount count.
    /// </summary>
    private static int GetColumnDecimal(ProviderDataType PDType)
    {
        switch (PDType)
        {
            case ProviderDataType.Quantity:
                return NDS[NDSType.Quantity];
            case ProviderDataType.Price:
                return NDS[NDSType.Price];
            default:
                return NDS[NDSType.Amount];
        }
    }

    /// <summary>
    /// Read-only number label in the revised-value style, with the digit count of its column.
    /// </summary>
    private static RCDBNumberLabel GetRevisionLbl(ProviderDataType PDType, double Value)
    {
        RCDBNumberLabel Result = new RCDBNumberLabel();
        Result.Decimal = GetColumnDecimal(PDType);
        Result.CssClass = "stRevisedVal";
        Result.SetValue(Value);
        return Result;
    }

    /// <summary>
    /// Returns the client-side formula for a value cell. When TInfo is assigned and its provider
    /// has this exact data type, the text comes from InternalGetInfoString. Otherwise a product or
    /// quotient of neighbouring columns is built if the row has the needed Quantity/Price or
    /// Quantity/Amount columns.
    /// </summary>
    private static string GetComponentInfo(TermInfoDAL TInfo, ProviderDataType PDType, int CellIndex, int RowIndex, bool HasQuantity, bool HasAmount, bool HasPrice)
    {
        if (RCCoreLib.Assigned(TInfo) && TInfo.DataProvider.GetDataType() == PDType)
            return InternalGetInfoString(TInfo.DataProvider);
        else
        {
            // Amount, PQuantity and PAmount cells multiply the two columns to their left. For
            // example, CellIndex 4 in row 7 gives "D-7*C-7".
            if (RCCoreLib.Assigned(TInfo) && (TInfo.DataProvider.GetDataType() != PDType) &&
                ((PDType == ProviderDataType.Amount) || (PDType == ProviderDataType.PQuantity) || (PDType == ProviderDataType.PAmount)) &&
                HasPrice && HasQuantity)
                return GetCellCaption(CellIndex - 1) + "-" + RowIndex.ToString() + '*'
                    + GetCellCaption(CellIndex - 2) + "-" + RowIndex.ToString();
            // Price, PPrice and PTotal cells divide the next column by the previous one. For
            // example, CellIndex 3 in row 7 gives "E-7/C-7".
            if (RCCoreLib.Assigned(TInfo) && (TInfo.DataProvider.GetDataType() != PDType) &&
                ((PDType == ProviderDataType.Price) || (PDType == ProviderDataType.PPrice) || (PDType == ProviderDataType.PTotal)) &&
                HasAmount && HasQuantity)
                return GetCellCaption(CellIndex + 1) + "-" + RowIndex.ToString() + '/'
                    + GetCellCaption(CellIndex - 1) + "-" + RowIndex.ToString();
            // Reached when TInfo is not assigned or when no formula rule matches, so the cell
            // carries no formula.
            return string.Empty;
        }
    }

    /// <summary>
    /// Builds the label for one grid value. Its ID follows "txtValXX{ComponentId}XX{TId}XX{data
    /// type as byte}"; for example, component 12, term 3 and data type 2 give "txtValXX12XX3XX2".
    /// </summary>
    private static RCDBNumberLabel GetComponentValueLbl(ComponentAPFRegistrationDAL FComponent, int TId, ProviderDataType PDType, int CellIndex, TermInfoDAL TInfo, double Value, int RowIndex, bool HasQuantity, bool HasAmount, bool HasPrice, string CssClassName)
    {
        RCDBNumberLabel Result = new RCDBNumberLabel
        {
            ID = "txtValXX" + FComponent.ComponentId.ToString() + "XX" + TId.ToString() + "XX" + Convert.ToByte(PDType).ToString(),
            Decimal = GetColumnDecimal(PDType),
            NDSZeroType = NDSZeroType.AllowZero,
            CssClass = CssClassName
        };
        // Only Dimension components show the supplied Value; every other component type shows 0
        // whatever is passed in.
        if (FComponent.ComponentGSType != ComponentType.Dimension)
            Result.SetValue(0d);
        else
            Result.SetValue(Value);
        // Grid coordinate of the cell, for example "C-7" for CellIndex 2 in row 7.
        Result.Attributes["Crdnt"] = GetCellCaption(CellIndex) + '-' + RowIndex.ToString();
        // Only Dimension cells can be edited on click and get a formula, so other component types
        // never carry an Info attribute.
        if (FComponent.ComponentGSType == ComponentType.Dimension)
        {
            Result.Attributes["onclick"] = "javascript:EnableEdit(this);";
            Result.Attributes["Info"] = GetComponentInfo(TInfo, PDType, CellIndex, RowIndex, HasQuantity, HasAmount, HasPrice);
        }
        // Each value label starts with a "0.00" ratio attribute.
        Result.Attributes["Ratio"] = "0.00";
        // The paste context menu needs all four conditions: a Dimension component, New status, and
        // a role that is neither SubWriter nor Undefined.
        if (FComponent.ComponentGSType == ComponentType.Dimension &&
            FComponent.ComponentStatus == ComponentStatus.New &&
            FComponent.UserRole != BudgetUserRole.SubWriter &&
            FComponent.UserRole != BudgetUserRole.Undefined)
            Result.Attributes["oncontextmenu"] = "javascript:showPastePopup(this);return false;";
        return Result;
    }

    /// <summary>
    /// Indents a component name by depth: eight non-breaking spaces per level beyond the first.
    /// Depth 3 gives 16; a depth of 1 or less gives an empty string.
    /// </summary>
    private static string GetEmptyString(int DepthCount)
    {
        string Result = string.Empty;
        for (int i = 0; i < DepthCount - 1; i++)
            Result += "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;";
        return Result;
    }

    /// <summary>
    /// Row-sum label with the ID "txtSumXX{CId}XX{data type as byte}".
    /// </summary>
    private static RCDBNumberLabel GetSummationLbl(int CId, ProviderDataType PDType, double Value)
    {
        RCDBNumberLabel Result = new RCDBNumberLabel();
        Result.Width = Unit.Pixel(BEGIN_CHAR);
        Result.Decimal = GetColumnDecimal(PDType);
        Result.ID = "txtSumXX" + CId.ToString() + "XX" + Convert.ToByte(PDType).ToString();
        Result.SetValue(Value);
        return Result;
    }

    /// <summary>
    /// Adds a numeric suffix once indexes pass 25, using integer division by 25. Index 30 gives
    /// 30/25 = 1, so "1"; index 25 and below give no suffix. The Math.Round call acts on a value
    /// that is already whole.
    /// </summary>
    private static string GetLetterSuffix(int Index)
    {
        return (Index > 25) ? (Math.Round(Convert.ToDouble(Index / 25))).ToString() : string.Empty;
    }

    /// <summary>
    /// Letter is 'A' plus Index mod 26, followed by the suffix. Index 2 gives "C", index 26 gives
    /// "A1", and index 50 gives 50 mod 26 = 24, so "Y", with suffix 50/25 = 2, giving "Y2".
    /// </summary>
    private static string GetCellCaption(int Index)
    {

        return Convert.ToChar(BEGIN_CHAR + (Index % 26)).ToString() + GetLetterSuffix(Index);
    }

    /// <summary>
    /// Header cell spanning all data-type columns of one provider type. Only Actual and Plan get a
    /// style class; other types get none.
    /// </summary>
    public static HtmlTableCell GetProviderTypeCell(ProviderType PType, int PDTypesLength)
    {
        HtmlTableCell Result = new HtmlTableCell();
        Result.InnerText = PTypeStrs[PType].ToString();
        Result.ColSpan = PDTypesLength;
        switch (PType)
        {
            case ProviderType.Actual:
                Result.Attributes["class"] = "stActual";
                break;
            case ProviderType.Plan:
                Result.Attributes["class"] = "stPlan";
                break;
        }
        return Result;
    }

    public static HtmlTableCell GetEmptyNumberHeader()
    {
        HtmlTableCell Result = new HtmlTableCell();
        Result.InnerHtml = "&nbsp";
        Result.Attributes["class"] = "stEmpty";
        Result.Width = "16px";
        return Result;
    }

    /// <summary>
    /// Blank header cell spanning the given number of columns.
    /// </summary>
    public static HtmlTableCell GetEmptyComponentHeader(int colspan)
    {
        HtmlTableCell Result = new HtmlTableCell();
        Result.InnerHtml = "&nbsp";
        Result.Attributes["class"] = "stEmpty";
        Result.ColSpan = colspan;
        return Result;
    }

    /// <summary>
    /// Names longer than 8 characters become the first 5 plus "..."; names of 8 or fewer stay
    /// whole. For example, "September" (9 characters) shows as "Septe...". The full name always
    /// goes into the tooltip.
    /// </summary>
    public static HtmlTableCell GetTermNameCell(string TermName, int TermId, int ColSpan, double Width)
    {
        HtmlTableCell Result = new HtmlTableCell();
        Result.InnerText = (TermName.Length > 8) ? TermName.Substring(0, 5) + "..." : TermName;
        Result.Attributes["class"] = "tname";
        Result.Attributes["title"] = TermName;
        Result.Attributes["TId"] = TermId.ToString();
        Result.ColSpan = ColSpan;
        Result.Width = Width.ToString() + "px";
        return Result;
    }


    /// <summary>
    /// Same truncation rule applied to the Sum caption. Sum must be set first, because a null Sum
    /// throws on its Length.
    /// </summary>
    public static HtmlTableCell GetTermNameCell(int ColSpan, double Width)
    {
        HtmlTableCell Result = new HtmlTableCell();
        Result.InnerText = (Sum.Length > 8) ? Sum.Substring(0, 5) + "..." : Sum;
        Result.Attributes["title"] = Sum;
        Result.Attributes["class"] = "stSum";
        Result.ColSpan = ColSpan;
        Result.Width = Width.ToString() + "px";
        return Result;
    }

    /// <summary>
    /// Column-letter header cell whose caption comes from GetCellCaption, so header letters match
    /// the coordinates used in value cells.
    /// </summary>
    public static HtmlTableCell GetLetterCell(int Index, string cssclass, int CellColSpan)
    {
        HtmlTableCell Result = new HtmlTableCell();
        Result.InnerText = GetCellCaption(Index);
        Result.Attributes["class"] = cssclass;
        Result.ColSpan = CellColSpan;
        return Result;
    }

    public static HtmlTableCell GetProviderDataTypeCell(ProviderDataType PDType, int TermId)
    {
        HtmlTableCell Result = new HtmlTableCell();
        Result.InnerText = DataStrs[PDType].ToString();
        Result.Attributes["class"] = "pdtype";
        Result.Attributes["TId"] = TermId.ToString();
        return Result;
    }


    /// <summary>
    /// Header for the revised-value column group, spanning all data-type columns.
    /// </summary>
    public static HtmlTableCell GetReferanceCell(int PDTypesLength)
    {
        HtmlTableCell Result = new HtmlTableCell();
        Result.InnerText = Referance;
        Result.Attributes["class"] = "stRevised";
        Result.ColSpan = PDTypesLength;
        return Result;
    }

    /// <summary>
    /// Span ends up equal to PDTypes.Length; a null array throws inside the foreach.
    /// </summary>
    public static HtmlTableCell GetSumProviderCell(ProviderDataType[] PDTypes, ProviderType PType)
    {
        int Span = 0;
        foreach (ProviderDataType dt in PDTypes) Span++;
        HtmlTableCell Result = new HtmlTableCell();
        Result.InnerText = PTypeStrs[PType].ToString();
        Result.ColSpan = Span;
        switch (PType)
        {
            case ProviderType.Actual:
                Result.Attributes["class"] = "stActual";
                break;
            case ProviderType.Plan:
                Result.Attributes["class"] = "stPlan";
                break;
        }
        return Result;
    }

    /// <summary>
    /// Data-type caption for the summary columns; unlike GetProviderDataTypeCell, it carries no
    /// term id.
    /// </summary>
    public static HtmlTableCell GetSummaryCaptionCell(ProviderDataType PDType)
    {
        HtmlTableCell Result = new HtmlTableCell();
        Result.InnerText = DataStrs[PDType].ToString();
        Result.Attributes["class"] = "pdtype2";
        return Result;
    }

    /// <summary>
    /// Displays the running row number passed in as ComponentCount.
    /// </summary>
    public static HtmlTableCell GetRowIndexCell(int ComponentCount)
    {
        HtmlTableCell Result = new HtmlTableCell();
        Result.InnerText = ComponentCount.ToString();
        Result.Attributes["class"] = "tnumber";
        return Result;
    }

    /// <summary>
    /// Name cell that exposes component metadata to client script as attributes, with enum values
    /// written as Int16 numbers and child ids joined with commas. The name is indented by
    /// GetEmptyString according to depth.
    /// </summary>
    public static HtmlTableCell GetComponentNameCell(ComponentAPFRegistrationDAL FComponent, int RowIndex, int ProviderDataLength)
    {
        HtmlTableCell Result = new HtmlTableCell();
        Result.Align = "left";
        Result.Style.Add(HtmlTextWriterStyle.TextAlign, "left");
        string temp = GetEmptyString(FComponent.Depth) + ' ' + FComponent.ComponentName;
        Result.Controls.Add(new RCDBLabel() { Text = temp, Width = Unit.Pixel(180) });
        Result.Attributes["class"] = "compname";
        Result.Width = "240px";
        Result.Attributes["CId"] = FComponent.ComponentId.ToString();
        Result.Attributes["BType"] = Convert.ToInt16(FComponent.ComponentType).ToString();
        Result.Attributes["RId"] = Convert.ToInt16(FComponent.UserRole).ToString();
        Result.Attributes["Status"] = Convert.ToInt16(FComponent.ComponentStatus).ToString();
        Result.Attributes["CT"] = Convert.ToInt16(FComponent.ComponentGSType).ToString();
        Result.Attributes["PId"] = FComponent.ParentId.ToString();
        Result.Attributes["Childs"] = string.Join(",", FComponent.ChildComponents);
        Result.Attributes["title"] = FComponent.ComponentName;
        // The component popup opens on click or right click only when the grid shows a single data
        // type and the user holds one of the roles accepted by ControlUserRole.
        if (ProviderDataLength == 1 && ControlUserRole(FComponent))
        {
            Result.Attributes["oncontextmenu"] = "javascript:showPopup(this);return false;";
            Result.Attributes["onclick"] = "javascript:showPopup(this);";
            Result.Style.Add(HtmlTextWriterStyle.Cursor, "pointer");
        }
        return Result;
    }

    /// <summary>
    /// True only for the RsmMngr, BranchMngr and Superintender roles.
    /// </summary>
    private static bool ControlUserRole(ComponentAPFRegistrationDAL FComponent)
    {
        if ((FComponent.UserRole == BudgetUserRole.RsmMngr) ||
            (FComponent.UserRole == BudgetUserRole.BranchMngr) ||
            (FComponent.UserRole == BudgetUserRole.Superintender))
            return true;
        return false;
    }

    /// <summary>
    /// Wraps the value label from GetComponentValueLbl in a 70-pixel cell. The same CSS class is
    /// applied to both the cell and the label.
    /// </summary>
    public static HtmlTableCell GetNumericEditCell(ComponentAPFRegistrationDAL FComponent, int TId, ProviderDataType PDType, double Value, int CellIndex, TermInfoDAL TInfo, int RowIndex,
        bool HasQuantity, bool HasAmount, bool HasPrice, string CssClassName)
    {
        HtmlTableCell Result = new HtmlTableCell();
        Result.Width = "70px";
        Result.Attributes["class"] = CssClassName;
        Result.Controls.Add(GetComponentValueLbl(FComponent, TId, PDType, CellIndex, TInfo, Value, RowIndex, HasQuantity, HasAmount, HasPrice, CssClassName));
        return Result;
    }

    /// <summary>
    /// Placeholder for a grid position that has no value.
    /// </summary>
    public static HtmlTableCell GetEmptyNumericCell()
    {
        HtmlTableCell Result = new HtmlTableCell();
        Result.Width = "70px";
        Result.Attributes["class"] = "stEmpty2";
        Result.InnerHtml = "&nbsp";
        return Result;
    }

    public static HtmlTableCell GetRevisionTableCell(ProviderDataType PDType, Double Value)
    {
        HtmlTableCell Result = new HtmlTableCell();
        RCDBNumberLabel RevLbl = GetRevisionLbl(PDType, Value);
        Result.Controls.Add(RevLbl);
        return Result;
    }

    /// <summary>
    /// Footer total for one term and data type, with the ID "TxtTermSumXX{TermId}XX{data type as
    /// byte}" and right alignment.
    /// </summary>
    public static HtmlTableCell GetFooterSumCell(int TermId, ProviderDataType PDType, double Value, int CellColSpan, int width)
    {
        HtmlTableCell Result = new HtmlTableCell();
        Result.ColSpan = CellColSpan;
        RCDBNumberLabel SumLbl = new RCDBNumberLabel();
        SumLbl.Width = Unit.Pixel(BEGIN_CHAR);
        SumLbl.Decimal = GetColumnDecimal(PDType);
        SumLbl.ID = "TxtTermSumXX" + TermId.ToString() + "XX" + Convert.ToByte(PDType).ToString();
        SumLbl.SetValue(Value);
        Result.Attributes["class"] = "stSumVal";
        Result.Width = width.ToString() + "px";
        Result.Style.Add(HtmlTextWriterStyle.TextAlign, "right");
        Result.Align = "right";
        Result.Controls.Add(SumLbl);
        return Result;
    }

    /// <summary>
    /// Term sum in the header area, with the ID "TxtHTermSumXX…". No value is set here, so the
    /// label starts empty.
    /// </summary>
    public static HtmlTableCell GetTermSumCell(int TermId, ProviderDataType PDType)
    {
        HtmlTableCell Result = new HtmlTableCell();
        Result.Width = "70px";
        RCDBNumberLabel SumLbl = new RCDBNumberLabel();
        SumLbl.Decimal = GetColumnDecimal(PDType);
        SumLbl.ID = "TxtHTermSumXX" + TermId.ToString() + "XX" + Convert.ToByte(PDType).ToString();
        SumLbl.Width = Unit.Pixel(BEGIN_CHAR);
        Result.Attributes["class"] = "sumbold";
        Result.Controls.Add(SumLbl);
        Result.Attributes["TId"] = TermId.ToString();
        return Result;
    }


    /// <summary>
    /// Base ratio cell; callers can replace its "ratio" class, as GetTermRatioCell does.
    /// </summary>
    private static HtmlTableCell InternalGetRatioCell()
    {
        HtmlTableCell RatioCell = new HtmlTableCell();
        RatioCell.Attributes["class"] = "ratio";
        return RatioCell;
    }

    /// <summary>
    /// Ratio labels and edits always use 2 decimals, whatever the NDS setting.
    /// </summary>
    private static RCDBNumberLabel InternalGetRatioLbl()
    {
        RCDBNumberLabel RatioLbl = new RCDBNumberLabel();
        RatioLbl.CssClass = "ratlbl";
        RatioLbl.Decimal = 2;
        return RatioLbl;
    }

    private static RCDBNumberLabel InternalGetDisRatioLbl()
    {
        RCDBNumberLabel DisRatioLbl = new RCDBNumberLabel();
        DisRatioLbl.CssClass = "disratlbl";
        DisRatioLbl.Decimal = 2;
        return DisRatioLbl;
    }

    private static RCNumericEdit InternalGetRatioTxt()
    {
        RCNumericEdit RatioTxt = new RCNumericEdit();
        RatioTxt.CssClass = "rattext";
        RatioTxt.Width = Unit.Pixel(45);
        RatioTxt.Decimal = 2;
        return RatioTxt;
    }

    /// <summary>
    /// Term ratio cell holding an editable ratio box ("TxtHTermRatXX{TermId}") next to a hidden
    /// label ("TxtHTRLblXX{TermId}"). Only the editable box is visible when the page is rendered.
    /// </summary>
    public static HtmlTableCell GetTermRatioCell(int TermId)
    {
        HtmlTableCell RatioCell = InternalGetRatioCell();
        RCNumericEdit RatioTxt = InternalGetRatioTxt();
        RatioTxt.ID = "TxtHTermRatXX" + TermId.ToString();
        RatioCell.Attributes["class"] = "sumbold";
        RatioCell.Attributes["TId"] = TermId.ToString();
        RatioCell.Controls.Add(RatioTxt);
        RCDBNumberLabel RatioLbl = InternalGetDisRatioLbl();
        RatioLbl.ID = "TxtHTRLblXX" + TermId.ToString();
        RatioLbl.Style.Add(HtmlTextWriterStyle.Display, "none");
        RatioCell.Controls.Add(RatioLbl);
        return RatioCell;
    }

    /// <summary>
    /// Right-aligned cell around the row-sum label from GetSummationLbl.
    /// </summary>
    public static HtmlTableCell GetSummationCell(int CId, ProviderDataType PDType, double Value)
    {
        HtmlTableCell Result = new HtmlTableCell();
        Result.Controls.Add(GetSummationLbl(CId, PDType, Value));
        Result.Attributes["class"] = "stSumVal";
        Result.Width = "70px";
        Result.Align = "right";
        return Result;
    }

    /// <summary>
    /// Shown in place of a value when the user has no right to it; its markup is the same as
    /// GetEmptyNumericCell.
    /// </summary>
    public static HtmlTableCell GetNoRightCell()
    {
        HtmlTableCell Result = new HtmlTableCell();
        Result.Width = "70px";
        Result.Attributes["class"] = "stEmpty2";
        Result.InnerHtml = "&nbsp";
        return Result;
    }

    /// <summary>
    /// Caption cell "%" shared by both GetRatioCaptionCell overloads; the term overload adds a TId
    /// attribute.
    /// </summary>
    private static HtmlTableCell InternalGetRatioCaptionCell()
    {
        HtmlTableCell Result = new HtmlTableCell();
        Result.Width = "50px";
        Result.Align = "right";
        Result.InnerText = "%";
        return Result;
    }


    public static HtmlTableCell GetRatioCaptionCell()
    {
        return InternalGetRatioCaptionCell();
    }

    public static HtmlTableCell GetRatioCaptionCell(int TermId)
    {
        HtmlTableCell Result = InternalGetRatioCaptionCell();
        Result.Attributes["TId"] = TermId.ToString();
        return Result;
    }

    /// <summary>
    /// Total-amount caption shared by both GetAmountCaptionCell overloads. It reads TotalAmount, so
    /// that property must be set first.
    /// </summary>
    private static HtmlTableCell InternalGetAmountCaptionCell()
    {
        HtmlTableCell Result = new HtmlTableCell();
        Result.Width = "70px";
        Result.Align = "right";
        Result.InnerText = TotalAmount;
        return Result;
    }

    public static HtmlTableCell GetFXTypeCaptionCell(string FXTypeName)
    {
        HtmlTableCell Result = new HtmlTableCell();
        Result.Width = "50px";
        Result.Align = "right";
        Result.InnerText = FXTypeName;
        return Result;
    }

    /// <summary>
    /// Passing true gives an empty caption instead of FormerYearValue.
    /// </summary>
    public static HtmlTableCell GetFormerYearCaptionCell(bool empty)
    {
        HtmlTableCell Result = new HtmlTableCell();
        Result.Width = "70px";
        Result.Align = "right";
        Result.InnerText = empty ? string.Empty : FormerYearValue;
        return Result;
    }

    public static HtmlTableCell GetAmountCaptionCell()
    {
        return InternalGetAmountCaptionCell();
    }

    public static HtmlTableCell GetAmountCaptionCell(int TermId)
    {
        HtmlTableCell Result = InternalGetAmountCaptionCell();
        Result.Attributes["TId"] = TermId.ToString();
        return Result;
    }

    /// <summary>
    /// Configures controls supplied by the caller rather than creating them: the total box is reset
    /// to 0 and focus triggers sumValuesEnter. The fixed IDs "TotalTxt" and "TRatTxt" must be
    /// unique within one naming container, so this cell can be placed only once per container.
    /// </summary>
    public static HtmlTableCell GetSumAmountTableCell(RCNumericEdit TotalValTxt, RCDBNumberLabel TotalRatTxt, ProviderDataType PDType)
    {
        HtmlTableCell Result = new HtmlTableCell();
        Result.Align = "right";
        Result.Width = "70px";
        TotalValTxt.SetValue(0);
        TotalValTxt.ID = "TotalTxt";
        Result.Attributes["class"] = "sumbold";
        TotalValTxt.Attributes["onfocus"] = "javascript:sumValuesEnter(this);";
        TotalValTxt.Width = Unit.Pixel(BEGIN_CHAR);
        TotalValTxt.Decimal = GetColumnDecimal(PDType);
        TotalRatTxt.Width = Unit.Pixel(BEGIN_CHAR);
        TotalRatTxt.Decimal = GetColumnDecimal(PDType);
        TotalRatTxt.ID = "TRatTxt";
        // The total ratio label is added hidden, beside the visible total box.
        TotalRatTxt.Style.Add(HtmlTextWriterStyle.Display, "none");
        Result.Controls.Add(TotalValTxt);
        Result.Controls.Add(TotalRatTxt);
        return Result;
    }

    /// <summary>
    /// Sets a fixed ID, "AmountValTxt", and 2 decimals on the caller's ratio label.
    /// </summary>
    public static HtmlTableCell GetSumRatioTableCell(RCDBNumberLabel RatioValTxt)
    {
        HtmlTableCell Result = new HtmlTableCell();
        Result.Align = "right";
        Result.Width = "50px";
        RatioValTxt.ID = "AmountValTxt";
        RatioValTxt.CssClass = "rattext";
        RatioValTxt.Width = Unit.Pixel(30);
        RatioValTxt.Decimal = 2;
        Result.Controls.Add(RatioValTxt);
        return Result;
    }

    /// <summary>
    /// Editable former-year box with the ID "FormerXX{ComponentId}". Leaving the box calls
    /// doForFormerExit and entering it calls showFormerValInfo.
    /// </summary>
    public static HtmlTableCell GetFormerYearValueCell(RCNumericEdit FYearTxt, int ComponentId, ProviderDataType PDType)
    {
        FYearTxt.Decimal = GetColumnDecimal(PDType);
        HtmlTableCell Result = new HtmlTableCell();
        Result.Width = "70px";
        Result.Attributes["class"] = "sumbold";
        FYearTxt.Width = Unit.Pixel(BEGIN_CHAR);
        FYearTxt.ID = "FormerXX" + ComponentId.ToString();
        // The ID is assigned before this line, so the second script argument is the server ID
        // "FormerXX…"; the first argument is the rendered client id.
        FYearTxt.Attributes["onblur"] = "javascript:doForFormerExit(this.id,'" + FYearTxt.ID + "');";
        FYearTxt.Attributes["onfocus"] = "javascript:showFormerValInfo(this.id)";
        Result.Controls.Add(FYearTxt);
        return Result;
    }

    /// <summary>
    /// Read-only variant with the same "FormerXX{ComponentId}" ID, so only one of the two variants
    /// can exist for a given component in a naming container.
    /// </summary>
    public static HtmlTableCell GetFormerYearValueCell(RCDBNumberLabel FYearLbl, int ComponentId, ProviderDataType PDType)
    {
        FYearLbl.Decimal = GetColumnDecimal(PDType);
        HtmlTableCell Result = new HtmlTableCell();
        Result.Width = "70px";
        Result.Attributes["class"] = "sumbold";
        FYearLbl.Width = Unit.Pixel(BEGIN_CHAR);
        FYearLbl.ID = "FormerXX" + ComponentId.ToString();
        Result.Controls.Add(FYearLbl);
        return Result;
    }

    /// <summary>
    /// Row-total box with the ID "SumXX{ComponentId}" and a pointer cursor; no script handler is
    /// attached here.
    /// </summary>
    public static HtmlTableCell GetEditableRowSumTxt(RCNumericEdit RowTotalTxt, int ComponentId, ProviderDataType PDType)
    {
        RowTotalTxt.Decimal = GetColumnDecimal(PDType);
        HtmlTableCell Result = new HtmlTableCell();
        Result.Width = "70px";
        Result.Attributes["class"] = "sumbold";
        RowTotalTxt.Style.Add(HtmlTextWriterStyle.Cursor, "pointer");
        RowTotalTxt.Width = Unit.Pixel(BEGIN_CHAR);
        RowTotalTxt.ID = "SumXX" + ComponentId.ToString();
        Result.Controls.Add(RowTotalTxt);
        return Result;
    }

    /// <summary>
    /// Footer caption cell showing the Sum text across the given span.
    /// </summary>
    public static HtmlTableCell GetFooterAmountCell(int ColSpan)
    {
        HtmlTableCell Result = new HtmlTableCell();
        Result.Style.Add(HtmlTextWriterStyle.TextAlign, "right");
        Result.Attributes["class"] = "stSum";
        Result.InnerText = Sum;
        Result.ColSpan = ColSpan;
        return Result;
    }

}
