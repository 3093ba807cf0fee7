/*
 * Presents one customer record, held in a CaSabitExEDAL, as flat properties that the
 * PropertyMapping attributes tie to column names. KULL8S is mapped into the supplemental CASABITEK
 * table instead of the main one. Most properties read and write the main record directly. Writes
 * to KULL8S go through supp, which creates the supplemental row on first use and keys it by the
 * current CustomerCode. For that reason, CustomerCode should be set before KULL8S is first
 * assigned. Both constructors leave the DAL on a committed record, so the properties have a row to
 * act on.
 */
using System;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.NECO;
using Dorlevel.BLL.Common;
using Dorlevel.Core;
using Dorlevel.Database;

namespace Dorlevel.BLL.Core.Customer
{
    /// <summary>
    /// Each mapping pairs a property name with a column name. The three-argument form also names
    /// the table, and it is used only for the supplemental field.
    /// </summary>
    [Serializable]
    [PropertyMapping("CustomerCode", "CARI_KOD")]
    [PropertyMapping("CustomerName", "CARI_ISIM")]
    [PropertyMapping("CustomerPhone", "CARI_TEL")]
    [PropertyMapping("CurrentAddress", "CARI_ADRES")]
    [PropertyMapping("CustomerProvince", "CARI_IL")]
    [PropertyMapping("CurrentDistrict", "CARI_ILCE")]
    [PropertyMapping("ZipCode", "POSTAKODU")]
    [PropertyMapping("CountryCode", "ULKE_KODU")]
    [PropertyMapping("TaxDept", "VERGI_DAIRESI")]
    [PropertyMapping("TaxNumber", "VERGI_NUMARASI")]
    [PropertyMapping("Email", "EMAIL")]
    [PropertyMapping("Web", "WEB")]
    [PropertyMapping("Description3", "ACIK3")]
    [PropertyMapping("EntityId", "ISLETME_KODU")]
    [PropertyMapping("BranchId", "SUBE_KODU")]
    [PropertyMapping("KULL8S", "KULL8S", "CASABITEK")]
    
    public class CustomerExProcessor : DALProcessor<CaSabitExEDAL>
    {
        /// <summary>
        /// Casts the base class's untyped fData to the concrete DAL type. Every mapped property
        /// works through this accessor.
        /// </summary>
        private CaSabitExEDAL Data
        {
            get
            {
                return (CaSabitExEDAL)this.fData;
            }
        }

        /// <summary>
        /// Creates the supplemental row on first use. If it is empty, a record is started, given
        /// the customer code as its link and committed. The code is copied only at creation, so a
        /// later change to CustomerCode does not change the supplemental link.
        /// </summary>
        private CASABITEKDAL supp
        {
            get
            {
                if (this.Data.Supplemental.IsEmpty)
                {
                    this.Data.Supplemental.StartNewRecord();
                    this.Data.Supplemental.CARI_KOD = this.CustomerCode;
                    this.Data.Supplemental.CommitNewRecord();
                }
                return this.Data.Supplemental;
            }
        }

        #region Mapper Properties

        /// <summary>
        /// The getter reads Supplemental directly and never creates a row. Only the setter goes
        /// through supp, so only a write can add the supplemental record.
        /// </summary>
        public string KULL8S
        {
            get
            {
                return this.Data.Supplemental.UserDefinedString8;
            }
            set
            {
                supp.UserDefinedString8 = value;
            }
        }

        /// <summary>
        /// BranchId and EntityId are ints, unlike the string fields. They map to SUBE_KODU and
        /// ISLETME_KODU, and this class has them while CustomerProcessor does not.
        /// </summary>
        public int BranchId
        {
            get
            {
                return this.Data.BranchId;
            }
            set
            {
                this.Data.BranchId = value;
            }
        }

        public int EntityId
        {
            get
            {
                return this.Data.EntityId;
            }
            set
            {
                this.Data.EntityId = value;
            }
        }

        public string CustomerCode
        {
            get
            {
                return this.Data.CustomerCode;
            }
            set
            {
                this.Data.CustomerCode = value;
            }
        }
        public string CustomerName
        {
            get
            {
                return this.Data.CustomerName;
            }
            set
            {
                this.Data.CustomerName = value;
            }
        }
        public string CurrentAddress
        {
            get
            {
                return this.Data.CurrentAddress;
            }
            set
            {
                this.Data.CurrentAddress = value;
            }
        }
        public string CustomerProvince
        {
            get
            {
                return this.Data.CustomerProvince;
            }
            set
            {
                this.Data.CustomerProvince = value;
            }
        }
        public string CurrentDistrict
        {
            get
            {
                return this.Data.CurrentDistrict;
            }
            set
            {
                this.Data.CurrentDistrict = value;
            }
        }
        public string ZipCode
        {
            get
            {
                return this.Data.ZipCode;
            }
            set
            {
                this.Data.ZipCode = value;
            }
        }
        public string CountryCode
        {
            get
            {
                return this.Data.CountryCode;
            }
            set
            {
                this.Data.CountryCode = value;
            }
        }
        public string CustomerPhone
        {
            get
            {
                return this.Data.CustomerPhone;
            }
            set
            {
                this.Data.CustomerPhone = value;
            }
        }
        public string TaxDept
        {
            get
            {
                return this.Data.TaxDept;
            }
            set
            {
                this.Data.TaxDept = value;
            }
        }
        public string TaxNumber
        {
            get
            {
                return this.Data.TaxNumber;
            }
            set
            {
                this.Data.TaxNumber = value;
            }
        }
        public string Email
        {
            get
            {
                return this.Data.Email;
            }
            set
            {
                this.Data.Email = value;
            }
        }
        public string Web
        {
            get
            {
                return this.Data.Web;
            }
            set
            {
                this.Data.Web = value;
            }
        }
        public string Description3
        {
            get
            {
                return this.Data.Description3;
            }
            set
            {
                this.Data.Description3 = value;
            }
        }
        #endregion

        /// <summary>
        /// Builds a fresh DAL. If it holds no rows, an empty record is started and committed at
        /// once, so reads and writes of the mapped properties have a current row.
        /// </summary>
        public CustomerExProcessor()
            : base(new CaSabitExEDAL())
        {
            if (this.Data.IsEmpty)
            {
                this.Data.StartNewRecord();
                this.Data.CommitNewRecord();
            }
        }

        /// <summary>
        /// A supplied DAL that is still inside a new-record edit gets that record committed first.
        /// A DAL that is already committed is used as it is.
        /// </summary>
        public CustomerExProcessor(CaSabitExEDAL dal)
            : base(dal)
        {
            if (dal.InNewRecord)
                dal.CommitNewRecord();
        }

        /// <summary>
        /// Supplies the concrete DAL type whenever the base class needs a new instance.
        /// </summary>
        protected override CaSabitExEDAL GetNewEDAL()
        {
            return new CaSabitExEDAL();
        }
    }
}
