using System;
using System.Xml.Serialization;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Packages;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;


namespace Dorlevel.DAL.Core.CRM
{
    /// <summary> The TBLCRMANKCEVAPMAS tables class that is used to reach the data in the tblcrmankcevapmas.</summary>
    [RCDesc(0, "TblCrmAnkCevapMasDAL")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLCRMANKCEVAPMAS", "TBLCRMANKCEVAPMAS", new int[] { 5 })]
    [TableSequenceName("ANKETCEVAPMAS_SEQ")]
    [Serializable]
    public class TblCrmAnkCevapMasDAL : NECODALRoot,
        IInsertUpdateStdColumn,
        IDALSystemFields
    {
        #region props
        /// <summary>Anket kodu</summary>
        [NECODALProperty(0, "ANKETKODU")]
        public string SurveyCode
        {
            get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }

        /// <summary>Katılımcı tipi(A: Tüm cariler, C: Cari, P: Potansiyel, B: Diğer)</summary>
        [NECODALProperty(1, "KATILIMCITIPI")]
        public char InternalParticipationType
        {
            // Holds the raw participation char, read through GetValue<char> rather than a string
            // getter. Per the summary it is one of A, C, P or B.
            get { return GetValue<char>(1); }
            set { SetFieldValue<char>(1, value); }
        }

        /// <summary>
        /// Katılımcı tipi(A: Tüm cariler, C: Cari, P: Potansiyel, B: Diğer)
        /// </summary>
        [EnumColExpression(17, "ParticipationType", "KATILIMCITIPI", typeof(DBParticipationType))]
        public ParticipationType ParticipationType
        {
            // Typed view over the same KATILIMCITIPI column. Reading converts the stored char
            // through DBParticipationType, and writing stores its ObjectValue into field 1, so
            // this and InternalParticipationType always agree. Its id 17 lies outside the column
            // ids 0 to 16.
            get { return new DBParticipationType(InternalParticipationType).EnumValue; }
            set { InternalParticipationType = new DBParticipationType(value).ObjectValue; }
        }

        /// <summary>Katılımcının cari kodu(KATILIMCITIPI='C' olduğunda)</summary>
        [NECODALProperty(2, "KATCARIKODU")]
        public string ParticipantCustomerCode
        {
            // This field is meant to be filled only when the participation type is 'C'.
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }

        /// <summary>Katılımcının şube kodu(KATILIMCITIPI='B' olduğunda)</summary>
        [NECODALProperty(3, "KATSUBE_KODU")]
        public short ParticipantBranchCode
        {
            // Branch code and the user number below are meant for participation type 'B'.
            get { return GetFieldSmallIntValue(3); }
            set { SetFieldValue(3, value); }
        }

        /// <summary>Katılımcının kullanıcı numarası(KATILIMCITIPI='B' olduğunda)</summary>
        [NECODALProperty(4, "KATKULLANICI_NO")]
        public short ParticipantUserNo
        {
            get { return GetFieldSmallIntValue(4); }
            set { SetFieldValue(4, value); }
        }

        /// <summary>Tablo UniqueIdi Ankete Katılan Cari Satır No</summary>
        [NECODALProperty(5, "INCKEYNO", true)]
        public int InckeyNo
        {
            // Unique row id: the attribute passes true and the class attribute names id 5 in its
            // array. The class also names the sequence ANKETCEVAPMAS_SEQ.
            get { return GetFieldIntegerValue(5); }
            set { SetFieldValue(5, value); }
        }

        /// <summary>Ankete katılım tarihi</summary>
        [NECODALProperty(6, "TARIH")]
        public DateTime ParticipationDate
        {
            get { return GetFieldDateValue(6); }
            set { SetFieldValue(6, value); }
        }

        /// <summary>Yedek 1 Karakter</summary>
        [NECODALProperty(7, "S_YEDEK1")]
        public string ReservedString1
        {
            get { return GetFieldStringValue(7); }
            set { SetFieldValue(7, value); }
        }

        /// <summary>Yedek 2 Karakter</summary>
        [NECODALProperty(8, "S_YEDEK2")]
        public string ReservedString2
        {
            get { return GetFieldStringValue(8); }
            set { SetFieldValue(8, value); }
        }

        /// <summary>Yedek 1 Float</summary>
        [NECODALProperty(9, "F_YEDEK1")]
        public double ReservedDouble1
        {
            get { return GetFieldDoubleValue(9); }
            set { SetFieldValue(9, value); }
        }

        /// <summary>Yedek 2 Float</summary>
        [NECODALProperty(10, "F_YEDEK2")]
        public double ReservedDouble2
        {
            get { return GetFieldDoubleValue(10); }
            set { SetFieldValue(10, value); }
        }

        /// <summary>Yedek 1 Char</summary>
        [NECODALProperty(11, "C_YEDEK1")]
        public string ReservedChar1
        {
            // C_YEDEK columns are read as strings, unlike KATILIMCITIPI, which is read as a single
            // char.
            get { return GetFieldStringValue(11); }
            set { SetFieldValue(11, value); }
        }

        /// <summary>Yedek 2 Char</summary>
        [NECODALProperty(12, "C_YEDEK2")]
        public string ReservedChar2
        {
            get { return GetFieldStringValue(12); }
            set { SetFieldValue(12, value); }
        }

        /// <summary>Yedek 1 Tamsayı</summary>
        [NECODALProperty(13, "I_YEDEK1")]
        public short ReservedInt1
        {
            get { return GetFieldSmallIntValue(13); }
            set { SetFieldValue(13, value); }
        }

        /// <summary>Yedek 2 Tamsayı</summary>
        [NECODALProperty(14, "I_YEDEK2")]
        public short ReservedInt2
        {
            get { return GetFieldSmallIntValue(14); }
            set { SetFieldValue(14, value); }
        }

        /// <summary>Yedek 1 Tarih</summary>
        [NECODALProperty(15, "D_YEDEK1")]
        public DateTime ReservedDate1
        {
            get { return GetFieldDateValue(15); }
            set { SetFieldValue(15, value); }
        }

        /// <summary>Yedek 2 Tarih</summary>
        [NECODALProperty(16, "D_YEDEK2")]
        public DateTime ReservedDate2
        {
            get { return GetFieldDateValue(16); }
            set { SetFieldValue(16, value); }
        }

        /// <summary>Butonlarla basılan ayrı ayrı olan Cevaplar butonu hangi Cevaplar açacak diye belirtilmek için bunu kullanıyoruz.</summary>
        [ImgButtonExpression(18, "OPENRECORDBUTTON", "'NImages/go.png'", "'OPENRECORDBUTTON'", "INCKEYNO")]
        public string OpenRecordButton
        {
            // Always returns empty. The grid cell comes from ImgButtonExpression: the image path,
            // the button name, and INCKEYNO, which ties each row's button to its own record.
            get { return string.Empty; }
        }

        /// <summary>Butonlarla basılan ayrı ayrı olan Cevaplar butonu hangi Cevaplar açacak diye belirtilmek için bunu kullanıyoruz.</summary>
        [ImgButtonExpression(19, "DELETERECORDBUTTON", "'NImages/NButtons/delete.png'", "'DELETERECORDBUTTON'", "INCKEYNO")]
        public string DeleteRecordButton
        {
            // Always empty as well. It uses the same expression shape with the delete image, again
            // keyed by INCKEYNO.
            get { return string.Empty; }
        }
        #endregion

        #region IStdDAL members
        /// <summary>
        /// DateTime when the record is inserted.
        /// </summary>
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            // Standard insert and update fields use ids 1000 to 1003, apart from the table ids 0
            // to 19. Insert uses 1001 for the time and 1000 for the user; update uses 1003 and
            // 1002.
            get { return GetFieldDateValue(1001); }
            set { SetFieldValue(1001, value); }
        }

        /// <summary>
        /// The user that inserted the record.
        /// </summary>
        [InsertUser]
        public string InsertOwner
        {
            get { return GetFieldStringValue(1000); }
            set { SetFieldValue(1000, value); }
        }

        /// <summary>
        /// DateTime that the record is updated.
        /// </summary>
        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(1003); }
            set { SetFieldValue(1003, value); }
        }

        /// <summary>
        /// The user that updated the record.
        /// </summary>
        [UpdateUser]
        public string UpdateOwner
        {
            get { return GetFieldStringValue(1002); }
            set { SetFieldValue(1002, value); }
        }
        #endregion
    }
}
