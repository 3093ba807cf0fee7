/*
 * Maps a TBLPROJESIRKET row onto typed properties. Each property reads and writes one field slot
 * of the NECODALRoot base by index, and the attribute ties that index to a column name. The getter
 * uses the typed reader that matches the property's declared type (string, small int, int, double
 * or date). Every setter passes the value to SetFieldValue with the same index. Indexes run from 0
 * to 17.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Accounting
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, 
    "TBLPROJESIRKET", 
    "TBLPROJESIRKET", new int[] { 0, 1, 2 })]
    [RCDesc(0, "TBLPROJESIRKET")]
    public class TBLPROJESIRKET : NECODALRoot
    {
        // The index 0 appears three times: in the attribute, in the getter and in the setter. If
        // one is changed without the others, the property reads or writes a different slot than
        // the column the attribute names.
        [NECODALProperty(0, "PROJE_KODU")]
        public string ProCode
        {
            get
            {
                return this.GetFieldStringValue(0);
            }
            set
            {
                this.SetFieldValue(0, value);
            }
        }

        [NECODALProperty(1, "VERITABANITIP")]
        public string DatabaseType
        {
            get
            {
                return this.GetFieldStringValue(1);
            }
            set
            {
                this.SetFieldValue(1, value);
            }
        }

        [NECODALProperty(2, "VERITABANI")]
        public string Database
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

        // Year is the only Int16 property, so it is read through GetFieldSmallIntValue rather than
        // the GetFieldIntegerValue used by the IExtra fields. The setter passes a short.
        [NECODALProperty(3, "YIL")]
        public Int16 Year
        {
            get
            {
                return this.GetFieldSmallIntValue(3);
            }
            set
            {
                this.SetFieldValue(3, value);
            }
        }

        [NECODALProperty(4, "CYEDEK1")]
        public string CExtra_1
        {
            get
            {
                return this.GetFieldStringValue(4);
            }
            set
            {
                this.SetFieldValue(4, value);
            }
        }

        [NECODALProperty(5, "CYEDEK2")]
        public string CExtra_2
        {
            get
            {
                return this.GetFieldStringValue(5);
            }
            set
            {
                this.SetFieldValue(5, value);
            }
        }

        // The int slots 6 to 9 all read through GetFieldIntegerValue. Using the string or double
        // reader on these indexes would not match the declared int return type.
        [NECODALProperty(6, "IYEDEK1")]
        public int IExtra_1
        {
            get
            {
                return this.GetFieldIntegerValue(6);
            }
            set
            {
                this.SetFieldValue(6, value);
            }
        }

        [NECODALProperty(7, "IYEDEK2")]
        public int IExtra_2
        {
            get
            {
                return this.GetFieldIntegerValue(7);
            }
            set
            {
                this.SetFieldValue(7, value);
            }
        }

        [NECODALProperty(8, "IYEDEK3")]
        public int IExtra_3
        {
            get
            {
                return this.GetFieldIntegerValue(8);
            }
            set
            {
                this.SetFieldValue(8, value);
            }
        }

        [NECODALProperty(9, "IYEDEK4")]
        public int IExtra_4
        {
            get
            {
                return this.GetFieldIntegerValue(9);
            }
            set
            {
                this.SetFieldValue(9, value);
            }
        }

        // The double slots 10 to 13 read through GetFieldDoubleValue. What an empty column returns
        // is decided by that base method, not here.
        [NECODALProperty(10, "FYEDEK1")]
        public double FExtra_1
        {
            get
            {
                return this.GetFieldDoubleValue(10);
            }
            set
            {
                this.SetFieldValue(10, value);
            }
        }

        [NECODALProperty(11, "FYEDEK2")]
        public double FExtra_2
        {
            get
            {
                return this.GetFieldDoubleValue(11);
            }
            set
            {
                this.SetFieldValue(11, value);
            }
        }

        [NECODALProperty(12, "FYEDEK3")]
        public double FExtra_3
        {
            get
            {
                return this.GetFieldDoubleValue(12);
            }
            set
            {
                this.SetFieldValue(12, value);
            }
        }

        [NECODALProperty(13, "FYEDEK4")]
        public double FExtra_4
        {
            get
            {
                return this.GetFieldDoubleValue(13);
            }
            set
            {
                this.SetFieldValue(13, value);
            }
        }

        // The DateTime slots 14 to 17 read through GetFieldDateValue. How null dates are handled
        // depends on that base reader.
        [NECODALProperty(14, "DYEDEK1")]
        public DateTime DExtra_1
        {
            get
            {
                return this.GetFieldDateValue(14);
            }
            set
            {
                this.SetFieldValue(14, value);
            }
        }

        [NECODALProperty(15, "DYEDEK2")]
        public DateTime DExtra_2
        {
            get
            {
                return this.GetFieldDateValue(15);
            }
            set
            {
                this.SetFieldValue(15, value);
            }
        }

        [NECODALProperty(16, "DYEDEK3")]
        public DateTime DExtra_3
        {
            get
            {
                return this.GetFieldDateValue(16);
            }
            set
            {
                this.SetFieldValue(16, value);
            }
        }

        // Index 17 is the highest slot. A new column would need the next index, 18, used the same
        // way in its attribute, getter and setter.
        [NECODALProperty(17, "DYEDEK4")]
        public DateTime DExtra_4
        {
            get
            {
                return this.GetFieldDateValue(17);
            }
            set
            {
                this.SetFieldValue(17, value);
            }
        }

    }
}
