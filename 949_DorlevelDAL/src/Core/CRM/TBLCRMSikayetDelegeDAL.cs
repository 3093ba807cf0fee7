/*
 * Maps TBLCRMSIKAYETDELEGE rows to numbered NECODALRoot slots. Each row holds a complaint code, an
 * Order number, a date, a representative, a status code and a description. CRMSikayetDelegeDAL
 * inherits all of it under another table name. UICRMSikayetDelegeDAL adds read-only CLC_ values
 * and a row button whose argument string is joined from several of those columns. As in the
 * complaint classes, each attribute index must match the index passed to the accessor.
 */
using System;
using System.Linq;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// Its NECODALClass index array lists slots 0 and 1, ComplaintCode and Order, where the
    /// complaint table lists only slot 0. This class also declares
    /// DALIUStdColumn.IInsertUpdateStdColumn alongside the attribute-tagged properties at 1000 to
    /// 1003.
    /// </summary>
    [Serializable]
    [RCDesc( 0, "TBLCRMSIKAYETDELEGE" )]
    [NECODALClass( PackageType.TEMELSET, 0, "TBLCRMSIKAYETDELEGE", "TBLCRMSIKAYETDELEGE", new int[] { 0,1 } )]
    public class TBLCRMSikayetDelegeDAL : NECODALRoot, IBranchStdColumn, DALIUStdColumn.IInsertUpdateStdColumn
    {
        /// <summary>
        /// Kolon: SIKAYETKODU
        /// </summary>
        [NECODALProperty( 0, "SIKAYETKODU" )]
        [NECODALStrProperty( 0, "SIKAYETKODU", 35 )]
        public string ComplaintCode
        {
            get { return GetFieldStringValue( 0 ); }
            set { SetFieldValue( 0, value ); }
        }

        /// <summary>
        /// Kolon: SIRANO
        /// </summary>
        [NECODALProperty( 1, "SIRANO" )]
        public int Order
        {
            // SIRANO is one of the five columns joined into the SelectActivity argument, so its
            // column name has to stay as written there.
            get { return GetFieldIntegerValue( 1 ); }
            set { SetFieldValue( 1, value ); }
        }

        /// <summary>
        /// Kolon: TARIH
        /// </summary>
        [NECODALProperty( 2, "TARIH" )]
        public DateTime Date
        {
            get { return GetFieldDateValue( 2 ); }
            set { SetFieldValue( 2, value ); }
        }

        /// <summary>
        /// Kolon: MUSTERITEMSILCISI
        /// </summary>
        [NECODALProperty( 3, "MUSTERITEMSILCISI" )]
        public short CustomerRepresentative
        {
            // A short in slot 3, separate from the int CLC_CustomerRepresentative that the UI
            // class reads from slot 101.
            get { return GetFieldSmallIntValue( 3 ); }
            set { SetFieldValue( 3, value ); }
        }

        /// <summary>
        /// Kolon: DURUMKODU
        /// </summary>
        [NECODALProperty( 4, "DURUMKODU" )]
        [NECODALStrProperty( 4, "DURUMKODU", 8 )]
        public string StatusCode
        {
            // Declared with length 8.
            get { return GetFieldStringValue( 4 ); }
            set { SetFieldValue( 4, value ); }
        }

        /// <summary>
        /// Kolon: ACIKLAMA
        /// </summary>
        [NECODALProperty( 5, "ACIKLAMA" )]
        public string Description
        {
            get { return GetFieldStringValue( 5 ); }
            set { SetFieldValue( 5, value ); }
        }

        /// <summary>
        /// Kolon: BRANCH_ID
        /// </summary>
        [Branch]
        public int BranchId
        {
            get { return GetFieldIntegerValue( 1010 ); }
            set { SetFieldValue( 1010, value ); }
        }

        /// <summary>
        /// Kolon: INSERT_USER
        /// </summary>
        [DALIUStdColumn.InsertUser]
        public string InsertOwner
        {
            get { return GetFieldStringValue( 1000 ); }
            set { SetFieldValue( 1000, value ); }
        }

        /// <summary>
        /// Kolon: INSERT_DATE
        /// </summary>
        [DALIUStdColumn.InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue( 1001 ); }
            set { SetFieldValue( 1001, value ); }
        }

        /// <summary>
        /// Kolon: UPDATE_USER
        /// </summary>
        [DALIUStdColumn.UpdateUser]
        public string UpdateOwner
        {
            get { return GetFieldStringValue( 1002 ); }
            set { SetFieldValue( 1002, value ); }
        }

        /// <summary>
        /// Kolon: UPDATE_DATE
        /// </summary>
        [DALIUStdColumn.UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue( 1003 ); }
            set { SetFieldValue( 1003, value ); }
        }


    }

    /// <summary>
    /// Adds no members; it differs from the base only in the table name given to RCDesc and
    /// NECODALClass, with the same slots 0 and 1 listed.
    /// </summary>
    [Serializable]
    [RCDesc( 0, "CRMSIKAYETDELEGE" )]
    [NECODALClass( PackageType.TEMELSET, 0, "CRMSIKAYETDELEGE", "CRMSIKAYETDELEGE", new int[] { 0, 1 } )]
    public class CRMSikayetDelegeDAL : TBLCRMSikayetDelegeDAL
    {
    }

    /// <summary>
    /// Uses slots 100 to 111 for values that have only getters. Slot 109 goes to the button, so
    /// CLC_ values skip from 108 to 110.
    /// </summary>
    [Serializable]
    [RCDesc( 0, "CRMSKYDELEGEEKR" )]
    [NECODALClass( PackageType.TEMELSET, 0, "CRMSKYDELEGEEKR", "CRMSKYDELEGEEKR", new int[] { 0, 1 } )]
    public class UICRMSikayetDelegeDAL : CRMSikayetDelegeDAL
    {
        /// <summary>
        /// Kolon: STATUSASSTRING
        /// </summary>
        [RTMColumnExpression( 100, "STATUSASSTRING" )]
        public string STATUSASSTRING
        {
            get { return GetValue<string>( 100 ); }
        }

        /// <summary>
        /// Kolon: CLC_MUSTERITEMSILCISI
        /// </summary>
        [NECODALProperty( 101, "CLC_MUSTERITEMSILCISI", false, true )]
        public int CLC_CustomerRepresentative
        {
            get { return GetFieldIntegerValue( 101 ); }
        }

        [ImgButtonExpression( 109, "'NImages/go.png'", "'SELECTACTIVITY'", "MUSTERITEMSILCISI+','+SIKAYETKODU+','+SIRANO+','+CLC_CARIKOD+','+CLC_CARIISIM" )]
        public string SelectActivity
        {
            // Always returns an empty string. The ImgButtonExpression at index 109 builds its
            // argument by joining MUSTERITEMSILCISI, SIKAYETKODU, SIRANO, CLC_CARIKOD and
            // CLC_CARIISIM with commas. All five columns must therefore be present in the row, and
            // renaming any of them breaks the argument.
            get { return String.Empty; }
        }

        /// <summary>
        /// Kolon: CLC_MUSTERITEMSILCISIISIM
        /// </summary>
        [NECODALProperty( 102, "CLC_MUSTERITEMSILCISIISIM", false, true )]
        public string CLC_CustomerRepresentativeName
        {
            get { return GetFieldStringValue( 102 ); }
        }

        /// <summary>
        /// Kolon: CLC_SIRANUMARASI
        /// </summary>
        [NECODALProperty( 103, "CLC_SIRANUMARASI", false, true )]
        public int OrderNo
        {
            get { return GetFieldIntegerValue( 103 ); }
        }

        /// <summary>
        /// Kolon: CLC_DURUMACIKLAMA
        /// </summary>
        [NECODALProperty( 104, "CLC_DURUMACIKLAMA", false, true )]
        public string StatusDescription
        {
            get { return GetFieldStringValue( 104 ); }
        }

        /// <summary>
        /// Kolon: CLC_DURUMU
        /// </summary>
        [NECODALProperty( 105, "CLC_DURUMU", false, true )]
        public char StatusAsChar
        {
            // Raw CLC_DURUMU char in slot 105, read with the generic GetValue. There is no setter,
            // so the Status view below is read-only too.
            get { return GetValue<char>( 105 ); }
        }

        /// <summary>
        /// Kolon: Status
        /// </summary>
        [EnumColExpression( 106, "Status", "CLC_DURUMU", typeof( DBComplaintStatus ) )]
        public ComplaintStatus Status
        {
            get
            {
                // Converts slot 105 through DBComplaintStatus on every read, the same conversion
                // the complaint row applies to its stored DURUMU char.
                return new DBComplaintStatus( StatusAsChar ).EnumValue;
            }
        }

        /// <summary>
        /// Kolon: CLC_SIKAYETTARIHI
        /// </summary>
        [NECODALProperty( 107, "CLC_SIKAYETTARIHI", false, true )]
        public DateTime ComplaintDate
        {
            get { return GetFieldDateValue( 107 ); }
        }

        /// <summary>
        /// Kolon: CLC_KONU
        /// </summary>
        [NECODALProperty( 108, "CLC_KONU ", false, true )]
        public string Subject
        {
            get { return GetFieldStringValue( 108 ); }
        }

        /// <summary>
        /// Kolon: CLC_CARIKOD
        /// </summary>
        [NECODALProperty( 110, "CLC_CARIKOD", false, true )]
        public string CustomerCode
        {
            // CLC_CARIKOD and CLC_CARIISIM in slots 110 and 111 also feed the SelectActivity
            // argument.
            get { return GetFieldStringValue( 110 ); }
        }

        /// <summary>
        /// Kolon: CLC_CARIISIM
        /// </summary>
        [NECODALProperty( 111, "CLC_CARIISIM", false, true )]
        public string CustomerName
        {
            get { return GetFieldStringValue( 111 ); }
        }
    }
}
