#region USING_DIRECTIVES

using System;
using System.Text;
using Dorlevel.Core;
using Dorlevel.Reporting.Style;
using Dorlevel.ReportingService;
using Dorlevel.Reporting;

#endregion



namespace Dorlevel.ReportingService
{
    #region FooterData CLASSES

    /// <summary>
    /// FooterFieldDataFactory için factory class
    /// </summary>
    public static class FooterFieldDataFactory
    {
        /// <summary>
        /// Single-column overload: the cell spans exactly one column.
        /// </summary>
        public static FooterFieldData CreateFooterField(int rowNo, int columnNo, RCRDLExpression rdlExpression)
        {
            return new FooterFieldData(rowNo, columnNo, 1, rdlExpression);
        }

        /// <summary>
        /// The expression comes before colSpan here, while the constructor takes colSpan before the
        /// expression, so keep the order straight when forwarding.
        /// </summary>
        public static FooterFieldData CreateFooterField(int rowNo, int columnNo, RCRDLExpression rdlEpression, int colSpan)
        {
            return new FooterFieldData(rowNo, columnNo, colSpan, rdlEpression);
        }

    }

    /// <summary>
    /// Varolan satırların footer data field elemanını temsil eden nesnedir.
    /// </summary>
    public class FooterFieldData
    {
        #region members

        private int fcolNo, fcolSpan, frowNo;
        private RCRDLExpression fRDLExpression;
        private RCReportCellStyle fDefaultCellStyle;

        #endregion

        #region constructors

        /// <summary>
        ///  FooterFieldData için  ctor
        /// </summary>
        /// <param name="rowNo">Footer Hücresinin bulunduğu satır no</param>
        /// <param name="colNo">Footer Hücresinin bulunduğu kolon no</param>
        /// <param name="colSpan">Footer Hücresinin kaplayacağı kolon sayısı</param>
        /// <param name="rdlExpression">Footer Hücresinin içindeki text/expression</param>

        internal FooterFieldData(int rowNo, int colNo, int colSpan, RCRDLExpression rdlExpression)
        {
            // Values are stored exactly as given. Span and positions cannot change after
            // construction because their properties have no setters.
            fcolNo = colNo;
            frowNo = rowNo;
            fcolSpan = colSpan;
            this.fRDLExpression = rdlExpression;
        }
        
        #endregion

        #region public methods
        
        /// <summary>
        /// Footer Hücresinin RDL içindeki exressionını yada ıd'ini yada sadece text'ini döndürür
        /// </summary>
        public string GetRdlCellText()
        {
            // Delegates to the expression. A null expression given at construction makes this
            // throw NullReferenceException.
            return fRDLExpression.GetRDLDisplayText();
        }

        ///<summary>
        /// verilen hücre dizaynda field value hücresi mi değil mi tespit eder
        /// <returns>field value expressionsa çalışır</returns>
        ///</summary>
        public bool IsFieldValueExpression()
        {
            return (fRDLExpression is RCRDLExpressionFieldValue);
        }
        #endregion

        #region public properties

        #region text align

        /// <summary>
        /// Alignment is stored on the expression object, not on this cell. Setting it changes every
        /// holder of the same expression instance.
        /// </summary>
        public string TextAlign
        {
            get { return fRDLExpression.TextAlign; }
            set { fRDLExpression.TextAlign = value; }
        }
        #endregion

        #region action url
        public string GetActionURL()
        {
            return this.fRDLExpression.GetActionURL();
        }
        #endregion

        #region CellStyle

        /// <summary>
        /// Hücre stili
        /// </summary>
        internal RCReportCellStyle InternalCellStyle
        {
            // Internal access exposes the raw field, which stays null until a style is set or
            // CellStyle is first read. This lets assembly code tell "never styled" apart from
            // "default style".
            set { fDefaultCellStyle = value; }
            get
            {
                return fDefaultCellStyle;
            }
        }

        public RCReportCellStyle CellStyle
        {
            get
            {
                // Lazily creates a default style on first read, so the public getter never returns
                // null.
                if (RCCoreLib.NotAssigned(InternalCellStyle))
                {
                    InternalCellStyle = new Dorlevel.Reporting.Style.RCReportCellStyle();
                }
                return InternalCellStyle;
            }
            set { InternalCellStyle = value; }
        }
        #endregion

        #region span and col/row numbers
        
        public int ColSpan
        {
            get { return this.fcolSpan; }
        }

        /// <summary>
        /// Rdl table kolonunun sıra numarası
        /// </summary>
        public int ColNo
        {
            get { return this.fcolNo; }
        }

        /// <summary>
        /// Rdl table row'un sıra numarası
        /// </summary>
        public int RowNo
        {
            get { return this.frowNo; }
        }

      
        #endregion

        #endregion
    }

    /// <summary>
    /// Bir rdl tabloda Table,Footer ve header rowların yerleşimini temsil eder
    /// Örn: Bir data alanı eklendiğinde sadece data alandaki kolonların sayısı değil, 
    /// Aynı zamanda footer ve header rowlardaki kolonların sayısını temsil eder.
    /// </summary>
    public class FootersRowDimentions
    {
        /// <summary>
        /// Headers row(1 adet) ların tagte kapsadığı satır sayısını gösterir
        /// </summary>
        public int TableHeaderRowCount;

        /// <summary>
        /// Footers rows'ların(1 adet) tagte kapsadığı satır sayısını gösterir
        /// </summary>
        public int TableFooterRowCount = 1;
    }

    #endregion

    #region HEADER-FOOTER-DESCRIPTION CLASSES

    /// <summary>
    /// Raporun tanımlarının set edilmesine yarayan nesne.
    /// Tanımlar aksası,font boyutu vb. gibi dilden bağımsız alanlardır.
    /// </summary>
    public class ReportDescription
    {
        private CaptionResource[] flangResources;
        private string repDescTextAlign = string.Empty;
        private string repDescFontSizeExp = string.Empty;

        /// <summary> 
        /// Raporun Rdl içinde textboxta gösterilecek description alanının texti set edilir
        /// </summary>
        /// <param name="langResources">Textboxta gösterilecek text</param>
        public void SetReportDescription(params CaptionResource[] langResources)
        {
            // The params array is kept as passed. Calling with no arguments stores an empty array,
            // which IsEmpty reports as empty.
            this.flangResources = langResources;
        }

        /// <summary>
        /// Raporun Rdl içinde textboxta gösterilecek description alanının aksasının set edilmesi
        /// </summary>
        /// <param name="txtAlign">Textbox desccription alanında text alignment</param>
        public void SetTextAlign(string txtAlign)
        {
            repDescTextAlign = txtAlign;
        }

        /// <summary>
        /// Raporun Rdl içinde textboxta gösterilecek description alanının font-size'ının set edilmesi
        /// </summary>
        /// <param name="fsExp">fsExp:Textbox desccription alanında font size'ı </param>
        public void SetFontSizeExpression(string fsExp)
        {
            repDescFontSizeExp = fsExp;
        }

        /// <summary>
        /// Returns String.Empty whenever RCCoreLib.Assigned rejects the stored value, so callers
        /// can test for empty instead of null.
        /// </summary>
        internal string GetFontSizeExpression()
        {
            if (RCCoreLib.Assigned(repDescFontSizeExp) == false)
            {
                return String.Empty;
            }
            return repDescFontSizeExp;
        }

        internal string GetTextAlign()
        {
            if (RCCoreLib.Assigned(repDescTextAlign) == false)
            {
                return String.Empty;
            }
            return repDescTextAlign;
        }

        /// <summary>
        /// Captions are concatenated in array order with no separator. For example, "Total" and "
        /// sales" give "Total sales". If SetReportDescription was never called the array is null
        /// and the foreach throws, so check IsEmpty first.
        /// </summary>
        internal string GetReportDescription()
        {
            StringBuilder reportDescription = new StringBuilder();
            foreach (CaptionResource langResource in flangResources)
            {
                reportDescription.Append(langResource.Caption);
            }
            return reportDescription.ToString();
        }

        internal bool IsEmpty()
        {
            return RCCoreLib.IsEmpty<CaptionResource>(flangResources);
        }

    }
    #endregion



}
