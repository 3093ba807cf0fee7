/*
 * A list of report fields that also keeps a hashtable index by DataField for name lookups, and on
 * Add gives any field without a cell style its own clone of a default style.
 */
using Dorlevel.Core;
using Dorlevel.Reporting.Style;
using System.Collections;
using System.Collections.Generic;

namespace Dorlevel.ReportingService
{
  public partial class RCReportFieldsBasic : List<RCReportField> {
    Hashtable fIndex = new Hashtable();
    RCReportCellStyle fDefaultCellStyle;

    public RCReportFieldsBasic(RCReportCellStyle defaultCellStyle) {
      fDefaultCellStyle = defaultCellStyle;
    }
    public RCReportFieldsBasic()
      : this(new RCReportCellStyle()) {
    }
  }

  #region Core Implementations
  public partial class RCReportFieldsBasic : List<RCReportField> {
    /// <summary>
    /// Returns null when no field with that DataField was added.
    /// </summary>
    public RCReportField FindField(string dataField) {
      return fIndex[dataField] as RCReportField;
    }

    public new void Add(RCReportField rfield) {
      base.Add(rfield);
      // If two fields share a DataField, the index keeps the later one. Because the index points
      // to the field objects and not to positions, sorting does not invalidate it.
      fIndex[rfield.DataField] = this[this.Count - 1];
      if (RCCoreLib.NotAssigned(rfield.CellStyle)) {
        rfield.CellStyle = fDefaultCellStyle.CreateClone();
      }
    }

    public RCReportField this[string dataField] {
      get {
        return FindField(dataField);
      }
    }

    public void SortByColumnPriorityIndex() {
      Sort((RCReportField f1, RCReportField f2) => {
        return f1.CompareByColPriorIndex(f2);
      });
    }

    /// <summary>
    /// The index is cleared as well, so FindField stops returning fields that are no longer in the
    /// list.
    /// </summary>
    public new void Clear() {
      base.Clear();
      fIndex.Clear();
    }
    
  }
  #endregion
}
