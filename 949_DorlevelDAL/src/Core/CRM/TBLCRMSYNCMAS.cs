/*
 * Declares a data-access row registered as TBLCRMEXCHANGEMAS that holds a URL, user, folder,
 * create and last-sync times, paired EWS and CRM unique and change identifiers, and typed spare
 * columns. Every property reads and writes one numbered field slot through the inherited
 * GetField…Value and SetFieldValue helpers. The number in the attribute and in both accessors is
 * therefore the field's identity, and the code keeps all three equal on every property. Branch and
 * insert/update columns use slots 1000 to 1010, apart from the table's own 0 to 24. CRMSYNCMASDAL
 * inherits everything and changes only the registered name.
 */
using System;
using Dorlevel.Database.DAL;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// The index array {0} points at INCKEYNO, the only property whose attribute passes true as a
    /// third argument; the sequence attribute names TBLCRMEXCHANGEMAS_SEQ for this table.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLCRMEXCHANGEMAS", "TBLCRMEXCHANGEMAS", new int[]{0})]
    [RCDesc(0, "TBLCRMEXCHANGEMAS")]
    [TableSequenceNameAttribute("TBLCRMEXCHANGEMAS_SEQ")]
    public class TBLCRMSYNCMASDAL : NECODALRoot, IBranchStdColumn, Database.DAL.DALIUStdColumn.IInsertUpdateStdColumn
    {
        // Moving this property to another slot would leave the class-level array {0} pointing at
        // the old index unless it is changed too.
        [NECODALProperty(0, "INCKEYNO", true)]
        public int INCKEY
        {
            get { return GetFieldIntegerValue(0); }
            set { SetFieldValue(0, value); }
        }

        [NECODALProperty(1, "URL")]
        public string URL
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }

        [NECODALProperty(2, "KULLANICI")]
        public string USERNAME
        {
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }
        
        // Slot 3 has no property here, since the numbering jumps from 2 to 4, so a new column must
        // not reuse an index that is already taken.
        [NECODALProperty(4, "MUSTERIKLASORU")]
        public string COMPANYFOLDERNAME
        {
            get { return GetFieldStringValue(4); }
            set { SetFieldValue(4, value); }
        }
        // Date slots go through GetFieldDateValue, so the getter returns a plain DateTime rather
        // than a nullable one.
        [NECODALProperty(5, "OLUSTURULMAZAMANI")]
        public DateTime CREATEDATETIME
        {
            get { return GetFieldDateValue(5); }
            set { SetFieldValue(5, value); }
        }
        [NECODALProperty(6, "SONESLEMEZAMANI")]
        public DateTime LASTSYNCDATETIME
        {
            get { return GetFieldDateValue(6); }
            set { SetFieldValue(6, value); }
        }
        [NECODALProperty(7, "EWSUNIQUEID")]
        public string EWSUNIQUEID
        {
            get { return GetFieldStringValue(7); }
            set { SetFieldValue(7, value); }
        }
        [NECODALProperty(8, "EWSCHANGEID")]
        public string EWSCHANGEID
        {
            get { return GetFieldStringValue(8); }
            set { SetFieldValue(8, value); }
        }
        [NECODALProperty(9, "CRMUNIQUEID")]
        public string CRMUNIQUEID
        {
            get { return GetFieldStringValue(9); }
            set { SetFieldValue(9, value); }
        }
        [NECODALProperty(10, "CRMCHANGEID")]
        public string CRMCHANGEID
        {
            get { return GetFieldStringValue(10); }
            set { SetFieldValue(10, value); }
        }


        [NECODALProperty(15, "S_YEDEK1")]
        public string S_YEDEK1
        {
            get { return GetFieldStringValue(15); }
            set { SetFieldValue(15, value); }
        }
        [NECODALProperty(16, "S_YEDEK2")]
        public string S_YEDEK2
        {
            get { return GetFieldStringValue(16); }
            set { SetFieldValue(16, value); }
        }
        [NECODALProperty(17, "C_YEDEK1")]
        public string C_YEDEK1
        {
            get { return GetFieldStringValue(17); }
            set { SetFieldValue(17, value); }
        }
        [NECODALProperty(18, "C_YEDEK2")]
        public string C_YEDEK2
        {
            get { return GetFieldStringValue(18); }
            set { SetFieldValue(18, value); }
        }
        [NECODALProperty(19, "F_YEDEK1")]
        public double F_YEDEK1
        {
            get { return GetFieldDoubleValue(19); }
            set { SetFieldValue(19, value); }
        }
        [NECODALProperty(20, "F_YEDEK2")]
        public double F_YEDEK2
        {
            get { return GetFieldDoubleValue(20); }
            set { SetFieldValue(20, value); }
        }
        [NECODALProperty(21, "I_YEDEK1")]
        public int I_YEDEK1
        {
            get { return GetFieldIntegerValue(21); }
            set { SetFieldValue(21, value); }
        }
        [NECODALProperty(22, "I_YEDEK2")]
        public int I_YEDEK2
        {
            get { return GetFieldIntegerValue(22); }
            set { SetFieldValue(22, value); }
        }
        [NECODALProperty(23, "D_YEDEK1")]
        public DateTime D_YEDEK1
        {
            get { return GetFieldDateValue(23); }
            set { SetFieldValue(23, value); }
        }
        [NECODALProperty(24, "D_YEDEK2")]
        public DateTime D_YEDEK2
        {
            get { return GetFieldDateValue(24); }
            set { SetFieldValue(24, value); }
        }

        #region TSBranch columns implementation

        // Slot 1010 lies outside the column range and carries the Branch attribute, matching the
        // IBranchStdColumn interface the class declares.
        [Branch]
        public int BranchId
        {
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }

        #endregion

        #region TSBase columns implementation

        // Insert and update columns take 1000 to 1003, with the owner on the even slot and its
        // time on the next odd one, so 1000/1001 serve insert and 1002/1003 serve update; the
        // attributes mark which role each one has.
        [Database.DAL.DALIUStdColumn.InsertDateTime()]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue(1001); }
            set { SetFieldValue(1001, value); }
        }

        [Database.DAL.DALIUStdColumn.InsertUser()]
        public string InsertOwner
        {
            get { return GetFieldStringValue(1000); }
            set { SetFieldValue(1000, value); }
        }

        [Database.DAL.DALIUStdColumn.UpdateDateTime()]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(1003); }
            set { SetFieldValue(1003, value); }
        }

        [Database.DAL.DALIUStdColumn.UpdateUser()]
        public string UpdateOwner
        {
            get { return GetFieldStringValue(1002); }
            set { SetFieldValue(1002, value); }
        }

        #endregion

    }

    /// <summary>
    /// Adds no members and carries no sequence attribute of its own, so it shares every field slot
    /// with the base under the name CRMEXCHANGEMAS.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMEXCHANGEMAS", "CRMEXCHANGEMAS", new int[] { 0 })]
    [RCDesc(0, "CRMEXCHANGEMAS")]
    public class CRMSYNCMASDAL : TBLCRMSYNCMASDAL
    {

    }
}
