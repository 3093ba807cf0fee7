/*
 * Maps rows of TBLCRMSATAKTTIP onto the NECODALRoot field store. Each property pairs a
 * NECODALProperty index with a column name and reads and writes that same index through a getter
 * typed to the column. Fields 0 to 16 run without gaps, and field 0 alone is listed in the class
 * attribute's index array. CRMSATAKTTIPDAL inherits every property and only binds them to the
 * CRMSATAKTTIP name.
 */
using System;
using System.Data.Common;

using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// TBLCRMSATAKTTIP tablosu için TBLCRMSATAKTTIP DAL
    /// </summary>
    [Serializable]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "TBLCRMSATAKTTIP", "TBLCRMSATAKTTIP", new int[] { 0 })]
    [Dorlevel.Core.RCDescAttribute(0, "TBLCRMSATAKTTIP")]
    public class TBLCRMSATAKTTIPDAL : Dorlevel.Database.DAL.NECODALRoot
    {
        #region Default Properties

        // Index 0 is the single entry in the class attribute's index array. Moving this property
        // to another index would leave that entry pointing at a different column.
        [NECODALProperty(0, "SATAKTTIPKOD")]
        public string SATAKTTIPKOD
        {
            get
            {
                return base.GetFieldStringValue(0);
            }
            set
            {
                base.SetFieldValue(0, value);
            }
        }

        // Stored as a short and read with the small-int getter; the setter passes the short to
        // SetFieldValue unchanged.
        [NECODALProperty(1, "ISLETME_KODU")]
        public short ISLETME_KODU
        {
            get
            {
                return base.GetFieldSmallIntValue(1);
            }
            set
            {
                base.SetFieldValue(1, value);
            }
        }

        // A string at index 2, read and written through the string getter like SATAKTTIPKOD.
        [NECODALProperty(2, "ACIKLAMA")]
        public string ACIKLAMA
        {
            get
            {
                return base.GetFieldStringValue(2);
            }
            set
            {
                base.SetFieldValue(2, value);
            }
        }

        // Fields 3 to 6 come in pairs of a string column followed by a DateTime column, and the
        // dates are read through the date getter.
        [NECODALProperty(3, "KAYITYAPANKUL")]
        public string KAYITYAPANKUL
        {
            get
            {
                return base.GetFieldStringValue(3);
            }
            set
            {
                base.SetFieldValue(3, value);
            }
        }

        [NECODALProperty(4, "KAYITTARIHI")]
        public DateTime KAYITTARIHI
        {
            get
            {
                return base.GetFieldDateValue(4);
            }
            set
            {
                base.SetFieldValue(4, value);
            }
        }

        // The second string and date pair takes indices 5 and 6, directly after KAYITTARIHI at 4.
        [NECODALProperty(5, "DUZELTMEYAPANKUL")]
        public string DUZELTMEYAPANKUL
        {
            get
            {
                return base.GetFieldStringValue(5);
            }
            set
            {
                base.SetFieldValue(5, value);
            }
        }

        [NECODALProperty(6, "DUZELTMETARIHI")]
        public DateTime DUZELTMETARIHI
        {
            get
            {
                return base.GetFieldDateValue(6);
            }
            set
            {
                base.SetFieldValue(6, value);
            }
        }

        [NECODALProperty(7, "C_YEDEK1")]
        public string C_YEDEK1
        {
            get
            {
                return base.GetFieldStringValue(7);
            }
            set
            {
                base.SetFieldValue(7, value);
            }
        }

        [NECODALProperty(8, "C_YEDEK2")]
        public string C_YEDEK2
        {
            get
            {
                return base.GetFieldStringValue(8);
            }
            set
            {
                base.SetFieldValue(8, value);
            }
        }

        [NECODALProperty(9, "I_YEDEK3")]
        public int I_YEDEK3
        {
            get
            {
                return base.GetFieldIntegerValue(9);
            }
            set
            {
                base.SetFieldValue(9, value);
            }
        }

        [NECODALProperty(10, "I_YEDEK4")]
        public int I_YEDEK4
        {
            get
            {
                return base.GetFieldIntegerValue(10);
            }
            set
            {
                base.SetFieldValue(10, value);
            }
        }

        // Read as doubles, so values keep their fractional parts. These two are the only
        // floating-point fields here.
        [NECODALProperty(11, "F_YEDEK5")]
        public double F_YEDEK5
        {
            get
            {
                return base.GetFieldDoubleValue(11);
            }
            set
            {
                base.SetFieldValue(11, value);
            }
        }

        [NECODALProperty(12, "F_YEDEK6")]
        public double F_YEDEK6
        {
            get
            {
                return base.GetFieldDoubleValue(12);
            }
            set
            {
                base.SetFieldValue(12, value);
            }
        }

        // Read through the same date getter as KAYITTARIHI and DUZELTMETARIHI.
        [NECODALProperty(13, "D_YEDEK7")]
        public DateTime D_YEDEK7
        {
            get
            {
                return base.GetFieldDateValue(13);
            }
            set
            {
                base.SetFieldValue(13, value);
            }
        }

        [NECODALProperty(14, "D_YEDEK8")]
        public DateTime D_YEDEK8
        {
            get
            {
                return base.GetFieldDateValue(14);
            }
            set
            {
                base.SetFieldValue(14, value);
            }
        }

        // Index 15 directly follows D_YEDEK8 at 14. The index sequence decides where the value is
        // stored, not the digit in the column name.
        [NECODALProperty(15, "V_YEDEK10")]
        public string V_YEDEK10
        {
            get
            {
                return base.GetFieldStringValue(15);
            }
            set
            {
                base.SetFieldValue(15, value);
            }
        }

        // Index 16 is the last field, so a new column would take index 17 in the attribute and in
        // both accessors.
        [NECODALProperty(16, "V_YEDEK11")]
        public string V_YEDEK11
        {
            get
            {
                return base.GetFieldStringValue(16);
            }
            set
            {
                base.SetFieldValue(16, value);
            }
        }

        #endregion
    }

    /// <summary>
    /// CRMSATAKTTIP normal DAL extended calss for CRM
    /// </summary>
    [Serializable]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "CRMSATAKTTIP", "CRMSATAKTTIP", new int[] { 0 })]
    [Dorlevel.Core.RCDescAttribute(0, "CRMSATAKTTIP")]
    public class CRMSATAKTTIPDAL : TBLCRMSATAKTTIPDAL
    {
    }
}
