/*
 * Holds the colours, paddings and row height that the report layout code reads for the body, page
 * header and page footer of a report. The constructor sizes the body part's per-row colour arrays
 * from the row counts in a FootersRowDimentions, so every row number later passed to a setter or
 * getter must fall inside those counts. Callers store per-row colour expressions through the
 * Set…Style methods, and the Get…Expr methods return the stored value or the part's default when
 * none was assigned. SwitchToSubreportStyles overwrites every table-header border colour, so any
 * border set per row before it is lost.
 */
namespace Dorlevel.ReportingService
{
    using Dorlevel.Core;

    /// <summary>
    /// Groups one style object per report part; each property setter swaps in a whole part object.
    /// </summary>
    public class RCReportStyleInfo
    {
        private ReportBodyPartStyleType fReportBodyPartStyle;

        private ReportFooterPartStyleType fReportFooterPartStyle;

        private ReportHeaderPartStyleType fReportHeaderPartStyle;

        /// <summary>
        /// Only the body part depends on the row counts; the header and footer parts start with
        /// fixed colour defaults.
        /// </summary>
        public RCReportStyleInfo(FootersRowDimentions footerHeaderRowDimentions)
        {
            this.fReportBodyPartStyle = new ReportBodyPartStyleType(footerHeaderRowDimentions);
            this.fReportFooterPartStyle = new ReportFooterPartStyleType();
            this.fReportHeaderPartStyle = new ReportHeaderPartStyleType();
        }

        /// <summary>
        /// Only the body part changes; header and footer colours keep their current values.
        /// </summary>
        internal void SwitchToSubreportStyles()
        {
            this.fReportBodyPartStyle.SwitchToSubreportStyles();
        }

        /// <summary>
        /// A body part assigned here keeps the array sizes it was built with, not those from this
        /// object's constructor.
        /// </summary>
        public ReportBodyPartStyleType ReportBodyPartStyle
        {
            set
            {
                this.fReportBodyPartStyle = value;
            }
            get
            {
                return this.fReportBodyPartStyle;
            }
        }

        public ReportFooterPartStyleType ReportFooterPartStyle
        {
            set
            {
                this.fReportFooterPartStyle = value;
            }
            get
            {
                return this.fReportFooterPartStyle;
            }
        }

        public ReportHeaderPartStyleType ReportHeaderPartStyle
        {
            set
            {
                this.fReportHeaderPartStyle = value;
            }
            get
            {
                return this.fReportHeaderPartStyle;
            }
        }

        /// <summary>
        /// Each per-row colour has a background array and a border array of equal length, plus a
        /// default used when a row has no value.
        /// </summary>
        public class ReportBodyPartStyleType
        {
            /// <summary>
            /// Public and mutable; SwitchToSubreportStyles sets it to White.
            /// </summary>
            public string DefaultBorderColor = "LightGrey";
            private string fDefaultGroupFooterRowBCKColor = "White";
            private string fDefaultGroupFooterRowBorderColor = "White";

            private string fDefaultGroupHeaderRowBCKColor = "White";

            private string fDefaultGroupHeaderRowBorderColor = "White";

            private string fDefaultTableFooterRowBCKColor = "White";

            private string fDefaultTableFooterRowBorderColor = "LightGrey";

            private string fDefaultTableHeaderRowBCKColor = "DarkGray";

            private string fDefaultTableHeaderRowBCKColorSubReport = "LightGrey";

            private string fDefaultTableHedaerRowBorderColor = "White";

            private string fDefaultTableHedaerRowBorderColorSubReport = "White";

            private string fHeaderTextColor = "Black";

            private double fTableRowHeight = 0.4;

            /// <summary>
            /// Replaced in the constructor; entries start as null, which the getters treat as "use
            /// the default".
            /// </summary>
            private string[] GroupFooterRowBCKColors = null;

            private string[] GroupFooterRowBorderColors = null;

            private string[] GroupHeaderRowBCKColors = null;

            private string[] GroupHeaderRowBorderColors = null;

            private string[] TableFooterBCKColors = null;

            private string[] TableFooterBorderColors = null;

            private string[] TableHeaderBCKColors = null;

            private string[] TableHeaderBorderColors = null;

            /// <summary>
            /// Detail rows have no per-row arrays, only these public fields, which the
            /// Switch…Styles methods overwrite.
            /// </summary>
            public string TableDetailRowBorderColor = "LightGrey";

            public string TableDetailRowBorderStyle = "None";

            public double TableRowBottomPadding = 0.0;

            public double TableRowLeftPadding = 1.0;

            public double TableRowRightPadding = 1.0;

            public double TableRowTopPadding = 0.0;

            public ReportBodyPartStyleType(FootersRowDimentions footerHeaderRowDimentions)
            {
                this.GroupFooterRowBCKColors = new string[footerHeaderRowDimentions.GroupFooterRowCount];
                this.GroupFooterRowBorderColors = new string[footerHeaderRowDimentions.GroupFooterRowCount];
                this.GroupHeaderRowBCKColors = new string[footerHeaderRowDimentions.GroupHeaderRowCount];
                this.GroupHeaderRowBorderColors = new string[footerHeaderRowDimentions.GroupHeaderRowCount];
                this.TableFooterBCKColors = new string[footerHeaderRowDimentions.PageFooterRowCount];
                this.TableFooterBorderColors = new string[footerHeaderRowDimentions.PageFooterRowCount];
                // Table header arrays get one slot more than TableHeaderRowCount: a count of 2
                // allows row numbers 0 to 2, while a GroupFooterRowCount of 2 allows only 0 and 1.
                this.TableHeaderBCKColors = new string[footerHeaderRowDimentions.TableHeaderRowCount + 1];
                this.TableHeaderBorderColors = new string[footerHeaderRowDimentions.TableHeaderRowCount + 1];
            }

            public string DefaultTableHeaderRowBCKColor
            {
                set
                {
                    this.fDefaultTableHeaderRowBCKColor = value;
                }
                get
                {
                    return this.fDefaultTableHeaderRowBCKColor;
                }
            }

            public string DefaultTableHeaderRowBCKColorSubReport
            {
                set
                {
                    this.fDefaultTableHeaderRowBCKColorSubReport = value;
                }
                get
                {
                    return this.fDefaultTableHeaderRowBCKColorSubReport;
                }
            }

            public string TableHeaderTextColor
            {
                set
                {
                    this.fHeaderTextColor = value;
                }
                get
                {
                    return this.fHeaderTextColor;
                }
            }

            public double TableRowHeight
            {
                set
                {
                    this.fTableRowHeight = value;
                }
                get
                {
                    return this.fTableRowHeight;
                }
            }

            /// <summary>
            /// With GroupFooterRowCount 3, rowNo 3 makes the condition true and
            /// RCCoreLib.RaiseErrByCondition is called with the message; rowNo 2 is stored.
            /// </summary>
            public void SetGroupFooterStyle(int rowNo, string BCKcolorExpression)
            {
                RCCoreLib.RaiseErrByCondition(rowNo >= this.GroupFooterRowBCKColors.Length, this, typeof(RCException<FooterFieldData>), " Group Footer Row number out of range! ");
                this.GroupFooterRowBCKColors[rowNo] = BCKcolorExpression;
            }

            /// <summary>
            /// The range check in the two-argument overload also guards the border array, since
            /// both arrays are built from the same count.
            /// </summary>
            public void SetGroupFooterStyle(int rowNo, string BCKcolorExpression, string borderColor)
            {
                this.SetGroupFooterStyle(rowNo, BCKcolorExpression);
                this.GroupFooterRowBorderColors[rowNo] = borderColor;
            }

            /// <summary>
            /// The message and exception type match the group footer setter; only the array and its
            /// length differ.
            /// </summary>
            public void SetGroupHeaderStyle(int rowNo, string BCKcolorExpression)
            {
                RCCoreLib.RaiseErrByCondition(rowNo >= this.GroupHeaderRowBCKColors.Length, this, typeof(RCException<FooterFieldData>), " Group Header Row number out of range! ");
                this.GroupHeaderRowBCKColors[rowNo] = BCKcolorExpression;
            }

            public void SetGroupHeaderStyle(int rowNo, string BCKcolorExpression, string borderColor)
            {
                this.SetGroupHeaderStyle(rowNo, BCKcolorExpression);
                this.GroupHeaderRowBorderColors[rowNo] = borderColor;
            }

            /// <summary>
            /// Table footer arrays are sized by PageFooterRowCount, so page footer rows are
            /// addressed here.
            /// </summary>
            public void SetTableFooterStyle(int rowNo, string colorExpression)
            {
                RCCoreLib.RaiseErrByCondition(rowNo >= this.TableFooterBCKColors.Length, this, typeof(RCException<FooterFieldData>), " Table Footer Row number out of range! ");
                this.TableFooterBCKColors[rowNo] = colorExpression;
            }

            public void SetTableFooterStyle(int rowNo, string colorExpression, string borderColor)
            {
                this.SetTableFooterStyle(rowNo, colorExpression);
                this.TableFooterBorderColors[rowNo] = borderColor;
            }

            public void SetTableHeaderStyle(int rowNo, string colorExpression)
            {
                RCCoreLib.RaiseErrByCondition(rowNo >= this.TableHeaderBCKColors.Length, this, typeof(RCException<FooterFieldData>), " Table Header Row number out of range! ");
                this.TableHeaderBCKColors[rowNo] = colorExpression;
            }

            public void SetTableHeaderStyle(int rowNo, string colorExpression, string borderColor)
            {
                this.SetTableHeaderStyle(rowNo, colorExpression);
                this.TableHeaderBorderColors[rowNo] = borderColor;
            }

            /// <summary>
            /// The sub-report header background becomes the default, so header rows without their
            /// own colour switch to it, while rows set through SetTableHeaderStyle keep their
            /// background. Nothing in this class restores the previous header default.
            /// </summary>
            internal void SwitchToSubreportStyles()
            {
                this.fDefaultTableHeaderRowBCKColor = this.fDefaultTableHeaderRowBCKColorSubReport;
                this.DefaultBorderColor = "White";
                // Every header border slot is overwritten, including ones set through the
                // three-argument SetTableHeaderStyle.
                for (int i = 0; i < this.TableHeaderBorderColors.Length; i++)
                {
                    this.TableHeaderBorderColors[i] = this.fDefaultTableHedaerRowBorderColorSubReport;
                }
            }

            /// <summary>
            /// Takes whatever the header background default is now: DarkGray normally, or the
            /// sub-report colour (LightGrey unless changed) once SwitchToSubreportStyles has run,
            /// so call order decides the detail border colour.
            /// </summary>
            internal void SwitchToParentReportStyles()
            {
                this.TableDetailRowBorderStyle = "Solid";
                this.TableDetailRowBorderColor = this.fDefaultTableHeaderRowBCKColor;
            }

            /// <summary>
            /// Unlike SwitchToParentReportStyles, this always uses the sub-report header
            /// background, whatever the current default is.
            /// </summary>
            internal void SwitchToSubParentReportStyles()
            {
                this.TableDetailRowBorderStyle = "Solid";
                this.TableDetailRowBorderColor = this.fDefaultTableHeaderRowBCKColorSubReport;
            }

            /// <summary>
            /// Only the fallback is handled here; rowNo is used as an index with no check of its
            /// own, so it must be below the array length.
            /// </summary>
            internal string GetGroupFooterRowColorExpr(int rowNo)
            {
                if (!RCCoreLib.Assigned(this.GroupFooterRowBCKColors[rowNo])) return this.fDefaultGroupFooterRowBCKColor;
                else return this.GroupFooterRowBCKColors[rowNo];
            }

            internal string GetGroupHeaderRowColorExpr(int rowNo)
            {
                if (!RCCoreLib.Assigned(this.GroupHeaderRowBCKColors[rowNo])) return this.fDefaultGroupHeaderRowBCKColor;
                else return this.GroupHeaderRowBCKColors[rowNo];
            }

            /// <summary>
            /// With TableHeaderRowCount 2 and only row 1 set, rows 0 and 2 return the default
            /// (DarkGray before any switch) and row 1 returns its own expression.
            /// </summary>
            internal string GetTableHeaderRowColorExpr(int rowNo)
            {
                if (!RCCoreLib.Assigned(this.TableHeaderBCKColors[rowNo])) return this.fDefaultTableHeaderRowBCKColor;
                else return this.TableHeaderBCKColors[rowNo];
            }

            internal string GetTableFooterRowColorExpr(int rowNo)
            {
                if (!RCCoreLib.Assigned(this.TableFooterBCKColors[rowNo])) return this.fDefaultTableFooterRowBCKColor;
                else return this.TableFooterBCKColors[rowNo];
            }

            /// <summary>
            /// Border getters fall back to separate defaults from the background ones; for group
            /// footers both happen to be White.
            /// </summary>
            internal string GetGroupFooterRowBorderColorExpr(int rowNo)
            {
                if (!RCCoreLib.Assigned(this.GroupFooterRowBorderColors[rowNo])) return this.fDefaultGroupFooterRowBorderColor;
                else return this.GroupFooterRowBorderColors[rowNo];
            }

            internal string GetGroupHeaderRowBorderColorExpr(int rowNo)
            {
                if (!RCCoreLib.Assigned(this.GroupHeaderRowBorderColors[rowNo])) return this.fDefaultGroupHeaderRowBorderColor;
                else return this.GroupHeaderRowBorderColors[rowNo];
            }

            /// <summary>
            /// Falls back to White; after SwitchToSubreportStyles every slot is filled, so this
            /// fallback is no longer reached.
            /// </summary>
            internal string GetTableHeaderRowBorderColorExpr(int rowNo)
            {
                if (!RCCoreLib.Assigned(this.TableHeaderBorderColors[rowNo])) return this.fDefaultTableHedaerRowBorderColor;
                else return this.TableHeaderBorderColors[rowNo];
            }

            /// <summary>
            /// Table footer rows default to a LightGrey border over a White background.
            /// </summary>
            internal string GetTableFooterRowBorderColorExpr(int rowNo)
            {
                if (!RCCoreLib.Assigned(this.TableFooterBorderColors[rowNo])) return this.fDefaultTableFooterRowBorderColor;
                else return this.TableFooterBorderColors[rowNo];
            }
        }

        /// <summary>
        /// Plain public colour fields for the report header items, with no per-row state and no
        /// sub-report switch.
        /// </summary>
        public class ReportHeaderPartStyleType
        {
            public string ReportCaptionColor = "Black";
            public string CompanyNameColor = "Black";
            public string TimeStampColor = "Black";
            public string RepotDescriptionColor = "Black";
        }

        /// <summary>
        /// The footer part holds only the page number colour.
        /// </summary>
        public class ReportFooterPartStyleType
        {
            public string PageNumberColor = "Black";
        }
    }
}
