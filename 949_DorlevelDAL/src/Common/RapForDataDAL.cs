/*
 * Maps one row of the RAPFORDATA table onto typed properties over a NECODALRoot base, which holds
 * the field values by index. Each property pairs an NECODALProperty attribute, giving an index and
 * a column name, with getter and setter calls on that same index. The index in the attribute and
 * in both accessors must match; changing only one makes the property read or write another
 * column's slot. Binary columns come back as byte arrays through GetFieldImageValue, and all
 * writes go through SetFieldValue.
 */
namespace Dorlevel.DAL.Common
{
    using System;
    using System.ComponentModel;
    using Dorlevel.Core;
    using Dorlevel.Packages;
    using Dorlevel.Database.DAL;

    [Serializable, RCDesc(0, "RapForDataDAL"), NECODALClass(PackageType.TEMELSET, 0, "RAPFORDATA", "RAPFORDATA", 0)]
    public class RapForDataDAL : NECODALRoot
    {
        /// <summary>
        /// Field 0 is the only property here whose attribute has a third argument, true; every
        /// other column uses the two-argument form.
        /// </summary>
        [NECODALProperty(0, "SIRANO", true)]
        public int Id {
            get
            {
                return this.GetFieldIntegerValue(0);
            }
            set
            {
                this.SetFieldValue(0, value);
            }
        }

        [NECODALProperty(1, "PRGNO")]
        public int ProgramId {
            get
            {
                return this.GetFieldIntegerValue(1);
            }
            set
            {
                this.SetFieldValue(1, value);
            }
        }

        [NECODALProperty(2, "SIRKET")]
        public string Company {
            get
            {
                return this.GetFieldStringValue(2);
            }
            set
            {
                this.SetFieldValue(2, value);
            }
        }

        /// <summary>
        /// BranchId here is a string column read with GetFieldStringValue, unlike the integer
        /// BranchId on the branch table mapping.
        /// </summary>
        [NECODALProperty(3, "SUBE")]
        public string BranchId {
            get
            {
                return this.GetFieldStringValue(3);
            }
            set
            {
                this.SetFieldValue(3, value);
            }
        }

        [NECODALProperty(4, "RAPNO")]
        public string ReportId {
            get
            {
                return this.GetFieldStringValue(4);
            }
            set
            {
                this.SetFieldValue(4, value);
            }
        }

        [NECODALProperty(5, "KULNO")]
        public int UserId {
            get
            {
                return this.GetFieldIntegerValue(5);
            }
            set
            {
                this.SetFieldValue(5, value);
            }
        }

        /// <summary>
        /// Dates use their own typed getter, GetFieldDateValue, while the setter shares the same
        /// SetFieldValue call as every other type.
        /// </summary>
        [NECODALProperty(6, "TARIH")]
        public DateTime Date {
            get
            {
                return this.GetFieldDateValue(6);
            }
            set
            {
                this.SetFieldValue(6, value);
            }
        }

        [NECODALProperty(7, "ACIKLAMA")]
        public string Description {
            get
            {
                return this.GetFieldStringValue(7);
            }
            set
            {
                this.SetFieldValue(7, value);
            }
        }

        /// <summary>
        /// Fields 8 to 11 (ONSORGU, RAPOR, SAYFADUZ, TASLAK) hold binary payloads. They are read as
        /// byte arrays and written back as byte arrays at the same index.
        /// </summary>
        [NECODALProperty(8, "ONSORGU")]
        public byte[] InitialQuery {
            get
            {
                return this.GetFieldImageValue(8);
            }
            set
            {
                this.SetFieldValue(8, value);
            }
        }

        [NECODALProperty(9, "RAPOR")]
        public byte[] Report {
            get
            {
                return this.GetFieldImageValue(9);
            }
            set
            {
                this.SetFieldValue(9, value);
            }
        }

        [NECODALProperty(10, "SAYFADUZ")]
        public byte[] PageLayout {
            get
            {
                return this.GetFieldImageValue(10);
            }
            set
            {
                this.SetFieldValue(10, value);
            }
        }

        [NECODALProperty(11, "TASLAK")]
        public byte[] Template {
            get
            {
                return this.GetFieldImageValue(11);
            }
            set
            {
                this.SetFieldValue(11, value);
            }
        }

        /// <summary>
        /// DefaultValue("H") is the System.ComponentModel attribute. It records a default as
        /// metadata, but the getter below does not substitute "H" when the field is empty.
        /// </summary>
        [NECODALProperty(12, "YTL1"), DefaultValue("H")]
        public string YTL1 {
            get
            {
                return this.GetFieldStringValue(12);
            }
            set
            {
                this.SetFieldValue(12, value);
            }
        }

        /// <summary>
        /// YTL2 to YTL4 follow the same string pattern as YTL1 at indexes 13 to 15, but they carry
        /// no DefaultValue attribute.
        /// </summary>
        [NECODALProperty(13, "YTL2")]
        public string YTL2 {
            get
            {
                return this.GetFieldStringValue(13);
            }
            set
            {
                this.SetFieldValue(13, value);
            }
        }

        [NECODALProperty(14, "YTL3")]
        public string YTL3 {
            get
            {
                return this.GetFieldStringValue(14);
            }
            set
            {
                this.SetFieldValue(14, value);
            }
        }

        [NECODALProperty(15, "YTL4")]
        public string YTL4 {
            get
            {
                return this.GetFieldStringValue(15);
            }
            set
            {
                this.SetFieldValue(15, value);
            }
        }
    }
}
