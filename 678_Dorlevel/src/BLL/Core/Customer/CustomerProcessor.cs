/*
 * Presents one customer record, held in a CaSabitEDAL, as flat properties whose column names come
 * from the PropertyMapping attributes. KULL8S is the one field stored in the supplemental
 * CASABITEK table. The other properties read and write the main record directly. Writes to KULL8S
 * go through supp, which creates the supplemental row on demand and links it by the current
 * CustomerCode, so the code should be set before KULL8S is first written. Both constructors make
 * sure a committed record exists before any property is used.
 */
using System;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.System;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.NECO;
using Dorlevel.BLL.System;
using Dorlevel.BLL.Common;
using Dorlevel.Core;
using Dorlevel.Database;

namespace Dorlevel.BLL.Core.Customer
{
    /// <summary>
    /// TBLCASABITE tablosuna karşılık gelen DALProcessor nesnesi.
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
    [PropertyMapping("KULL8S", "KULL8S", "CASABITEK")]

    public class CustomerProcessor : DALProcessor<CaSabitEDAL>
    {
        /// <summary>
        /// Casts the base class's untyped fData to CaSabitEDAL. All mapped properties go through
        /// this accessor.
        /// </summary>
        private CaSabitEDAL Data
        {
            get
            {
                return (CaSabitEDAL)this.fData;
            }
        }

        /// <summary>
        /// Creates the supplemental row lazily. If none exists, a record is started, stamped with
        /// the customer code as its key and committed. The code is captured once, so changing
        /// CustomerCode later does not update the supplemental link.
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
        /// Reading goes straight to Supplemental without creating a row. Only assignment goes
        /// through supp and may add the supplemental record. Unlike CustomerExProcessor, this reads
        /// the KULL8S member by name.
        /// </summary>
        public string KULL8S
        {
            get
            {
                return this.Data.Supplemental.KULL8S;
            }
            set
            {
                supp.KULL8S = value;
            }
        }
        /// <summary>
        /// CustomerCode also supplies the link value used when supp creates the supplemental row.
        /// </summary>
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
        /// Creates a new DAL. If it has no rows, one empty record is added and committed so the
        /// properties can be used at once.
        /// </summary>
        public CustomerProcessor()
            : base(new CaSabitEDAL())
        {
            if (this.Data.IsEmpty)
            {
                this.Data.StartNewRecord();
                this.Data.CommitNewRecord();
            }
        }

        /// <summary>
        /// If the supplied DAL is in the middle of adding a record, that record is committed first.
        /// Otherwise the DAL is used unchanged.
        /// </summary>
        public CustomerProcessor(CaSabitEDAL dal)
            : base(dal)
        {
            if (dal.InNewRecord)
                dal.CommitNewRecord();
        }

        /// <summary>
        /// Tells the base class which DAL type to create when it needs a fresh one.
        /// </summary>
        protected override CaSabitEDAL GetNewEDAL()
        {
            return new CaSabitEDAL();
        }
    }
}
