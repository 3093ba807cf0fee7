using System.Collections.Generic;

using Dorlevel.Core;

namespace Dorlevel.ReportingService
{
    /// <summary>
    /// List of FooterField classes
    /// </summary>
    public class FooterFieldDatas: List<FooterFieldData>
    {
        /// <summary>
        /// Add a footerfield to list where rowNo and ColNo must be unique
        /// </summary>
        /// <param name="footerdata"></param>
        public void Add(FooterFieldData footerdata)
        {
            // Linear scan of the list on each add. With (row 2, col 3) present, adding another at
            // (2, 3) raises, while (2, 4) is accepted. ColSpan is not part of the check.
            if (Exists(delegate(FooterFieldData fdata) { return fdata.ColNo == footerdata.ColNo && fdata.RowNo == footerdata.RowNo; }))
            {
                RCCoreLib.RaiseErr(this, typeof(RCException<FooterFieldDatas>), string.Format("An error has occured during adding FooterFieldData to FooterFieldDatas. A FooterFieldData with same RowNo and ColNo ({0},{1}) already exists. ", footerdata.RowNo, footerdata.ColNo));
            }
            // This method hides List.Add rather than overriding it. AddRange, Insert, or a call
            // through a List<FooterFieldData> reference, skip the uniqueness check.
            base.Add(footerdata);
        }

        /// <summary>
        /// Add a spanned footerfield to list where its rowNo and ColNo must be unique
        /// </summary>
        /// <param name="rowNo">Footer row number of the field (1 base)</param>
        /// <param name="columnNo">Footer column number of the field</param>
        /// <param name="rdlExpression">RDL expression to run while running resulting report</param>
        /// <param name="colSpan">Column span of the field 1 means it occupies the one cross column in the row</param>
        /// <returns></returns>
        public FooterFieldData AddFooterField(int rowNo, int columnNo, RCRDLExpression rdlExpression, int colSpan)
        {
            // Goes through Add above, so the duplicate check applies before the field is returned.
            FooterFieldData fdata = FooterFieldDataFactory.CreateFooterField(rowNo, columnNo, rdlExpression, colSpan);
            Add(fdata);
            return fdata; 
        }

        /// <summary>
        /// Add a footerfield to list where rowNo and ColNo must be unique
        /// </summary>
        /// <param name="rowNo">Footer row number of the field (1 base)</param>
        /// <param name="columnNo">Footer column number of the field</param>
        /// <param name="rdlExpression">RDL expression to run while running resulting report</param>
        /// <returns></returns>
        public FooterFieldData AddFooterField(int rowNo, int columnNo, RCRDLExpression rdlExpression)
        {
            // A ColSpan of 1 means the field occupies a single column.
            FooterFieldData fdata = FooterFieldDataFactory.CreateFooterField(rowNo, columnNo, rdlExpression, 1);
            Add(fdata);
            return fdata; 
        }

        /// <summary>
        /// Add a footerfield to list where rowNo and ColNo must be unique
        /// </summary>
        /// <param name="rowNo">Footer row number of the field (1 base)</param>
        /// <param name="columnNo">Footer column number of the field</param>
        /// <param name="rdlExpression">RDL expression to run while running resulting report</param>
        /// <param name="cellStyle">Cell style definition ( BackColor, BorderBottom...)</param>
        /// <returns></returns>
        public FooterFieldData AddFooterField(int rowNo, int columnNo, RCRDLExpression rdlExpression, Dorlevel.Reporting.Style.RCReportCellStyle cellStyle)
        {
            return AddFooterField(rowNo, columnNo, rdlExpression, 1, cellStyle);
        }

        /// <summary>
        /// Add a spanned footerfield to list where its rowNo and ColNo must be unique
        /// </summary>
        /// <param name="rowNo">Footer row number of the field (1 base)</param>
        /// <param name="columnNo">Footer column number of the field</param>
        /// <param name="rdlExpression">RDL expression to run while running resulting report</param>
        /// <param name="colSpan">Column span of the field 1 means it occupies the one cross column in the row</param>
        /// <param name="cellStyle">Cell style definition ( BackColor, BorderBottom...)</param>
        /// <returns></returns>
        public FooterFieldData AddFooterField(int rowNo, int columnNo, RCRDLExpression rdlExpression, int colSpan, Dorlevel.Reporting.Style.RCReportCellStyle cellStyle)
        {
            FooterFieldData fdata = AddFooterField(rowNo, columnNo, rdlExpression, colSpan);
            // The style is assigned to the same object that Add stored in the list, so the stored
            // entry carries it.
            fdata.InternalCellStyle = cellStyle;
            return fdata;
        }
    }
}
