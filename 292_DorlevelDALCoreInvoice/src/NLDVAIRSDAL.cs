/*
 * Declares more record classes of the same kind, where each data property keeps its value in a
 * numbered slot of the base record through typed GetField...Value and SetFieldValue calls, and the
 * number links it to its column. NLDVAIRSDAL carries seven image buttons as empty-string
 * properties whose ImgButtonExpression attributes hold the button number, command, image literal
 * and parameter expression. TblKosulMasDAL is abstract and holds its columns with branch, entity
 * and audit slots, while KosulMasDAL makes it concrete under another registered name.
 * ExportSaleWayBillsDAL adds one column and two buttons on top of NLDVBaseFatDAL.
 * TBLIHRTASIYICIMASDAL maps its own numbered columns plus branch and audit slots, and
 * IHRTASIYICIMASDAL reuses that layout unchanged.
 */
namespace Dorlevel.DAL.Core.Invoice
{
    using System;

    using Dorlevel;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.Database;
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;
    using Dorlevel.DAL.Core.Common;
    //------------------------------------------------------------------

    /// <summary>
    /// NLDVAIRS
    /// </summary>
    [Serializable]
    [RCDesc(0,"NLDVAIRS")]
    [NECODALClass(PackageType.TEMELSET, 0, "NLDVAIRS", "NLDVAIRS", 0, 9)]
    public class NLDVAIRSDAL : NLDVBaseFatDAL
    {
        /// <summary>
        /// Buttons 101 to 106 keep the same numbers, commands and images as in NLDVAFATDAL, and all
        /// but 102 pass FATIRS_NO and CARI_KODU joined by a comma, for example A1 and C9 giving
        /// A1,C9.
        /// </summary>
        [ImgButtonExpression(101, "SELECTRECORD", "'NImages/go.png'", "'SELECTRECORD'", "FATIRS_NO+','+CARI_KODU")]
        public string SelectRecord   
        {       
            get{ return string.Empty; }
        }

        /// <summary>
        /// Button 102 passes CARI_KODU alone, so its parameter holds one value with no separator.
        /// </summary>
        [ImgButtonExpression(102, "CUSTOMERTRANSACTION", "'NImages/Invoice/cari_hareket_kayitlari.png'", "'CUSTOMERTRANSACTION'", "CARI_KODU")]
        public string DoCustomerTrans
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Buttons 103 and 104 take the same comma-joined parameter, so each receives both column
        /// values of the record.
        /// </summary>
        [ImgButtonExpression(103, "DOCNUMBERCHANGE", "'NImages/Invoice/numara_degisikligi.png'", "'DOCNUMBERCHANGE'", "FATIRS_NO+','+CARI_KODU")]
        public string DoChangeDocumentNumber
        {
            get { return string.Empty; }
        }

        [ImgButtonExpression(104, "CUSTCODECHANGE", "'NImages/Invoice/kod_degisikligi.png'", "'CUSTCODECHANGE'", "FATIRS_NO+','+CARI_KODU")]
        public string DoChangeCustomerCode
        {
            get { return string.Empty; }
        }

        [ImgButtonExpression(105, "COPYRECORD", "'NImages/Invoice/kopyala.png'", "'COPYRECORD'", "FATIRS_NO+','+CARI_KODU")]
        public string DoCopy   
        {       
            get{ return string.Empty; }
        }

        /// <summary>
        /// Print is 106 here, as in NLDVAFATDAL, and passes the comma-joined FATIRS_NO and
        /// CARI_KODU.
        /// </summary>
        [ImgButtonExpression(106, "PRINTDOCUMENT", "'NImages/NButtons/print_16x16.png'", "'PRINTDOCUMENT'", "FATIRS_NO+','+CARI_KODU")]
        public string DOPRINT   
        {       
            get{ return string.Empty; }
        }

        /// <summary>
        /// Button 107 appears only in this class among the button classes shown; it takes the same
        /// comma-joined FATIRS_NO and CARI_KODU parameter as the others.
        /// </summary>
        [ImgButtonExpression(107,"WAYBILLINVOICING", "'NImages/Invoice/faturalastir.png'", "'WAYBILLINVOICING'", "FATIRS_NO+','+CARI_KODU")]
        public string DOWAYBILLINVOICING
        {
        // Returns an empty string for every record, like the other button properties; nothing
        // about the button is computed here.
        get { return string.Empty; }
        }

    }
// ---------------------------------------------------------------------------
    /// <summary>
    /// TBLKOSULMAS
    /// </summary>
    [Serializable]
    [RCDesc(0,"TBLKOSULMAS")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLKOSULMAS", "TBLKOSULMAS", 2)]
    public abstract class TblKosulMasDAL : NECODALRoot, DALIUStdColumn.IInsertUpdateStdColumn, TSCommonDALFields.IBranchEntityStdColumns
    {
        /// <summary>
        /// KOSUL_KOD
        /// </summary>
        [NECODALProperty(2,"KOSUL_KOD")]
        public string ConditionCode
        {
            // Mapped slots in this class start at 2, so indices 0 and 1 have no property here. The
            // string passed to NECODALProperty is KOSUL_KOD while the property is ConditionCode,
            // so the attribute argument, not the C# name, carries the column name.
            get {return base.GetFieldStringValue(2);}
            set { base.SetFieldValue(2,value); }
        }

        /// <summary>
        /// ACIKLAMA
        /// </summary>
        [NECODALProperty(3,"ACIKLAMA")]
        public string Description
        {
            get {return base.GetFieldStringValue(3);}
            set { base.SetFieldValue(3,value); }
        }

        /// <summary>
        /// KOSRAPORKODU
        /// </summary>
        [NECODALProperty(4,"KOSRAPORKODU")]
        public byte ConditionReportCode
        {
            // Read through GetFieldByteValue because the property is a byte, so the stored value
            // has to fit that type's 0 to 255 range.
            get {return base.GetFieldByteValue(4);}
            set { base.SetFieldValue(4,value); }
        }

        /// <summary>
        /// URUNKISITLA
        /// </summary>
        [NECODALProperty(5,"URUNKISITLA")]
        public string ConstrainProduct
        {
            get {return base.GetFieldStringValue(5);}
            set { base.SetFieldValue(5,value); }
        }

        /// <summary>
        /// EKKOSULUSTEYAZ
        /// </summary>
        [NECODALProperty(6,"EKKOSULUSTEYAZ")]
        public string EKKOSULUSTEYAZ
        {
            // Apart from the two byte slots, the columns from 6 to 19 are read as strings with
            // GetFieldStringValue, so any flag they hold reaches callers as text, not as a bool.
            get {return base.GetFieldStringValue(6);}
            set { base.SetFieldValue(6,value); }
        }

        /// <summary>
        /// EKKOSULTOPLA
        /// </summary>
        [NECODALProperty(7,"EKKOSULTOPLA")]
        public string EKKOSULTOPLA
        {
            get {return base.GetFieldStringValue(7);}
            set { base.SetFieldValue(7,value); }
        }

        /// <summary>
        /// VADEISKVEYAFAIZ
        /// </summary>
        [NECODALProperty(8,"VADEISKVEYAFAIZ")]
        public string VADEISKVEYAFAIZ
        {
            get {return base.GetFieldStringValue(8);}
            set { base.SetFieldValue(8,value); }
        }

        /// <summary>
        /// FIYATTANDUSULSUN
        /// </summary>
        [NECODALProperty(9,"FIYATTANDUSULSUN")]
        public string FIYATTANDUSULSUN
        {
            get {return base.GetFieldStringValue(9);}
            set { base.SetFieldValue(9,value); }
        }

        /// <summary>
        /// PESISKHANGIISK
        /// </summary>
        [NECODALProperty(10,"PESISKHANGIISK")]
        public byte PESISKHANGIISK
        {
            // PESISKHANGIISK and PESISKHANGISATISK at 10 and 11 are byte slots read with the same
            // getter as ConditionReportCode, unlike the string columns around them.
            get {return base.GetFieldByteValue(10);}
            set { base.SetFieldValue(10,value); }
        }

        /// <summary>
        /// PESISKHANGISATISK
        /// </summary>
        [NECODALProperty(11,"PESISKHANGISATISK")]
        public byte PESISKHANGISATISK
        {
            get {return base.GetFieldByteValue(11);}
            set { base.SetFieldValue(11,value); }
        }

        /// <summary>
        /// VADEBAZLISTEFIATI
        /// </summary>
        [NECODALProperty(12,"VADEBAZLISTEFIATI")]
        public string VADEBAZLISTEFIATI
        {
            get {return base.GetFieldStringValue(12);}
            set { base.SetFieldValue(12,value); }
        }

        /// <summary>
        /// CAHESVADEBOLAT
        /// </summary>
        [NECODALProperty(13,"CAHESVADEBOLAT")]
        public string CAHESVADEBOLAT
        {
            get {return base.GetFieldStringValue(13);}
            set { base.SetFieldValue(13,value); }
        }

        /// <summary>
        /// CARIYEKDVAYRIAT
        /// </summary>
        [NECODALProperty(14,"CARIYEKDVAYRIAT")]
        public string CARIYEKDVAYRIAT
        {
            get {return base.GetFieldStringValue(14);}
            set { base.SetFieldValue(14,value); }
        }

        /// <summary>
        /// SIPDFIATFATTLCEV
        /// </summary>
        [NECODALProperty(15,"SIPDFIATFATTLCEV")]
        public string SIPDFIATFATTLCEV
        {
            get {return base.GetFieldStringValue(15);}
            set { base.SetFieldValue(15,value); }
        }

        /// <summary>
        /// SIPFYENGECTARGUN
        /// </summary>
        [NECODALProperty(16,"SIPFYENGECTARGUN")]
        public string SIPFYENGECTARGUN
        {
            get {return base.GetFieldStringValue(16);}
            set { base.SetFieldValue(16,value); }
        }

        /// <summary>
        /// KOSTABFIATNETLES
        /// </summary>
        [NECODALProperty(17,"KOSTABFIATNETLES")]
        public string KOSTABFIATNETLES
        {
            get {return base.GetFieldStringValue(17);}
            set { base.SetFieldValue(17,value); }
        }

        /// <summary>
        /// KOSTABGIRDEGFIAT
        /// </summary>
        [NECODALProperty(18,"KOSTABGIRDEGFIAT")]
        public string KOSTABGIRDEGFIAT
        {
            get {return base.GetFieldStringValue(18);}
            set { base.SetFieldValue(18,value); }
        }

        /// <summary>
        /// IRSFYENGECTARGUN
        /// </summary>
        [NECODALProperty(19,"IRSFYENGECTARGUN")]
        public string IRSFYENGECTARGUN
        {
            get {return base.GetFieldStringValue(19);}
            set { base.SetFieldValue(19,value); }
        }
        /// <summary>
        /// CIRODAKULLAN
        /// </summary>
        [NECODALProperty(24, "CIRODAKULLAN")]
        public string CIRODAKULLAN
        {
            // Indices jump from 19 to 24, so 20 to 23 have no property in this class; a new
            // property must pick an index not already used here or among the standard slots.
            get {return base.GetFieldStringValue(24);}
            set {base.SetFieldValue(24,value); }
        }
        /// <summary>
        /// CIROMAXISKORAN
        /// </summary>
        [NECODALProperty(25, "CIROMAXISKORAN")]
        public double CIROMAXISKORAN
        {
            // The only double in this class, read with GetFieldDoubleValue so the getter returns a
            // double rather than text.
            get {return base.GetFieldDoubleValue(25);}
            set {base.SetFieldValue(25,value); }
        }
        /// <summary>
        /// KOSTIPKODU
        /// </summary>
        [NECODALProperty(26, "KOSTIPKODU")]
        public string KOSTIPKODU
        {
            get {return base.GetFieldStringValue(26);}
            set {base.SetFieldValue(26,value); }
        }
        /// <summary>
        /// AP
        /// </summary>
        [NECODALProperty(27, "AP")]
        public string AP
        {
            // AP at 27 is the highest column index in this class; its NECODALProperty string
            // matches the property name, unlike the English-named properties at 2 to 5.
            get {return base.GetFieldStringValue(27);}
            set {base.SetFieldValue(27,value); }
        }
        /// <summary>
        /// INSERTDATETIME
        /// </summary>
        [DALIUStdColumn.InsertDateTime]
        public DateTime InsertDateTime
        {
            // Audit slots 1000 to 1003 sit outside the 2 to 27 column range, so they never share
            // an index with a table column; insert time is 1001 and insert user 1000.
            get {return base.GetFieldDateValue(1001);}
            set { base.SetFieldValue(1001,value); }
        }
        [DALIUStdColumn.InsertUser]
        public string InsertOwner
        {
            get { return base.GetFieldStringValue(1000); }
            set { base.SetFieldValue(1000, value); }
        }
        [DALIUStdColumn.UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return base.GetFieldDateValue(1003); }
            set { base.SetFieldValue(1003, value); }
        }
        [DALIUStdColumn.UpdateUser]
        public string UpdateOwner
        {
            get { return base.GetFieldStringValue(1002); }
            set { base.SetFieldValue(1002, value); }
        }

        /// <summary>
        /// Holds no state of its own: the getter builds a new EntityBranchId around this record on
        /// every call, so two reads give separate wrapper objects over the same record.
        /// </summary>
        public EntityBranchId EntityBranchId
        {
            get { return new EntityBranchId(this); }
            // The setter calls the getter above and passes value to Assign on that fresh wrapper;
            // nothing is stored on the record object, so any effect must come from Assign acting
            // through the record handed to the wrapper.
            set { this.EntityBranchId.Assign(value); }
        }

        /// <summary>
        /// Branch at 1010 and entity at 1011 back the IBranchEntityStdColumns interface; the other
        /// record classes here declare only IBranchStdColumn and have no entity slot.
        /// </summary>
        [TSCommonDALFields.Branch]
        public int BranchId
        {
            get { return base.GetFieldIntegerValue(1010); }
            set { base.SetFieldValue(1010, value); }
        }

        [TSCommonDALFields.Entity]
        public int EntityId
        {
            get { return base.GetFieldIntegerValue(1011); }
            set { base.SetFieldValue(1011, value); }
        }
    }
// ---------------------------------------------------------------------------
    /// <summary>
    /// KOSULMAS
    /// </summary>
    [Serializable]
    [RCDesc(0,"KOSULMAS")]
    [NECODALClass(PackageType.TEMELSET, 0, "KOSULMAS", "KOSULMAS", 2)]
    public class KosulMasDAL : TblKosulMasDAL
    {
    }

// ---------------------------------------------------------------------------
    /// <summary>
    /// NLDVSIRS
    /// </summary>
    [Serializable]
    [RCDesc(0,"NLDVSIRS")]
    [NECODALClass(PackageType.TEMELSET, 0, "NLDVSIRS", "NLDVSIRS", 0, 9)]
    public class ExportSaleWayBillsDAL : NLDVBaseFatDAL
    {
        /// <summary>
        /// EXPORTREFNO
        /// </summary>
        [NECODALProperty(59,"EXPORTREFNO")]
        public string ExportRefNo
        {
            // Slot 59 is the only column this class maps itself; the rest of the record's layout
            // comes from NLDVBaseFatDAL.
            get {return base.GetFieldStringValue(59);}
            set { base.SetFieldValue(59,value); }
        }
        /// <summary>
        /// SelectRecord here passes EXPORTREFNO alone instead of FATIRS_NO and CARI_KODU, so this
        /// button's parameter is the column that ExportRefNo maps above.
        /// </summary>
        [ImgButtonExpression(101, "SELECTRECORD", "'NImages/go.png'", "'SELECTRECORD'", "EXPORTREFNO")]
        public string SelectRecord   
        {       
            get{ return string.Empty; }
        }

        /// <summary>
        /// Print is numbered 102 in this class, not 106 as in the other button classes, so a
        /// command does not keep one button number across classes.
        /// </summary>
        [ImgButtonExpression(102, "PRINTDOCUMENT", "'NImages/NButtons/print_16x16.png'", "'PRINTDOCUMENT'", "FATIRS_NO+','+CARI_KODU")]
        public string DOPRINT   
        {       
            get{ return string.Empty; }
        }
    }
// ---------------------------------------------------------------------------
    /// <summary>
    /// TBLIHRTASIYICIMAS
    /// </summary>
    [Serializable]
    [RCDesc(0,"TBLIHRTASIYICIMAS")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLIHRTASIYICIMAS", "TBLIHRTASIYICIMAS")]
    public class TBLIHRTASIYICIMASDAL : NECODALRoot, TSCommonDALFields.IBranchStdColumn, DALIUStdColumn.IInsertUpdateStdColumn
    {
        /// <summary>
        /// TASIYICI_KODU
        /// </summary>
        [NECODALProperty(0, "TASIYICI_KODU")]
        public string TASIYICI_KODU
        {
            // Column slots run 0, 1 and then 7 to 16, so 2 to 6 have no property in this class;
            // branch and audit slots again use 1010 and 1000 to 1003.
            get { return base.GetFieldStringValue(0); }
            set { base.SetFieldValue(0, value); }
        }

        /// <summary>
        /// TASIYICI_ISMI
        /// </summary>
        [NECODALProperty(1, "TASIYICI_ISMI")]
        public string TASIYICI_ISMI
        {
            get { return base.GetFieldStringValue(1); }
            set { base.SetFieldValue(1, value); }
        }

        /// <summary>
        /// C_YEDEK1
        /// </summary>
        [NECODALProperty(7, "C_YEDEK1")]
        public string C_YEDEK1
        {
            get { return base.GetFieldStringValue(7); }
            set { base.SetFieldValue(7, value); }
        }

        /// <summary>
        /// C_YEDEK2
        /// </summary>
        [NECODALProperty(8, "C_YEDEK2")]
        public string C_YEDEK2
        {
            get { return base.GetFieldStringValue(8); }
            set { base.SetFieldValue(8, value); }
        }

        /// <summary>
        /// I_YEDEK1
        /// </summary>
        [NECODALProperty(9, "I_YEDEK1")]
        public int I_YEDEK1
        {
            // The I_, F_, D_ and V_ pairs read int, double, DateTime and string slots, and each
            // getter method must match the property's type.
            get { return base.GetFieldIntegerValue(9); }
            set { base.SetFieldValue(9, value); }
        }

        /// <summary>
        /// I_YEDEK2
        /// </summary>
        [NECODALProperty(10, "I_YEDEK2")]
        public int I_YEDEK2
        {
            get { return base.GetFieldIntegerValue(10); }
            set { base.SetFieldValue(10, value); }
        }

        /// <summary>
        /// F_YEDEK1
        /// </summary>
        [NECODALProperty(11, "F_YEDEK1")]
        public double F_YEDEK1
        {
            get { return base.GetFieldDoubleValue(11); }
            set { base.SetFieldValue(11, value); }
        }

        /// <summary>
        /// F_YEDEK2
        /// </summary>
        [NECODALProperty(12, "F_YEDEK2")]
        public double F_YEDEK2
        {
            get { return base.GetFieldDoubleValue(12); }
            set { base.SetFieldValue(12, value); }
        }

        /// <summary>
        /// D_YEDEK1
        /// </summary>
        [NECODALProperty(13, "D_YEDEK1")]
        public DateTime D_YEDEK1
        {
            // The two date slots at 13 and 14 are read with GetFieldDateValue into a non-nullable
            // DateTime, so the value returned for an empty column depends on that base getter.
            get { return base.GetFieldDateValue(13); }
            set { base.SetFieldValue(13, value); }
        }

        /// <summary>
        /// D_YEDEK2
        /// </summary>
        [NECODALProperty(14, "D_YEDEK2")]
        public DateTime D_YEDEK2
        {
            get { return base.GetFieldDateValue(14); }
            set { base.SetFieldValue(14, value); }
        }

        /// <summary>
        /// V_YEDEK1
        /// </summary>
        [NECODALProperty(15, "V_YEDEK1")]
        public string V_YEDEK1
        {
            get { return base.GetFieldStringValue(15); }
            set { base.SetFieldValue(15, value); }
        }

        /// <summary>
        /// V_YEDEK2
        /// </summary>
        [NECODALProperty(16, "V_YEDEK2")]
        public string V_YEDEK2
        {
            get { return base.GetFieldStringValue(16); }
            set { base.SetFieldValue(16, value); }
        }
        /// <summary>
        /// BranchId at 1010 matches the IBranchStdColumn the class declares; unlike TblKosulMasDAL
        /// there is no entity slot at 1011 and no EntityBranchId.
        /// </summary>
        [TSCommonDALFields.Branch]
        public int BranchId
        {
            get { return base.GetFieldIntegerValue(1010); }
            set { base.SetFieldValue(1010, value); }
        }
        /// <summary>
        /// These use the same insert and update slot numbers as the other record classes here: 1000
        /// for user and 1001 for time on insert, 1002 and 1003 on update.
        /// </summary>
        [DALIUStdColumn.InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return base.GetFieldDateValue(1001); }
            set { base.SetFieldValue(1001, value); }
        }
        [DALIUStdColumn.InsertUser]
        public string InsertOwner
        {
            get { return base.GetFieldStringValue(1000); }
            set { base.SetFieldValue(1000, value); }
        }
        [DALIUStdColumn.UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return base.GetFieldDateValue(1003); }
            set { base.SetFieldValue(1003, value); }
        }
        [DALIUStdColumn.UpdateUser]
        public string UpdateOwner
        {
            get { return base.GetFieldStringValue(1002); }
            set { base.SetFieldValue(1002, value); }
        }
    }
    // ---------------------------------------------------------------------------
    /// <summary>
    /// IHRTASIYICIMAS
    /// </summary>
    [Serializable]
    [RCDesc(0,"IHRTASIYICIMAS")]
    [NECODALClass(PackageType.TEMELSET, 0, "IHRTASIYICIMAS", "IHRTASIYICIMAS")]
    public class IHRTASIYICIMASDAL : TBLIHRTASIYICIMASDAL
    {
    }

}
