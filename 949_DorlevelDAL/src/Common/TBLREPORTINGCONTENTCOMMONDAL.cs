/*
 * Adds the BINARYREPORTDATA blob at slot 9 to the common reporting row, keeping the report body
 * out of the parent, whose slots stop at 8 plus the standard columns.
 */
#region using directives

using System;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Database.DAL;
#endregion

namespace Dorlevel.DAL.Common
{

    /// <summary>
    /// TBLREPORTING
    /// </summary>
    [Serializable]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "TBLREPORTING", "TBLREPORTING", new int[] { 0 })]
    public class TBLReportingContentCommonDAL : TBLReportingCommonDAL
    {
        #region DAL Properties

        /// <summary>
        /// Binary (html,xml,txt format) 
        /// </summary>
        [NECODALProperty(9, "BINARYREPORTDATA")]
        public byte[] BinaryReportData
        {
            // Returns the stored bytes through the image getter; the setter writes the array into
            // slot 9.
            get { return GetFieldImageValue(9); }
            set { SetFieldValue(9, value); }
        }

        #endregion DAL Properties
    }
}
