#region Using
using System;
using Dorlevel.Packages;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
#endregion

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// DAL entity class to be used in database I/O operations for the table CRMANKSECENEK.
    /// Entity Type: TableProper
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLCRMANKSECENEK", "TBLCRMANKSECENEK", new Int32[] { 0, 1 })]
    public class TBLCRMANKSECENEKDAL : NECODALRoot, IInsertUpdateStdColumn, IInsertStdColumns, IUpdateStdColumns, IUpdateDateColumn, IDALSystemFields
    {
        /// <summary>
        /// Gets/Sets the value of the database column ICERIKKODU.
        /// </summary>
        [NECODALStrProperty(0, "ICERIKKODU", 15)]
        public String ContentCode
        {
            // ContentCode and OptionCode, ordinals 0 and 1, make up the index list {0, 1}, and
            // CRMANKSECENEKDAL repeats it. The attribute limits ContentCode to 15 characters.
            get { return this.GetFieldStringValue(0); }
            set { this.SetFieldValue(0, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column SECENEKKODU.
        /// </summary>
        [NECODALStrProperty(1, "SECENEKKODU", 8)]
        public String OptionCode
        {
            // The attribute limits OptionCode to 8 characters, against 15 for ContentCode.
            get { return this.GetFieldStringValue(1); }
            set { this.SetFieldValue(1, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column SECENEK.
        /// </summary>
        [NECODALProperty(2, "SECENEK")]
        public String Option
        {
            get { return this.GetFieldStringValue(2); }
            set { this.SetFieldValue(2, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column AGIRLIK.
        /// </summary>
        [NECODALProperty(3, "AGIRLIK")]
        public Double Weight
        {
            get { return this.GetFieldDoubleValue(3); }
            set { this.SetFieldValue(3, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column ONAYTIPI.
        /// </summary>
        [NECODALProperty(4, "ONAYTIPI")]
        public Char ApprovalType
        {
            // Char properties hold a single character, read with GetFieldCharValue, so a longer
            // code cannot be stored here.
            get { return this.GetFieldCharValue(4); }
            set { this.SetFieldValue(4, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column ONAYNUM.
        /// </summary>
        [NECODALProperty(5, "ONAYNUM")]
        public Int32 ApprovalNumber
        {
            // Ordinals jump from 5 to 10. Binding is by the number in the attribute, so the gap
            // needs no filler properties.
            get { return this.GetFieldIntegerValue(5); }
            set { this.SetFieldValue(5, value); }
        }





        /// <summary>
        /// Gets/Sets the value of the database column S_YEDEK1.
        /// </summary>
        [NECODALProperty(10, "S_YEDEK1")]
        public String ReservedString1
        {
            // Reserved columns are grouped by prefix and type: S_ is String (10, 11), F_ is Double
            // (12, 13), C_ is Char (14, 15), I_ is Int16 (16, 17) and D_ is DateTime (18, 19).
            get { return this.GetFieldStringValue(10); }
            set { this.SetFieldValue(10, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column S_YEDEK2.
        /// </summary>
        [NECODALProperty(11, "S_YEDEK2")]
        public String ReservedString2
        {
            get { return this.GetFieldStringValue(11); }
            set { this.SetFieldValue(11, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column F_YEDEK1.
        /// </summary>
        [NECODALProperty(12, "F_YEDEK1")]
        public Double ReservedDouble1
        {
            get { return this.GetFieldDoubleValue(12); }
            set { this.SetFieldValue(12, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column F_YEDEK2.
        /// </summary>
        [NECODALProperty(13, "F_YEDEK2")]
        public Double ReservedDouble2
        {
            get { return this.GetFieldDoubleValue(13); }
            set { this.SetFieldValue(13, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column C_YEDEK1.
        /// </summary>
        [NECODALProperty(14, "C_YEDEK1")]
        public Char ReservedChar1
        {
            get { return this.GetFieldCharValue(14); }
            set { this.SetFieldValue(14, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column C_YEDEK2.
        /// </summary>
        [NECODALProperty(15, "C_YEDEK2")]
        public Char ReservedChar2
        {
            get { return this.GetFieldCharValue(15); }
            set { this.SetFieldValue(15, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column I_YEDEK1.
        /// </summary>
        [NECODALProperty(16, "I_YEDEK1")]
        public Int16 ReservedInt1
        {
            // Int16 limits these to -32768 through 32767, and they are read with
            // GetFieldSmallIntValue.
            get { return this.GetFieldSmallIntValue(16); }
            set { this.SetFieldValue(16, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column I_YEDEK2.
        /// </summary>
        [NECODALProperty(17, "I_YEDEK2")]
        public Int16 ReservedInt2
        {
            get { return this.GetFieldSmallIntValue(17); }
            set { this.SetFieldValue(17, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column D_YEDEK1.
        /// </summary>
        [NECODALProperty(18, "D_YEDEK1")]
        public DateTime ReservedDate1
        {
            get { return this.GetFieldDateValue(18); }
            set { this.SetFieldValue(18, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column D_YEDEK2.
        /// </summary>
        [NECODALProperty(19, "D_YEDEK2")]
        public DateTime ReservedDate2
        {
            get { return this.GetFieldDateValue(19); }
            set { this.SetFieldValue(19, value); }
        }



        #region Standard Columns
        #region InsertOwner - Kaydı ekleyen kullanıcı kodu/id
        /// <summary>
        /// Gets/Sets the value of the database column KAYNAKKODU.
        /// </summary>
        [InsertUser]
        public String InsertOwner
        {
            // The doc comment names KAYNAKKODU rather than INCKEYUSER. Even so, ordinal 1000 and
            // the [InsertUser] attribute match the other entities, and the attribute itself names
            // no column.
            get { return this.GetFieldStringValue(1000); }
            set { this.SetFieldValue(1000, value); }
        }
        #endregion

        #region InsertDateTime - Kaydın eklendiği zaman
        /// <summary>
        /// Gets/Sets the value of the database column KAYNAKKODU_TARIHI.
        /// </summary>
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            // InsertOwner is declared before InsertDateTime here, unlike the other entities. The
            // ordinal in each accessor, not the declaration order, ties a property to its field.
            get { return this.GetFieldDateValue(1001); }
            set { this.SetFieldValue(1001, value); }
        }
        #endregion


        #region UpdateOwner - Kaydı değiştiren kullanıcı kodu/id
        /// <summary>
        /// Gets/Sets the value of the database column DEGKOD.
        /// </summary>
        [UpdateUser]
        public String UpdateOwner
        {
            // DEGKOD and DEGKOD_TARIHI pair with ordinals 1002 and 1003. These are the same slots
            // the other entities use for INCKEYUSER_U and GUNCELLEME_TARIHI.
            get { return this.GetFieldStringValue(1002); }
            set { this.SetFieldValue(1002, value); }
        }
        #endregion

        #region UpdateDateTime - Kaydın değiştirildiği zaman
        /// <summary>
        /// Gets/Sets the value of the database column DEGKOD_TARIHI.
        /// </summary>
        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return this.GetFieldDateValue(1003); }
            set { this.SetFieldValue(1003, value); }
        }
        #endregion
        #endregion

    }

    #region Database Table/View: CRMANKSECENEK
    
    /// <summary>
    /// DAL entity class to be used in database I/O operations for the view CRMANKSECENEK.
    /// Entity Type: View
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMANKSECENEK", "CRMANKSECENEK", new Int32[] { 0, 1 })]
    public class CRMANKSECENEKDAL : TBLCRMANKSECENEKDAL
    {

    }

    #endregion

}
