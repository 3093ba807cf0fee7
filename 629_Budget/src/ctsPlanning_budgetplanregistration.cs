/*
 * Builds budget-plan worksheets as HTML tables by overriding layout hooks of a multi-column
 * worksheet creator, with every cell made by WorkSheetCellFactory. The cells go into the shared
 * provider-type row FPTypeRow and the SheetTable. The first abstract class adds provider-type
 * header cells and puts both the editable rows and the data-type row at index 3. The revised
 * subclass fills each component's cells for a term with revised budget values, which it reads from
 * ValueData through reflection. The registration creator adds sum cells and appends the
 * provider-type row to the table. The two revision creators keep the inherited layout unchanged.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Caching;
using Ext = System.Web.UI.ExtenderControl;
using System.Net.Security;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Schema;
using Dorlevel.UISys;
using Dorlevel.UIService;
using System.ServiceModel;
using Dorlevel.WebSys;

using Dorlevel;
using Dorlevel.DAL;
using Dorlevel.DAL.Web;
using Dorlevel.DAL.Core;
using Dorlevel.UI.Web;
using Dorlevel.Service;
using Dorlevel.Service.Budget;
using Dorlevel.Service.MultiTendering;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using System.Reflection;

using Dorlevel.DAL.Core.Budget;

public abstract class MultiplePTypeRevisedSupportedWSBaseCreator : MultipleColumnsWSBaseCreator
{
    protected override void PrepareProviderCells(ProviderType PType)
    {
        // One header cell per provider type, created with the number of provider data types.
        FPTypeRow.Cells.Add(WorkSheetCellFactory.GetProviderTypeCell(PType, PDTypes.Length));
    }

    protected override void InitRows()
    {
        // These two empty headers are added before base.InitRows, so they hold the first two cells
        // of the provider-type row; calling base first would push them after whatever it adds.
        FPTypeRow.Cells.Add(WorkSheetCellFactory.GetEmptyNumberHeader());
        FPTypeRow.Cells.Add(WorkSheetCellFactory.GetEmptyComponentHeader());

        base.InitRows();
    }

    protected override int GetEditableRowBaseIndex()
    {
        // Must stay in step with GetPDTypeRowInd, which returns the same index 3.
        return 3;
    }
    protected override int GetPDTypeRowInd()
    {
        return 3;
    }

    public MultiplePTypeRevisedSupportedWSBaseCreator()
        : base()
    {
    }

    public MultiplePTypeRevisedSupportedWSBaseCreator(ProviderType[] PTypes, ProviderDataType[] PDTypes)
        : base(PTypes, PDTypes)
    {
    }
}

public abstract class RevisedSupportedWSBaseCreator : MultiplePTypeRevisedSupportedWSBaseCreator
{
    private void AddRevisionValueCells(HtmlTableRow CRow, ComponentAPFRegistrationDAL FComponent, int TermId)
    {
        // RevisedBudgetValues maps a component id to a Hashtable keyed by term id. If either
        // lookup finds nothing, FValue stays null and every matching data-type cell shows 0.
        Hashtable FValues = APFRegistrationInfo.RevisedBudgetValues[FComponent.ComponentId] as Hashtable;
        ValueData FValue = RCCoreLib.Assigned(FValues) ? FValues[TermId] as ValueData : null;
        PropertyInfo FProperty;
        double FvalTemp;

        foreach (ProviderDataType PDType in PDTypes)
        {
            // Data types that do not apply to the component's type still get an empty numeric
            // cell, so each row has one cell per data type and the columns line up.
            if (ControlComponentType(FComponent.ComponentType, PDType))
            {
                FvalTemp = 0;
                if (RCCoreLib.Assigned(FValue))
                {
                    // ValuePropNames gives the name of the ValueData property for this data type;
                    // the value is read through reflection and converted to double.
                    FProperty = FValue.GetType().GetProperty(ValuePropNames[PDType].ToString());
                    FvalTemp = Convert.ToDouble(FProperty.GetValue(FValue, null));
                }

                CRow.Cells.Add(WorkSheetCellFactory.GetRevisionTableCell(PDType, FvalTemp));
            }
            else
            {
                CRow.Cells.Add(WorkSheetCellFactory.GetEmptyNumericCell());
            }
        }
    }

    protected override void DrawEditableComponentsperTerm(HtmlTableRow CRow, ComponentAPFRegistrationDAL FComponent, int TermId)
    {
        AddRevisionValueCells(CRow, FComponent, TermId);
    }

    protected override void PrepareColumnHeaderPerTerm()
    {
        FPTypeRow.Cells.Add(WorkSheetCellFactory.GetReferanceCell(PDTypes.Length));
        AddPDataAndLetterCells();
    }

    protected override int GetTermNameCellColSpan()
    {
        // Example: 2 data types and 3 provider types give 2 × (3 + 1) = 8 columns; the extra 1
        // covers the reference cell, which spans PDTypes.Length.
        return (PDTypes.Length * (PTypes.Length + 1));
    }

    protected override double GetTermNameCellWidth()
    {
        // Allows 70 width units per spanned column, matching GetTermNameCellColSpan; the example
        // above gives 560.
        return 70 * PDTypes.Length * (PTypes.Length + 1);
    }

    public RevisedSupportedWSBaseCreator(ProviderType[] PTypes, ProviderDataType[] PDTypes)
        : base(PTypes, PDTypes)
    {
    }
}

public class MultiplePTypeRegistrationWSCreator : MultiplePTypeRevisedSupportedWSBaseCreator
{
    protected override void PrepareRowSummaryCells(ProviderType PType)
    {
        // The sum cell for this provider type is added before the cells added by
        // base.PrepareRowSummaryCells.
        FPTypeRow.Cells.Add(WorkSheetCellFactory.GetSumProviderCell(PDTypes, PType));
        base.PrepareRowSummaryCells(PType);
    }

    protected override void DoAfterAddTermNameRow()
    {
        // Appending FPTypeRow here places the provider-type row right after the term-name row,
        // before any rows the base step adds.
        SheetTable.Rows.Add(FPTypeRow);

        base.DoAfterAddTermNameRow();
    }

    public MultiplePTypeRegistrationWSCreator(ProviderType[] PTypes, ProviderDataType[] PDTypes)
        : base(PTypes, PDTypes)
    {
    }
}

public class MultiplePDTypeRevisionWSCreator : RevisedSupportedWSBaseCreator
{
    public MultiplePDTypeRevisionWSCreator(ProviderType[] PTypes, ProviderDataType[] PDTypes)
        : base(PTypes, PDTypes)
    {
    }
}

public class MultiplePTypeRevisedRegistrationWSCreator : RevisedSupportedWSBaseCreator
{
    public MultiplePTypeRevisedRegistrationWSCreator(ProviderType[] PTypes, ProviderDataType[] PDTypes)
        : base(PTypes, PDTypes)
    {
    }
}
