/*
 * Maps the TBLPROJESIRKET table onto an abstract row class whose properties read and write
 * numbered field slots held by NECODALRoot. Each property pairs a column name and an index in its
 * NECODALProperty attribute with typed getter and setter calls on that same index, so the index,
 * not the property name, ties a value to its column. The class attribute's index list 0, 1, 2
 * names the ProCode, DatabaseType and Database slots. Being abstract, it is used through
 * subclasses such as ProjeSirketDAL.
 */
using System;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Accounting
{
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLPROJESIRKET", "TBLPROJESIRKET", new int[] { 0, 1, 2 })]
    [Dorlevel.Core.RCDesc(0, "TBLPROJESIRKET")]
    public abstract class TblProjeSirketDAL : NECODALRoot
    {
        [NECODALProperty(0, "PROJE_KODU")]
        public string ProCode
        {
            // Slot 0 is read as a string; the attribute index and the accessor index must stay
            // equal, as they do in every property here.
            get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }

        [NECODALProperty(1, "VERITABANITIP")]
        public string DatabaseType
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }

        [NECODALProperty(2, "VERITABANI")]
        public string Database
        {
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }

        [NECODALProperty(3, "YIL")]
        public Int16 Year
        {
            // YIL is read through the small-integer getter, so Year is a 16-bit value rather than
            // an int like the IYEDEK slots.
            get { return GetFieldSmallIntValue(3); }
            set { SetFieldValue(3, value); }
        }

        // Slots 4 to 17 are spare columns grouped by type: CYEDEK strings, IYEDEK integers, FYEDEK
        // doubles and DYEDEK dates, each read with the matching typed getter.
        [NECODALProperty(4, "CYEDEK1")]
        public String CExtra_1
        {
            get { return GetFieldStringValue(4); }
            set { SetFieldValue(4, value); }
        }

        [NECODALProperty(5, "CYEDEK2")]
        public String CExtra_2
        {
            get { return GetFieldStringValue(5); }
            set { SetFieldValue(5, value); }
        }

        [NECODALProperty(6, "IYEDEK1")]
        public int IExtra_1
        {
            get { return GetFieldIntegerValue(6); }
            set { SetFieldValue(6, value); }
        }

        [NECODALProperty(7, "IYEDEK2")]
        public int IExtra_2
        {
            get { return GetFieldIntegerValue(7); }
            set { SetFieldValue(7, value); }
        }

        [NECODALProperty(8, "IYEDEK3")]
        public int IExtra_3
        {
            get { return GetFieldIntegerValue(8); }
            set { SetFieldValue(8, value); }
        }

        [NECODALProperty(9, "IYEDEK4")]
        public int IExtra_4
        {
            get { return GetFieldIntegerValue(9); }
            set { SetFieldValue(9, value); }
        }

        [NECODALProperty(10, "FYEDEK1")]
        public double FExtra_1
        {
            get { return GetFieldDoubleValue(10); }
            set { SetFieldValue(10, value); }
        }

        [NECODALProperty(11, "FYEDEK2")]
        public double FExtra_2
        {
            get { return GetFieldDoubleValue(11); }
            set { SetFieldValue(11, value); }
        }

        [NECODALProperty(12, "FYEDEK3")]
        public double FExtra_3
        {
            get { return GetFieldDoubleValue(12); }
            set { SetFieldValue(12, value); }
        }

        [NECODALProperty(13, "FYEDEK4")]
        public double FExtra_4
        {
            get { return GetFieldDoubleValue(13); }
            set { SetFieldValue(13, value); }
        }

        [NECODALProperty(14, "DYEDEK1")]
        public DateTime DExtra_1
        {
            get { return GetFieldDateValue(14); }
            set { SetFieldValue(14, value); }
        }

        [NECODALProperty(15, "DYEDEK2")]
        public DateTime DExtra_2
        {
            get { return GetFieldDateValue(15); }
            set { SetFieldValue(15, value); }
        }

        [NECODALProperty(16, "DYEDEK3")]
        public DateTime DExtra_3
        {
            get { return GetFieldDateValue(16); }
            set { SetFieldValue(16, value); }
        }

        [NECODALProperty(17, "DYEDEK4")]
        public DateTime DExtra_4
        {
            get { return GetFieldDateValue(17); }
            set { SetFieldValue(17, value); }
        }
    }
}
