/*
 * Maps a row of flags and settings: twenty-seven columns at field ids 1 to 27, then an entity
 * field at 1011 and audit fields at 1000 to 1003. Most settings are single chars with no enum
 * view, so callers compare raw characters; two are shorts, and Place and PrintDesignFile are
 * strings. Every property reads and writes one fixed id, so each getter and setter pair must keep
 * matching ids. The entity and audit fields carry marker attributes instead of column names.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    public abstract class TblCekSenParBaseDAL : NECODALRoot, IEntityStdColumn, IInsertUpdateStdColumn, IDALSystemFields
    {
        #region Properties

        /// <summary>Column Name: SC_CARIDETAY    </summary>
        [NECODALProperty(1, "SC_CARIDETAY")]
        public char CurrAccDetail
        {
            // First of the one-char flags; this class stores the char as given and checks no
            // value.
            get { return GetFieldCharValue(1); }
            set { SetFieldValue(1, value); }
        }

        /// <summary>Column Name: SC_MUHDETAY    </summary>
        [NECODALProperty(2, "SC_MUHDETAY")]
        public char IntegrateDetail
        {
            get { return GetFieldCharValue(2); }
            set { SetFieldValue(2, value); }
        }

        /// <summary>Column Name: SC_TAHTEMC_CARIDEN    </summary>
        [NECODALProperty(3, "SC_TAHTEMC_CARIDEN")]
        public char IssueCGFromCurrAcc
        {
            get { return GetFieldCharValue(3); }
            set { SetFieldValue(3, value); }
        }

        /// <summary>Column Name: SC_VERENK_ARANSIN    </summary>
        [NECODALProperty(4, "SC_VERENK_ARANSIN")]
        public char ForceReceivedFromCode
        {
            // ForceReceivedFromCode and ForceIssuedToCode are set separately at ids 4 and 5;
            // nothing here ties one to the other.
            get { return GetFieldCharValue(4); }
            set { SetFieldValue(4, value); }
        }

        /// <summary>Column Name: SC_VERILENK_ARANSIN    </summary>
        [NECODALProperty(5, "SC_VERILENK_ARANSIN")]
        public char ForceIssuedToCode
        {
            get { return GetFieldCharValue(5); }
            set { SetFieldValue(5, value); }
        }

        /// <summary>Column Name: SC_ALBOR_GCIK    </summary>
        [NECODALProperty(6, "SC_ALBOR_GCIK")]
        public char PrintAvgDayToRecSlips
        {
            get { return GetFieldCharValue(6); }
            set { SetFieldValue(6, value); }
        }

        /// <summary>Column Name: SC_VERBOR_GCIK    </summary>
        [NECODALProperty(7, "SC_VERBOR_GCIK")]
        public char PrintAvgDayToIssueSlips
        {
            get { return GetFieldCharValue(7); }
            set { SetFieldValue(7, value); }
        }

        /// <summary>Column Name: S_PORAN    </summary>
        [NECODALProperty(8, "S_PORAN")]
        public short S_PORAN
        {
            // S_PORAN is a smallint read as short, so it holds only -32768 to 32767.
            get { return GetFieldSmallIntValue(8); }
            set { SetFieldValue(8, value); }
        }

        /// <summary>Column Name: IL    </summary>
        [NECODALProperty(9, "IL")]
        public string Place
        {
            // IL is mapped as a string with no length in its attribute, unlike the sized SC_NO and
            // KOD columns of the log table.
            get { return GetFieldStringValue(9); }
            set { SetFieldValue(9, value); }
        }

        /// <summary>Column Name: SADECE_TL    </summary>
        [NECODALProperty(10, "SADECE_TL")]
        public char Only_TL
        {
            get { return GetFieldCharValue(10); }
            set { SetFieldValue(10, value); }
        }

        /// <summary>Column Name: BORD_SAT    </summary>
        [NECODALProperty(11, "BORD_SAT")]
        public char PrintExpInSlips
        {
            get { return GetFieldCharValue(11); }
            set { SetFieldValue(11, value); }
        }

        /// <summary>Column Name: KAYIT_TAR    </summary>
        [NECODALProperty(12, "KAYIT_TAR")]
        public char CurrAccRecordDateType
        {
            // CurrAccRecordDateType holds one char code, not a DateTime.
            get { return GetFieldCharValue(12); }
            set { SetFieldValue(12, value); }
        }

        /// <summary>Column Name: BORD_SAYUZ    </summary>
        [NECODALProperty(13, "BORD_SAYUZ")]
        public short SlipPrintPaperSize
        {
            // BORD_SAYUZ is the second of the two short columns, with the same range as S_PORAN.
            get { return GetFieldSmallIntValue(13); }
            set { SetFieldValue(13, value); }
        }

        /// <summary>Column Name: KARS_CEK    </summary>
        [NECODALProperty(14, "KARS_CEK")]
        public char WarnOnBouncedChecks
        {
            // WarnOnBouncedChecks is only stored here; this class acts on none of its flags.
            get { return GetFieldCharValue(14); }
            set { SetFieldValue(14, value); }
        }

        /// <summary>Column Name: BANKA_KOD    </summary>
        [NECODALProperty(15, "BANKA_KOD")]
        public char BankCodeEntry
        {
            get { return GetFieldCharValue(15); }
            set { SetFieldValue(15, value); }
        }

        /// <summary>Column Name: MATBU_CEK    </summary>
        [NECODALProperty(16, "MATBU_CEK")]
        public char PrintChecks
        {
            get { return GetFieldCharValue(16); }
            set { SetFieldValue(16, value); }
        }

        /// <summary>Column Name: BASIM_DIZAYN    </summary>
        [NECODALProperty(17, "BASIM_DIZAYN")]
        public string PrintDesignFile
        {
            // PrintDesignFile is returned exactly as GetFieldStringValue gives it, with no path
            // handling in this class.
            get { return GetFieldStringValue(17); }
            set { SetFieldValue(17, value); }
        }

        /// <summary>Column Name: YEDEK1    </summary>
        [NECODALProperty(18, "YEDEK1")]
        public char SortInSlipPrint
        {
            // Stored in YEDEK1; YEDEK1 and YEDEK2 carry named settings while YEDEK3 to YEDEK10 are
            // exposed only as Reserved3 to Reserved10.
            get { return GetFieldCharValue(18); }
            set { SetFieldValue(18, value); }
        }

        /// <summary>Column Name: YEDEK2    </summary>
        [NECODALProperty(19, "YEDEK2")]
        public char CheckSeriestoCurrAccExp
        {
            get { return GetFieldCharValue(19); }
            set { SetFieldValue(19, value); }
        }

        /// <summary>Column Name: YEDEK3    </summary>
        [NECODALProperty(20, "YEDEK3")]
        public char Reserved3
        {
            // Reserved3 to Reserved10 map YEDEK3 to YEDEK10 at ids 20 to 27, each a raw char with
            // no meaning given here.
            get { return GetFieldCharValue(20); }
            set { SetFieldValue(20, value); }
        }

        /// <summary>Column Name: YEDEK4    </summary>
        [NECODALProperty(21, "YEDEK4")]
        public char Reserved4
        {
            get { return GetFieldCharValue(21); }
            set { SetFieldValue(21, value); }
        }

        /// <summary>Column Name: YEDEK5    </summary>
        [NECODALProperty(22, "YEDEK5")]
        public char Reserved5
        {
            get { return GetFieldCharValue(22); }
            set { SetFieldValue(22, value); }
        }

        /// <summary>Column Name: YEDEK6    </summary>
        [NECODALProperty(23, "YEDEK6")]
        public char Reserved6
        {
            get { return GetFieldCharValue(23); }
            set { SetFieldValue(23, value); }
        }

        /// <summary>Column Name: YEDEK7    </summary>
        [NECODALProperty(24, "YEDEK7")]
        public char Reserved7
        {
            get { return GetFieldCharValue(24); }
            set { SetFieldValue(24, value); }
        }

        /// <summary>Column Name: YEDEK8    </summary>
        [NECODALProperty(25, "YEDEK8")]
        public char Reserved8
        {
            get { return GetFieldCharValue(25); }
            set { SetFieldValue(25, value); }
        }

        /// <summary>Column Name: YEDEK9    </summary>
        [NECODALProperty(26, "YEDEK9")]
        public char Reserved9
        {
            get { return GetFieldCharValue(26); }
            set { SetFieldValue(26, value); }
        }

        /// <summary>Column Name: YEDEK10    </summary>
        [NECODALProperty(27, "YEDEK10")]
        public char Reserved10
        {
            get { return GetFieldCharValue(27); }
            set { SetFieldValue(27, value); }
        }

        /// <summary>Custom field EntityId </summary>
        [EntityAttribute]
        public int EntityId
        {
            // EntityId sits at 1011, the id BSenParDAL and TBLBSENPARDAL give last in
            // NECODALClass, and is found by EntityAttribute rather than a column name.
            get { return GetFieldIntegerValue(1011); }
            set { SetFieldValue(1011, value); }
        }

        /// <summary>Custom field InsertDateTime </summary>
        [InsertDateTimeAttribute]
        public DateTime InsertDateTime
        {
            // Audit ids run 1000 InsertOwner, 1001 InsertDateTime, 1002 UpdateOwner, 1003
            // UpdateDateTime, so declaration order here differs from id order.
            get { return GetFieldDateValue(1001); }
            set { SetFieldValue(1001, value); }
        }

        /// <summary>Custom field InsertOwner </summary>
        [InsertUserAttribute]
        public string InsertOwner
        {
            get { return GetFieldStringValue(1000); }
            set { SetFieldValue(1000, value); }
        }

        /// <summary>Custom field UpdateDateTime </summary>
        [UpdateDateTimeAttribute]
        public DateTime UpdateDateTime
        {
            // Update fields mirror the insert ones: the user at the even id, the date at the odd
            // id one above it.
            get { return GetFieldDateValue(1003); }
            set { SetFieldValue(1003, value); }
        }

        /// <summary>Custom field UpdateOwner </summary>
        [UpdateUserAttribute]
        public string UpdateOwner
        {
            // Same id, 1002, in getter and setter; changing only one side loses the value on read.
            get { return GetFieldStringValue(1002); }
            set { SetFieldValue(1002, value); }
        }
        #endregion
    }
}
