/*
 * Maps one row of TBLCRMANKCEVAPTRA, holding a survey answer, onto typed properties. Each property
 * reads and writes the field slot whose number also appears in its NECODALProperty attribute.
 * Fields 0 to 5 are data columns and 10 to 23 are reserved columns. Fields 1000 to 1003 carry the
 * insert and update user and time for IInsertUpdateStdColumn. No property uses indices 6 to 9.
 */
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using System;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// ANKETCEVAPTRA_SEQ is named as the sequence of this table. The index list 5 matches InckeyNo.
    /// </summary>
    [Serializable]
    [TableSequenceName("ANKETCEVAPTRA_SEQ")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLCRMANKCEVAPTRA", "TBLCRMANKCEVAPTRA", new int[] { 5 })]
    [RCDesc(0, "TblCrmAnkCevapTraDAL")]	
    public class TblCrmAnkCevapTraDAL : NECODALRoot, IInsertUpdateStdColumn
    {
        [NECODALProperty(0, "ANKCEVMASINCKEYNO")]
        public int SurveyAnswerMasInckeyNo
        {
            get { return GetFieldIntegerValue(0); }
            set { SetFieldValue(0, value); }
        }

        // ContentCode and SelectionCode are plain strings. No length attribute caps them here,
        // unlike the code fields in AdayFirsatUrunBaseDAL.
        [NECODALProperty(1, "ICERIKKODU")]
        public string ContentCode
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }

        [NECODALProperty(2, "SECENEKKODU")]
        public string SelectionCode
        {
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }

        /// <summary>
        /// Cevap - Not: Cevabı ifade eder
        /// </summary>
        [NECODALProperty(3, "CEVAP")]
        public string Answer
        {
            get { return GetFieldStringValue(3); }
            set { SetFieldValue(3, value); }
        }

        /// <summary>
        /// Ağırlık - Not: Ağırlık bilgini cevaplar için ifade eder
        /// </summary>
        [NECODALProperty(4, "AGIRLIK")]
        public double Weighing
        {
            get { return GetFieldDoubleValue(4); }
            set { SetFieldValue(4, value); }
        }

        // InckeyNo is the only property whose attribute has the extra true argument. Index 5 is
        // the one listed in the class attribute.
        [NECODALProperty(5, "INCKEYNO", true)]
        public int InckeyNo
        {
            get { return GetFieldIntegerValue(5); }
            set { SetFieldValue(5, value); }
        }

        // The reserved columns keep their own numbering. C_YEDEK1 sits at index 10 and I_YEDEK1 at
        // 12, so the suffix in a name never equals its index.
        [NECODALProperty(10, "C_YEDEK1")]
        public string ReservedChar1
        {
            get { return GetFieldStringValue(10); }
            set { SetFieldValue(10, value); }
        }

        [NECODALProperty(11, "C_YEDEK2")]
        public string ReservedChar2
        {
            get { return GetFieldStringValue(11); }
            set { SetFieldValue(11, value); }
        }
        
        // These are read through GetFieldSmallIntValue as shorts, so values are limited to -32768
        // to 32767. The I_ reserved columns in AdayFirsatUrunBaseDAL are full ints.
        [NECODALProperty(12, "I_YEDEK1")]
        public short ReservedInt1
        {
            get { return GetFieldSmallIntValue(12); }
            set { SetFieldValue(12, value); }
        }

        [NECODALProperty(13, "I_YEDEK2")]
        public short ReservedInt2
        {
            get { return GetFieldSmallIntValue(13); }
            set { SetFieldValue(13, value); }
        }

        [NECODALProperty(14, "I_YEDEK3")]
        public short ReservedInt3
        {
            get { return GetFieldSmallIntValue(14); }
            set { SetFieldValue(14, value); }
        }

        [NECODALProperty(15, "I_YEDEK4")]
        public short ReservedInt4
        {
            get { return GetFieldSmallIntValue(15); }
            set { SetFieldValue(15, value); }
        }

        // The four reserved doubles take indices 16 to 19.
        [NECODALProperty(16, "F_YEDEK1")]
        public double ReservedDouble1
        {
            get { return GetFieldDoubleValue(16); }
            set { SetFieldValue(16, value); }
        }

        [NECODALProperty(17, "F_YEDEK2")]
        public double ReservedDouble2
        {
            get { return GetFieldDoubleValue(17); }
            set { SetFieldValue(17, value); }
        }

        [NECODALProperty(18, "F_YEDEK3")]
        public double ReservedDouble3
        {
            get { return GetFieldDoubleValue(18); }
            set { SetFieldValue(18, value); }
        }

        [NECODALProperty(19, "F_YEDEK4")]
        public double ReservedDouble4
        {
            get { return GetFieldDoubleValue(19); }
            set { SetFieldValue(19, value); }
        }

        // The four reserved dates take indices 20 to 23, the highest data index in this class.
        [NECODALProperty(20, "D_YEDEK1")]
        public DateTime ReservedDate1
        {
            get { return GetFieldDateValue(20); }
            set { SetFieldValue(20, value); }
        }

        [NECODALProperty(21, "D_YEDEK2")]
        public DateTime ReservedDate2
        {
            get { return GetFieldDateValue(21); }
            set { SetFieldValue(21, value); }
        }

        [NECODALProperty(22, "D_YEDEK3")]
        public DateTime ReservedDate3
        {
            get { return GetFieldDateValue(22); }
            set { SetFieldValue(22, value); }
        }

        [NECODALProperty(23, "D_YEDEK4")]
        public DateTime ReservedDate4
        {
            get { return GetFieldDateValue(23); }
            set { SetFieldValue(23, value); }
        }

        // The standard columns are declared in a different order here than in
        // AdayFirsatUrunBaseDAL. Their indices 1001, 1000, 1003 and 1002 still pair each attribute
        // with the same slot as in that class.
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue(1001); }
            set { SetFieldValue(1001, value); }
        }

        [InsertUser]
        public string InsertOwner
        {
            get { return GetFieldStringValue(1000); }
            set { SetFieldValue(1000, value); }
        }

        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(1003); }
            set { SetFieldValue(1003, value); }
        }

        [UpdateUser]
        public string UpdateOwner
        {
            get { return GetFieldStringValue(1002); }
            set { SetFieldValue(1002, value); }
        }
    }
}
