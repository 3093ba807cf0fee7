/*
 * Declares record classes for two data sources, where each data property keeps its value in a
 * numbered slot of the base record through typed GetField...Value and SetFieldValue calls, so the
 * number in the accessors is what links a property to its column. NLDVAFATDAL adds no data of its
 * own. Its six properties return an empty string and exist only to carry ImgButtonExpression
 * attributes, which give a button number, a command name, an image path literal and the expression
 * passed with the button. TBLIHRDOSYAMASDAL maps its numbered columns plus standard branch and
 * audit slots from 1000 up, apart from the table's own range. IHRDOSYAMASDAL reuses that layout
 * unchanged under another registered name.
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
    /// NLDVAFAT
    /// </summary>
    [Serializable]
    [RCDesc(0,"NLDVAFAT")]
    [NECODALClass(PackageType.TEMELSET, 0, "NLDVAFAT", "NLDVAFAT", 0, 9)]
    public class NLDVAFATDAL : NLDVBaseFatDAL
    {
        /// <summary>
        /// Button 101's last argument is written as a concatenation of FATIRS_NO, a comma literal
        /// and CARI_KODU, so FATIRS_NO A1 with CARI_KODU C9 reads A1,C9, and anything splitting it
        /// depends on that comma. The image and command arguments keep inner single quotes because
        /// they are literals inside the expression.
        /// </summary>
        [ImgButtonExpression(101, "SELECTRECORD", "'NImages/go.png'", "'SELECTRECORD'", "FATIRS_NO+','+CARI_KODU")]
        public string SelectRecord   
        {       
            // Returns an empty string for every record; the button's image, command and parameter
            // all come from the attribute above, not from this value.
            get{ return string.Empty; }
        }

        /// <summary>
        /// Unlike the other buttons in this class, 102 passes only CARI_KODU, so its parameter
        /// expression has one column and no comma.
        /// </summary>
        [ImgButtonExpression(102, "CUSTOMERTRANSACTION", "'NImages/Invoice/cari_hareket_kayitlari.png'", "'CUSTOMERTRANSACTION'", "CARI_KODU")]
        public string DoCustomerTrans
        {
            get { return string.Empty; }
        }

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
        /// Button numbers in this class run 101 to 106, each distinct and one per property.
        /// </summary>
        [ImgButtonExpression(106, "PRINTDOCUMENT", "'NImages/NButtons/print_16x16.png'", "'PRINTDOCUMENT'", "FATIRS_NO+','+CARI_KODU")]
        public string DOPRINT   
        {       
            get{ return string.Empty; }
        }
    }
// ---------------------------------------------------------------------------
    /// <summary>
    /// TBLIHRDOSYAMAS
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLIHRDOSYAMAS", "TBLIHRDOSYAMAS", 1)]
    [RCDesc(0,"TBLIHRDOSYAMAS")]
    public class TBLIHRDOSYAMASDAL : NECODALRoot, TSCommonDALFields.IBranchStdColumn , DALIUStdColumn.IInsertUpdateStdColumn
    {
        /// <summary>
        /// INCKEYNO
        /// </summary>
        [NECODALProperty(0,"INCKEYNO",true)]
        public int INCKEYNO
        {
            // Slot 0 is the only property in this class whose NECODALProperty passes a third
            // argument, true; it is read as an integer, so the slot's value must match int.
            get {return base.GetFieldIntegerValue(0);}
            set { base.SetFieldValue(0,value); }
        }

        /// <summary>
        /// IHRACATDOSYANO
        /// </summary>
        [NECODALProperty(1,"IHRACATDOSYANO")]
        public string IHRACATDOSYANO
        {
            get {return base.GetFieldStringValue(1);}
            set { base.SetFieldValue(1,value); }
        }

        /// <summary>
        /// CARI_KODU
        /// </summary>
        [NECODALProperty(2,"CARI_KODU")]
        public string CARI_KODU
        {
            get {return base.GetFieldStringValue(2);}
            set { base.SetFieldValue(2,value); }
        }

        /// <summary>
        /// NAK_FAT_GELDI
        /// </summary>
        [NECODALProperty(3,"NAK_FAT_GELDI")]
        public string NAK_FAT_GELDI
        {
            get {return base.GetFieldStringValue(3);}
            set { base.SetFieldValue(3,value); }
        }

        /// <summary>
        /// TESLIM_BELGE_GELDI
        /// </summary>
        [NECODALProperty(4,"TESLIM_BELGE_GELDI")]
        public string TESLIM_BELGE_GELDI
        {
            get {return base.GetFieldStringValue(4);}
            set { base.SetFieldValue(4,value); }
        }

        /// <summary>
        /// MUST_BILD_GELDI
        /// </summary>
        [NECODALProperty(5,"MUST_BILD_GELDI")]
        public string MUST_BILD_GELDI
        {
            get {return base.GetFieldStringValue(5);}
            set { base.SetFieldValue(5,value); }
        }

        /// <summary>
        /// ODENDI
        /// </summary>
        [NECODALProperty(6,"ODENDI")]
        public string ODENDI
        {
            get {return base.GetFieldStringValue(6);}
            set { base.SetFieldValue(6,value); }
        }

        /// <summary>
        /// DOSYA_DURUMU
        /// </summary>
        [NECODALProperty(7,"DOSYA_DURUMU")]
        public string DOSYA_DURUMU
        {
            get {return base.GetFieldStringValue(7);}
            set { base.SetFieldValue(7,value); }
        }

        /// <summary>
        /// IHRACAT_TARIH
        /// </summary>
        [NECODALProperty(8,"IHRACAT_TARIH")]
        public DateTime IHRACAT_TARIH
        {
            // Date slot read with GetFieldDateValue and written with the same index; get and set
            // must use the identical index, or a write would land in a different slot than a read.
            get {return base.GetFieldDateValue(8);}
            set { base.SetFieldValue(8,value); }
        }

        /// <summary>
        /// C_YEDEK1
        /// </summary>
        [NECODALProperty(10,"C_YEDEK1")]
        public string C_YEDEK1
        {
            // Numbering jumps from 8 to 10 here, so slot 9 has no property in this class; mapped
            // indices are not contiguous, and a new property must use an index not already taken.
            get {return base.GetFieldStringValue(10);}
            set { base.SetFieldValue(10,value); }
        }

        /// <summary>
        /// C_YEDEK2
        /// </summary>
        [NECODALProperty(11,"C_YEDEK2")]
        public string C_YEDEK2
        {
            get {return base.GetFieldStringValue(11);}
            set { base.SetFieldValue(11,value); }
        }

        /// <summary>
        /// I_YEDEK1
        /// </summary>
        [NECODALProperty(12,"I_YEDEK1")]
        public int I_YEDEK1
        {
            get {return base.GetFieldIntegerValue(12);}
            set { base.SetFieldValue(12,value); }
        }

        /// <summary>
        /// I_YEDEK2
        /// </summary>
        [NECODALProperty(13,"I_YEDEK2")]
        public int I_YEDEK2
        {
            get {return base.GetFieldIntegerValue(13);}
            set { base.SetFieldValue(13,value); }
        }

        /// <summary>
        /// F_YEDEK1
        /// </summary>
        [NECODALProperty(14,"F_YEDEK1")]
        public double F_YEDEK1
        {
            get {return base.GetFieldDoubleValue(14);}
            set { base.SetFieldValue(14,value); }
        }

        /// <summary>
        /// F_YEDEK2
        /// </summary>
        [NECODALProperty(15,"F_YEDEK2")]
        public double F_YEDEK2
        {
            get {return base.GetFieldDoubleValue(15);}
            set { base.SetFieldValue(15,value); }
        }

        /// <summary>
        /// D_YEDEK1
        /// </summary>
        [NECODALProperty(16,"D_YEDEK1")]
        public DateTime D_YEDEK1
        {
            get {return base.GetFieldDateValue(16);}
            set { base.SetFieldValue(16,value); }
        }

        /// <summary>
        /// D_YEDEK2
        /// </summary>
        [NECODALProperty(17,"D_YEDEK2")]
        public DateTime D_YEDEK2
        {
            get {return base.GetFieldDateValue(17);}
            set { base.SetFieldValue(17,value); }
        }

        /// <summary>
        /// V_YEDEK1
        /// </summary>
        [NECODALProperty(18,"V_YEDEK1")]
        public string V_YEDEK1
        {
            get {return base.GetFieldStringValue(18);}
            set { base.SetFieldValue(18,value); }
        }

        /// <summary>
        /// V_YEDEK2
        /// </summary>
        [NECODALProperty(19,"V_YEDEK2")]
        public string V_YEDEK2
        {
            get {return base.GetFieldStringValue(19);}
            set { base.SetFieldValue(19,value); }
        }

        /// <summary>
        /// Branch and audit columns use slots 1000 to 1003 and 1010, outside the 0 to 19 range of
        /// the table columns, so they cannot share an index with a numbered column. The attributes
        /// mark which standard column each one is, matching the two interfaces the class declares.
        /// </summary>
        [TSCommonDALFields.Branch]
        public int BranchId
        {
            get { return base.GetFieldIntegerValue(1010); }
            set { base.SetFieldValue(1010, value); }
        }
        [DALIUStdColumn.InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return base.GetFieldDateValue(1001); }
            set { base.SetFieldValue(1001, value); }
        }
        /// <summary>
        /// InsertOwner sits at 1000 and InsertDateTime at 1001, the reverse of their declaration
        /// order; only the index, not position in the class, decides the slot.
        /// </summary>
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
        /// <summary>
        /// UpdateOwner uses 1002 and UpdateDateTime 1003, pairing user and time the same way as the
        /// insert slots.
        /// </summary>
        [DALIUStdColumn.UpdateUser]
        public string UpdateOwner
        {
            get { return base.GetFieldStringValue(1002); }
            set { base.SetFieldValue(1002, value); }
        }
    }
// ---------------------------------------------------------------------------
    /// <summary>
    /// IHRDOSYAMAS
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "IHRDOSYAMAS", "IHRDOSYAMAS", 1)]
    [RCDesc(0,"IHRDOSYAMAS")]
    public class IHRDOSYAMASDAL : TBLIHRDOSYAMASDAL
    {
    }
}
