/*
 * Maps one row of the MASRAF table onto typed properties stored by NECODALRoot. The private COL
 * enum supplies each column's integer index, and MasrafDAL adds only a constructor. String and
 * integer columns pass straight through the base getters and setters. EntityBranchId builds a new
 * EntityBranchId object on each read from this row, viewed as IBranchEntityStdColumns.
 */
using System;

using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;


namespace Dorlevel.DAL.Core.CostAccounting
{
    /// <summary>
    /// This class is a wrapper for MASRAF table. 
    /// Any customizations belong here.
    /// </summary>

    [Serializable]
    public class TblMasrafDAL : NECODALRoot
    {
        // Column indexes

        private enum COL
        {
            /// <summary>
            /// Index 3 has no member, so SalesAccountingCode sits at 4, right after Description at
            /// 2.
            /// </summary>
            ExpenditureCode = 0,
            AccountingCode = 1,
            Description = 2,
            SalesAccountingCode = 4,
            S_YEDEK1 = 5,
            S_YEDEK2 = 6,
            S_YEDEK3 = 7,
            S_YEDEK4 = 8,
            S_YEDEK5 = 9,
            /// <summary>
            /// BranchId and EntityId take 1010 and 1011, in a high range kept apart from the data
            /// indexes 0 to 9.
            /// </summary>
            BranchId = 1010,
            EntityId = 1011
        }

        // Fields

        public string ExpenditureCode
        {
            get
            {
                return GetFieldStringValue((int)COL.ExpenditureCode);
            }
            set
            {
                SetFieldValue((int)COL.ExpenditureCode, value);
            }
        }

        public string AccountingCode
        {
            get
            {
                return GetFieldStringValue((int)COL.AccountingCode);
            }
            set
            {
                SetFieldValue((int)COL.AccountingCode, value);
            }
        }

        public string Description
        {
            get
            {
                return GetFieldStringValue((int)COL.Description);
            }
            set
            {
                SetFieldValue((int)COL.Description, value);
            }
        }

        public string SalesAccountingCode
        {
            get
            {
                return GetFieldStringValue((int)COL.SalesAccountingCode);
            }
            set
            {
                SetFieldValue((int)COL.SalesAccountingCode, value);
            }
        }

        /// <summary>
        /// S_YEDEK1 to S_YEDEK5 are all strings on indexes 5 to 9.
        /// </summary>
        public string S_YEDEK1
        {
            get
            {
                return GetFieldStringValue((int)COL.S_YEDEK1);
            }
            set
            {
                SetFieldValue((int)COL.S_YEDEK1, value);
            }
        }

        public string S_YEDEK2
        {
            get
            {
                return GetFieldStringValue((int)COL.S_YEDEK2);
            }
            set
            {
                SetFieldValue((int)COL.S_YEDEK2, value);
            }
        }

        public string S_YEDEK3
        {
            get
            {
                return GetFieldStringValue((int)COL.S_YEDEK3);
            }
            set
            {
                SetFieldValue((int)COL.S_YEDEK3, value);
            }
        }

        public string S_YEDEK4
        {
            get
            {
                return GetFieldStringValue((int)COL.S_YEDEK4);
            }
            set
            {
                SetFieldValue((int)COL.S_YEDEK4, value);
            }
        }

        public string S_YEDEK5
        {
            get
            {
                return GetFieldStringValue((int)COL.S_YEDEK5);
            }
            set
            {
                SetFieldValue((int)COL.S_YEDEK5, value);
            }
        }

        /// <summary>
        /// EntityId and BranchId are the only integer columns, read with GetFieldIntegerValue from
        /// 1011 and 1010.
        /// </summary>
        public int EntityId
        {
            get
            {
                return GetFieldIntegerValue((int)COL.EntityId);
            }
            set
            {
                SetFieldValue((int)COL.EntityId, value);
            }
        }

        public int BranchId
        {
            get
            {
                return GetFieldIntegerValue((int)COL.BranchId);
            }
            set
            {
                SetFieldValue((int)COL.BranchId, value);
            }
        }

        public EntityBranchId EntityBranchId
        {
            get
            {
                // Each read builds a new EntityBranchId around this row cast to
                // IBranchEntityStdColumns; an explicit cast to an interface compiles for any
                // class, so it succeeds at run time only if the object implements that interface.
                return new EntityBranchId((IBranchEntityStdColumns)this);
            }
            set
            {
                // The setter reads the property first, so Assign runs on a fresh EntityBranchId
                // wrapped around this row; the class keeps no EntityBranchId field, and only what
                // Assign does through that wrapper can change the row.
                EntityBranchId.Assign(value);
            }
        }
    }

    /// <summary>
    /// An essential class for MasrafDAL to process and render itself appropriately
    /// </summary>

    [Serializable]
    public class MasrafDAL : TblMasrafDAL
    {
        // Constructor

        public MasrafDAL() : base() { }
    }
}
