/*
 * Extends a DekoTraDAL voucher transaction row for the user interface. It translates the row's
 * DataRowState into Dorlevel's RowState and exposes read-only string columns 100 to 108, which are
 * declared as RTM column expressions. It adds a description field at 109 and a list of current
 * account payments that is attached to each instance.
 */
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.Packages;
using System.Runtime.InteropServices;

namespace Dorlevel.DAL.Core.Statement
{
    [System.Serializable]
    [Dorlevel.Core.RCDesc(0, "UI View of Voucher Transaction")]
    [NECODALClassAttribute(PackageType.TEMELSET,
    0, "DEKOTRAEKR", "DEKOTRAEKR", 2, 3, 4)]
    [Guid("08B78E5D-B33E-473e-A7EF-20A3EB363A5E")]
    public class UIDekoTraDAL : DekoTraDAL
    {
        public Dorlevel.Database.RowState CurrentRowState
        {
            get
            {
                // Added becomes Inserted, and Deleted and Modified keep their names. Unchanged,
                // Detached and any other state fall to the default and read as Unchanged, so a
                // Detached row cannot be told apart from an untouched one.
                switch (base.RowState)
                {
                    case System.Data.DataRowState.Added: return Database.RowState.Inserted;
                    case System.Data.DataRowState.Deleted: return Database.RowState.Deleted;
                    case System.Data.DataRowState.Modified: return Database.RowState.Modified;
                    default: return Database.RowState.Unchanged;
                }
            }
        }

        /// <summary>
        /// Each ...ASSTRING property reads GetValue with the same number as its attribute, from 100
        /// for the item type up to 108 for BFORMSELECTED.
        /// </summary>
        [Dorlevel.Database.DAL.RTMColumnExpression(100, "STATEMENTITEMTYPEASSTRING")]
        public string STATEMENTITEMTYPEASSTRING
        {
            get { return GetValue<string>(100); }
        }

        [Dorlevel.Database.DAL.RTMColumnExpression(101, "DEBITCREDITASSTRING")]
        public string DEBITCREDITASSTRING
        {
            get { return GetValue<string>(101); }
        }

        [Dorlevel.Database.DAL.RTMColumnExpression(102, "VATINCLUDEDASSTRING")]
        public string VATINCLUDEDASSTRING
        {
            get { return GetValue<string>(102); }
        }

        [Dorlevel.Database.DAL.RTMColumnExpression(103, "ENDACCBANKORINVUSEDASSTRING")]
        public string ENDACCBANKORINVUSEDASSTRING
        {
            get { return GetValue<string>(103); }
        }

        [Dorlevel.Database.DAL.RTMColumnExpression(104, "ISBRANCHDIFFERENTASSTRING")]
        public string ISBRANCHDIFFERENTASSTRING
        {
            get { return GetValue<string>(104); }
        }

        [Dorlevel.Database.DAL.RTMColumnExpression(105, "EXPENSETYPEASSTRING")]
        public string EXPENSETYPEASSTRING
        {
            get { return GetValue<string>(105); }
        }

        [Dorlevel.Database.DAL.RTMColumnExpression(106, "FXTLASSTRING")]
        public string FXTLASSTRING
        {
            get { return GetValue<string>(106); }
        }

        [Dorlevel.Database.DAL.RTMColumnExpression(107, "VALUETOCHANGEASSTRING")]
        public string VALUETOCHANGEASSTRING
        {
            get { return GetValue<string>(107); }
        }

        [Dorlevel.Database.DAL.RTMColumnExpression(108, "BFORMSELECTEDASSTRING")]
        public string BFORMSELECTEDASSTRING
        {
            get { return GetValue<string>(108); }
        }

        /// <summary>
        /// Unlike 100 to 108, this value is bound to the named column CLC_ACIKLAMA and read with
        /// GetFieldStringValue rather than GetValue&lt;string&gt;.
        /// </summary>
        [Dorlevel.Database.DAL.NECODALPropertyAttribute(109, "CLC_ACIKLAMA")]
        public string ClcDescription
        {
            get { return GetFieldStringValue(109); }
        }

        /// <summary>
        /// Each new instance gets its own empty list, so the field is not null after construction.
        /// Because it is public and writable, callers can still replace it. It is not marked
        /// NonSerialized, so it is part of the row's [Serializable] form.
        /// </summary>
        public DALArrayList CurrentAccountPayments = new DALArrayList();
    }
}
