/*
 * Maps TBLSTOKDP rows to TBLSTOKDPDAL, storing each column in a numbered NECODALRoot slot through
 * paired GetField...Value and SetFieldValue calls. STOKDPDAL reuses every property under the
 * STOKDP name. Slot numbers follow the attribute indexes rather than a run without gaps, so a new
 * column needs an index not taken here. The branch and insert/update stamps sit at 1010 and 1000
 * to 1003, as in the CRM row classes.
 */
using System;
using System.Linq;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;

namespace Dorlevel.DAL.Core.Inventory
{
    /// <summary>
    /// Indexes in use run 0 to 5, 7 to 13 and 18. The NECODALClass array names only slot 0,
    /// DepoCode.
    /// </summary>
    [Serializable]
    [NECODALClass( PackageType.TEMELSET, 0, "TBLSTOKDP", "TBLSTOKDP", new int[] { 0 } )]
    [RCDesc( 0, "TBLSTOKDP" )]
    public class TBLSTOKDPDAL : NECODALRoot, IBranchStdColumn
    {
        /// <summary>
        /// Kolon: DEPO_KODU
        /// </summary>
        [NECODALProperty( 0, "DEPO_KODU" )]
        public short DepoCode
        {
            // A short read through the small-int accessor and written back through the shared
            // SetFieldValue.
            get { return GetFieldSmallIntValue( 0 ); }
            set { SetFieldValue( 0, value ); }
        }

        /// <summary>
        /// Kolon: DEPO_ISMI
        /// </summary>
        [NECODALProperty( 1, "DEPO_ISMI" )]
        public string DepoName
        {
            get { return GetFieldStringValue( 1 ); }
            set { SetFieldValue( 1, value ); }
        }

        /// <summary>
        /// Kolon: DEPO_KILITLE
        /// </summary>
        [NECODALProperty( 2, "DEPO_KILITLE" )]
        public string DepoLock
        {
            // DepoLock, NegativeOnHand and the C_ columns are stored and returned as plain
            // strings, with no enum wrapper like the complaint status, so callers compare the raw
            // text.
            get { return GetFieldStringValue( 2 ); }
            set { SetFieldValue( 2, value ); }
        }

        /// <summary>
        /// Kolon: CARI_KODU
        /// </summary>
        [NECODALProperty( 3, "CARI_KODU" )]
        public string CustomerCode
        {
            get { return GetFieldStringValue( 3 ); }
            set { SetFieldValue( 3, value ); }
        }

        /// <summary>
        /// Kolon: EKSIBAKIYE
        /// </summary>
        [NECODALProperty( 4, "EKSIBAKIYE" )]
        public string NegativeOnHand
        {
            get { return GetFieldStringValue( 4 ); }
            set { SetFieldValue( 4, value ); }
        }

        /// <summary>
        /// Kolon: FIAT_TIPI
        /// </summary>
        [NECODALProperty( 5, "FIAT_TIPI" )]
        public string PriceType
        {
            get { return GetFieldStringValue( 5 ); }
            set { SetFieldValue( 5, value ); }
        }

        /// <summary>
        /// Kolon: S_YEDEK1
        /// </summary>
        [NECODALProperty( 7, "S_YEDEK1" )]
        public string S_YEDEK1
        {
            get { return GetFieldStringValue( 7 ); }
            set { SetFieldValue( 7, value ); }
        }

        /// <summary>
        /// Kolon: S_YEDEK2
        /// </summary>
        [NECODALProperty( 8, "S_YEDEK2" )]
        public string S_YEDEK2
        {
            get { return GetFieldStringValue( 8 ); }
            set { SetFieldValue( 8, value ); }
        }

        /// <summary>
        /// Kolon: I_YEDEK1
        /// </summary>
        [NECODALProperty( 9, "I_YEDEK1" )]
        public short I_YEDEK1
        {
            get { return GetFieldSmallIntValue( 9 ); }
            set { SetFieldValue( 9, value ); }
        }

        /// <summary>
        /// Kolon: I_YEDEK2
        /// </summary>
        [NECODALProperty( 10, "I_YEDEK2" )]
        public short I_YEDEK2
        {
            get { return GetFieldSmallIntValue( 10 ); }
            set { SetFieldValue( 10, value ); }
        }

        /// <summary>
        /// Kolon: C_YEDEK1
        /// </summary>
        [NECODALProperty( 11, "C_YEDEK1" )]
        public string C_YEDEK1
        {
            get { return GetFieldStringValue( 11 ); }
            set { SetFieldValue( 11, value ); }
        }

        /// <summary>
        /// Kolon: C_YEDEK2
        /// </summary>
        [NECODALProperty( 12, "C_YEDEK2" )]
        public string C_YEDEK2
        {
            get { return GetFieldStringValue( 12 ); }
            set { SetFieldValue( 12, value ); }
        }

        /// <summary>
        /// Kolon: D_YEDEK1
        /// </summary>
        [NECODALProperty( 13, "D_YEDEK1" )]
        public DateTime D_YEDEK1
        {
            get { return GetFieldDateValue( 13 ); }
            set { SetFieldValue( 13, value ); }
        }

        /// <summary>
        /// Kolon: EMANETDEPO
        /// </summary>
        [NECODALProperty( 18, "EMANETDEPO" )]
        public string DepositWareHaouse
        {
            // Slot 18, the highest column index in this class, read and written as a string.
            get { return GetFieldStringValue( 18 ); }
            set { SetFieldValue( 18, value ); }
        }

        /// <summary>
        /// Kolon: BRANCH_ID
        /// </summary>
        [Branch]
        public int BranchId
        {
            // Slot 1010 with the Branch attribute, the same slot the CRM row classes use for
            // BRANCH_ID.
            get { return GetFieldIntegerValue( 1010 ); }
            set { SetFieldValue( 1010, value ); }
        }

        /// <summary>
        /// Kolon: INSERT_DATE
        /// </summary>
        [Database.DAL.DALIUStdColumn.InsertDateTime]
        public DateTime InsertDateTime
        {
            // These stamp properties are declared in a different order from the CRM classes. The
            // slot numbers are the same, and only the indexes matter, not the order of
            // declarations.
            get { return GetFieldDateValue( 1001 ); }
            set { SetFieldValue( 1001, value ); }
        }

        /// <summary>
        /// Kolon: INSERT_USER
        /// </summary>
        [Database.DAL.DALIUStdColumn.InsertUser]
        public string InsertOwner
        {
            get { return GetFieldStringValue( 1000 ); }
            set { SetFieldValue( 1000, value ); }
        }

        /// <summary>
        /// Kolon: UPDATE_DATE
        /// </summary>
        [Database.DAL.DALIUStdColumn.UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue( 1003 ); }
            set { SetFieldValue( 1003, value ); }
        }

        /// <summary>
        /// Kolon: UPDATE_USER
        /// </summary>
        [Database.DAL.DALIUStdColumn.UpdateUser]
        public string UpdateOwner
        {
            get { return GetFieldStringValue( 1002 ); }
            set { SetFieldValue( 1002, value ); }
        }


    }

    /// <summary>
    /// Repeats Serializable, since that attribute is not inherited. It adds no members and changes
    /// only the table name given to RCDesc and NECODALClass, keeping slot 0 in the index array.
    /// </summary>
    [Serializable]
    [RCDesc( 0, "STOKDP" )]
    [NECODALClass( PackageType.TEMELSET, 0, "STOKDP", "STOKDP", new int[] { 0 } )]
    public class STOKDPDAL : TBLSTOKDPDAL
    {
    }
}
