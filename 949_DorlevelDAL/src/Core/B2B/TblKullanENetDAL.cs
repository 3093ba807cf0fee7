/*
 * Maps a users table row to typed properties, where each getter reads and each setter writes a
 * numbered field through the NECODALRoot helpers. Each accessor uses the same number as its
 * property's attribute. Indices 0 to 3 are table columns, and 1000 to 1003 hold the standard
 * insert and update user and time columns. The class is abstract, so rows are created through a
 * subclass such as KullanENetDAL.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Packages;
using System;

namespace Dorlevel.DAL.Core.B2B
{
    /// <summary>
    /// The index list 0 and 1 matches the field numbers of BranchCode and UserCode.
    /// </summary>
    [Serializable]
    [NECODALClass((PackageType)1, 0, "TBLKULLANENET", "TBLKULLANENET", new int[] { 0, 1 })]
    [RCDesc(0, "E-Dorlevel Users Table")]
    public abstract class TblKullanENetDAL : NECODALRoot, IInsertUpdateStdColumn, IInsertStdColumns, IUpdateStdColumns, IUpdateDateColumn, IDALSystemFields
    {
        // Branch and user number are both short, so values above 32767 cannot be held.
        [NECODALProperty(0, "SUBE_KODU")]
        public short BranchCode
        {
            get
            {
                return this.GetFieldSmallIntValue(0);
            }
            set
            {
                this.SetFieldValue(0, value);
            }
        }

        [NECODALProperty(1, "KULLANICI_NO")]
        public short UserCode
        {
            get
            {
                return this.GetFieldSmallIntValue(1);
            }
            set
            {
                this.SetFieldValue(1, value);
            }
        }

        // Indices 2 and 3 map the question and answer text columns.
        [NECODALProperty(2, "SIFRE_SORU")]
        public string HintQuestion
        {
            get
            {
                return this.GetFieldStringValue(2);
            }
            set
            {
                this.SetFieldValue(2, value);
            }
        }

        [NECODALProperty(3, "SIFRE_CEVAP")]
        public string HintAnswer
        {
            get
            {
                return this.GetFieldStringValue(3);
            }
            set
            {
                this.SetFieldValue(3, value);
            }
        }

        // The standard column fields sit at 1000 to 1003, apart from the table's own indices: 1000
        // is insert user, 1001 insert time, 1002 update user and 1003 update time.
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            get
            {
                return this.GetFieldDateValue(1001);
            }
            set
            {
                this.SetFieldValue(1001, value);
            }
        }

        [InsertUser]
        public string InsertOwner
        {
            get
            {
                return this.GetFieldStringValue(1000);
            }
            set
            {
                this.SetFieldValue(1000, value);
            }
        }

        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get
            {
                return this.GetFieldDateValue(1003);
            }
            set
            {
                this.SetFieldValue(1003, value);
            }
        }

        [UpdateUser]
        public string UpdateOwner
        {
            get
            {
                return this.GetFieldStringValue(1002);
            }
            set
            {
                this.SetFieldValue(1002, value);
            }
        }

        
    }
}
