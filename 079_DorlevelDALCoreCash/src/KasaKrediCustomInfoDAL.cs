/*
 * Adds credit fields to the cash custom-info record: a due date at slot 10 and a description
 * string at slot 11. Both are virtual and both sit above the base's slots 0 and 1.
 */
using System;
using System.Runtime.InteropServices;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Cash
{
	/// <summary>
	/// Summary description for KasaKrediCustomInfoDAL.
	/// </summary>
	[Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TEMP", "TEMP")]
    [Guid("39031202-E2FE-4029-95F1-30A79A052DCC")]
    [RCDesc(0, "KASACUSTOMINFODAL")]
    public class KasaKrediCustomInfoDAL : KasaCustomInfoDAL
    {
        #region Public properties
        /// <summary>
        /// Slot 10 is read as a date here, while sibling variants read the same slot as a string or
        /// a double, so a slot number only has meaning within its own class.
        /// </summary>
        [NECODALProperty(10, "DUEDATE", IsVirtual = true)]
        public DateTime DueDate
        {
            get { return GetFieldDateValue(10); }
            set { SetFieldValue(10, value); }
        }

        [NECODALProperty(11, "CREDITDESCRIPTION", IsVirtual = true)]
        public string CreditDescription
        {
            get { return GetFieldStringValue(11); }
            set { SetFieldValue(11, value); }
        }
        #endregion
    }
}
