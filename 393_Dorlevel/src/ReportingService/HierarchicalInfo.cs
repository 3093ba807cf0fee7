/*
 * Holds a child field, a parent field and an array of further report fields that together describe
 * a hierarchy; the class only stores them.
 */
using Dorlevel.Reporting.Style;

namespace Dorlevel.ReportingService {
  public class HierarchicalInfo {
    private RCReportField fChildField;
    private RCReportField fParentField;
    private RCReportField[] fTreeField;

    public RCReportField ChildField {
      get { return fChildField; }
      set { fChildField = value; }
    }

    public RCReportField ParentField {
      get { return fParentField; }
      set { fParentField = value; }
    }

    public RCReportField[] RCReportFields {
      get { return fTreeField; }
      set { fTreeField = value; }
    }

    /// <summary>
    /// When a caller passes an existing array to the params argument, that same array is stored
    /// rather than a copy.
    /// </summary>
    public HierarchicalInfo(RCReportField childField, RCReportField parentField, params RCReportField[] reportFields) {
      fTreeField = reportFields;
      fChildField = childField;
      fParentField = parentField;
    }
  }
}
