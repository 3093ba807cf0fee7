/*
 * Defines the data managers for check and promissory-note slips, and the validators they return
 * from GetDALValidationInstance. The slip kinds are customer check received and issued, customer
 * note received and issued, and company check issued. Each manager narrows its selects by
 * BORDROTIP ("2" for received, "3" for issued) and a MODULNO value, asks for a transaction scope,
 * and links the header's BORDRONO to the item column SC_ALB_NO (received) or SC_VERB_NO (issued).
 * Each validator shown takes the slip number from a per-module numbering record at insert and
 * shows the same number on a new record. When the item table has no key columns, a validator also
 * fills the item row from a freshly prepared insert row. The issued validators for customer checks
 * and notes also collect deleted item numbers before posting and pass them to UpdateDeletedItems
 * on a new manager of the same kind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Core.CheckPromissoryNotes.DM;
using Dorlevel.Database.DAL;
using System.Data;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    //CKNET-524
    public class SlipMasCusCheckReceivedEDM : SlipCheckPNoteEDM<BordroMasMCekEDAL>
    {
        #region Abstract member
        /// <summary>
        /// The customer-check module and received slip type declared here go with the MODULNO 9 and
        /// BORDROTIP "2" filters applied below.
        /// </summary>
        protected override ModuleType DMModuleType { get { return ModuleType.CustomerCheck; } }

        protected override SlipType DMSlipType { get { return SlipType.Received; } }

        protected override DALBaseValidation<BordroMasMCekEDAL> GetDALValidationInstance()
        {
            return new SlipMasCusCheckReceivedEDALValidation();
        }
        /// <summary>
        /// Keeps the base filtering and adds two conditions, so a select returns only rows with
        /// both slip type "2" and module 9.
        /// </summary>
        protected override void DoApplyFilterForSelectBuilder(SelectQueryBuilder sqb)
        {
            base.DoApplyFilterForSelectBuilder(sqb);
            // BORDROTIP is compared as the string "2", while MODULNO is compared as the integer 9.
            sqb.AddFilter(new SQLCondition("BORDROTIP", SQLOperator.Equal, "2"));
            sqb.AddFilter(new SQLCondition("MODULNO", SQLOperator.Equal, 9));
        }

        /// <summary>
        /// Every manager in this file returns true here; the validators' insert hooks also write
        /// the numbering record during a save.
        /// </summary>
        protected override bool GetTransactionScopeRequired()
        {
            return true;
        }
#endregion Abstract member

        /// <summary>
        /// Returns null, so this slip type supplies no type from this hook.
        /// </summary>
        protected override Type GetDMLWFType()
        {
            return null;
        }

        /// <summary>
        /// Yields one relation lazily: each header BORDRONO matches many item rows by SC_ALB_NO,
        /// the column the received slips use.
        /// </summary>
        protected override IEnumerable<RCDataRelation> DoGetRelationList()
        {
            DataColumn[] pCol = new DataColumn[] { DALMetaData.GetInternalDataTable().Columns["BORDRONO"] };
            DataColumn[] ekCol = new DataColumn[] { DALMetaData.Items.GetInternalDataTable().Columns["SC_ALB_NO"] };
            yield return new RCDataRelation(pCol, ekCol, DataCardinality.Multiple);   //BORDRONO -> SC_ALB_NO
        }
    }
    //CKNET-524
    public class SlipMasCusCheckIssuedEDALValidation : TblBordroMasValidator<BordroMasMCekEDAL>
    {
        /// <summary>
        /// Runs after the base pre-post step. A cursor pass over Items records the
        /// CheckPromissoryNoteNumber of each row marked Deleted. The deleted rows are then stripped
        /// out of the internal table, and the collected numbers are handed to UpdateDeletedItems
        /// under ModuleType.CustomerCheck.
        /// </summary>
        protected override void DoBeforePost(BordroMasMCekEDAL dalObject)
        {
            base.DoBeforePost(dalObject);
            //Deleted items.
            List<string> lstDeleted = new List<string>();
            // The table is taken up front so the second loop can index its rows directly instead
            // of going through the Items cursor.
            DataTable dt = dalObject.Items.GetInternalDataTable();
            // The cursor is rewound first so the scan starts at the first row whatever the caller
            // left it on, and stops when EOF is reached.
            dalObject.Items.MoveFirst();
            while (dalObject.Items.EOF == false)
            {
                if (dalObject.Items.CurrentRow.RowState == DataRowState.Deleted)
                {
                    lstDeleted.Add(dalObject.Items.CheckPromissoryNoteNumber);
                }
                dalObject.Items.MoveNext();
            }
            //'NECO-2008
            dalObject.Items.MoveFirst();
            // A manual index is used because removing a row shifts the later rows down, which a
            // foreach over the rows would not allow.
            int i = 0;
            while (i < dt.Rows.Count)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState == DataRowState.Deleted)
                {
                    // No i++ after a removal: for rows A, B (deleted), C, B is removed at i = 1, C
                    // moves to index 1 and is checked on the next pass.
                    dt.Rows.Remove(dr);
                    continue;
                }
                i++;
            }
            // UpdateDeletedItems runs only when at least one deleted row was found, and it runs on
            // a new issued-slip manager that is disposed right after.
            if (lstDeleted.Count > 0)
            {
                using (var dysEDM = new SlipMasCusCheckIssuedEDM())
                {
                    dysEDM.UpdateDeletedItems(ModuleType.CustomerCheck, lstDeleted);
                }
            }
        }

        /// <summary>
        /// Reads the numbering record, gives this slip its current IssuedSlipNo, stores the value
        /// from GetNextIssuedSlipNo back into the record and saves it, so the next insert gets a
        /// new number.
        /// </summary>
        protected override void DoBeforeInsert(BordroMasMCekEDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);

            using (var dmDys = new MCekNoDM())
            {
                MCekNoDAL dysDAL = dmDys.GetLastItemNoDAL();
                dalObject.SlipNo = dysDAL.IssuedSlipNo;
                dysDAL.IssuedSlipNo = CheckPNoteNumberingUtil.GetNextIssuedSlipNo(dysDAL);
                dmDys.Update(dysDAL);
            }
        }

        /// <summary>
        /// Shows the current IssuedSlipNo on a new record without advancing it; DoBeforeInsert
        /// assigns and advances that number when the slip is inserted.
        /// </summary>
        protected override void DoAfterNewRecord(BordroMasMCekEDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            using (var dmDys = new MCekNoDM())
            {
                MCekNoDAL dysDAL = dmDys.GetLastItemNoDAL();
                persistObject.SlipNo = dysDAL.IssuedSlipNo;
            }
            //CKNET-524 Tablo formatli kayit alinsin.
            if (persistObject.PKeyColumnCount == 0)
            {
                // Used only when the item set reports zero key columns: the key information is
                // removed and the item row is set from the values of a row prepared for insert on
                // the check table.
                using (var dmDys = new MCekDM())
                {
                    MCekDAL tblDAL = dmDys.PrepareDalForInsert(false) as MCekDAL;
                    persistObject.Items.RemovePKeyInformation();
                    persistObject.Items.SetDataRow(tblDAL.GetItemArray());
                }
            }
        }
    }
    //CKNET-524
    public class SlipMasCusCheckIssuedEDM : SlipCheckPNoteEDM<BordroMasMCekEDAL>
    {
        #region Abstract member
        /// <summary>
        /// Same module as the received manager, but with the issued slip type, which goes with
        /// BORDROTIP "3" below.
        /// </summary>
        protected override ModuleType DMModuleType { get { return ModuleType.CustomerCheck; } }

        protected override SlipType DMSlipType { get { return SlipType.Issued; } }

        protected override DALBaseValidation<BordroMasMCekEDAL> GetDALValidationInstance()
        {
            return new SlipMasCusCheckIssuedEDALValidation();
        }
        protected override void DoApplyFilterForSelectBuilder(SelectQueryBuilder sqb)
        {
            base.DoApplyFilterForSelectBuilder(sqb);
            // Issued slips are slip type "3"; module 9 is the same value the received check
            // manager uses.
            sqb.AddFilter(new SQLCondition("BORDROTIP", SQLOperator.Equal, "3"));
            sqb.AddFilter(new SQLCondition("MODULNO", SQLOperator.Equal, 9));
        }

        protected override bool GetTransactionScopeRequired()
        {
            return true;
        }
        #endregion Abstract member

        protected override Type GetDMLWFType()
        {
            return null;
        }

        protected override IEnumerable<RCDataRelation> DoGetRelationList()
        {
            DataColumn[] pCol = new DataColumn[] { DALMetaData.GetInternalDataTable().Columns["BORDRONO"] };
            // Issued slips link items through SC_VERB_NO rather than SC_ALB_NO; there are many
            // items per BORDRONO.
            DataColumn[] ekCol = new DataColumn[] { DALMetaData.Items.GetInternalDataTable().Columns["SC_VERB_NO"] };
            yield return new RCDataRelation(pCol, ekCol, DataCardinality.Multiple);   //BORDRONO -> SC_VERB_NO
        }

        /// <summary>
        /// Items are read through the customer check table manager. The DAL it returns is handed
        /// back after that manager is disposed at the end of the using block.
        /// </summary>
        public override CekSenBaseDAL GetItems(SQLFilter filter)
        {
            using (var dmelcek = new MCekDM())
            {
                return dmelcek.GetDataBySQLFilter(filter);
            }
        }
    }

    //CKNET-524
    public class SlipMasCusPNoteReceivedEDALValidation : TblBordroMasValidator<BordroMasMSenEDAL>
    {
        /// <summary>
        /// Same numbering pattern as the check validators, but on the note numbering record and its
        /// ReceivedSlipNo, advanced with GetNextReceivedSlipNo.
        /// </summary>
        protected override void DoBeforeInsert(BordroMasMSenEDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);

            using (var dmSenSen = new MSenNoDM())
            {
                MSenNoDAL senSenDAL = dmSenSen.GetLastItemNoDAL();
                dalObject.SlipNo = senSenDAL.ReceivedSlipNo;
                senSenDAL.ReceivedSlipNo = CheckPNoteNumberingUtil.GetNextReceivedSlipNo(senSenDAL);
                dmSenSen.Update(senSenDAL);
            }
        }

        /// <summary>
        /// Shows the note record's ReceivedSlipNo without saving any change, so the number is
        /// advanced only at insert.
        /// </summary>
        protected override void DoAfterNewRecord(BordroMasMSenEDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            using (var dmSenSen = new MSenNoDM())
            {
                MSenNoDAL senSenDAL = dmSenSen.GetLastItemNoDAL();
                persistObject.SlipNo = senSenDAL.ReceivedSlipNo;
            }
            //CKNET-524 Tablo formatli kayit alinsin.
            if (persistObject.PKeyColumnCount == 0)
            {
                // When Items has no key columns, the item row is filled from the values of a row
                // the note table manager prepares for insert.
                using (var dmDys = new MSenDM())
                {
                    MSenDAL tblDAL = dmDys.PrepareDalForInsert(false) as MSenDAL;
                    persistObject.Items.RemovePKeyInformation();
                    persistObject.Items.SetDataRow(tblDAL.GetItemArray());
                }
            }
        }
    }
    //CKNET-524
    public class SlipMasCusPNoteReceivedEDM : SlipCheckPNoteEDM<BordroMasMSenEDAL>
    {
        #region Abstract member
        /// <summary>
        /// The customer-note module and received type go with the module 7 and slip type "2"
        /// filters below.
        /// </summary>
        protected override ModuleType DMModuleType { get { return ModuleType.CustomerPNote; } }

        protected override SlipType DMSlipType { get { return SlipType.Received; } }

        protected override DALBaseValidation<BordroMasMSenEDAL> GetDALValidationInstance()
        {
            return new SlipMasCusPNoteReceivedEDALValidation();
        }
        protected override void DoApplyFilterForSelectBuilder(SelectQueryBuilder sqb)
        {
            base.DoApplyFilterForSelectBuilder(sqb);
            sqb.AddFilter(new SQLCondition("BORDROTIP", SQLOperator.Equal, "2"));
            // Module 7 is the value paired in this file with ModuleType.CustomerNote.
            sqb.AddFilter(new SQLCondition("MODULNO", SQLOperator.Equal, 7));
        }

        protected override bool GetTransactionScopeRequired()
        {
            return true;
        }

        #endregion Abstract member

        protected override Type GetDMLWFType()
        {
            return null;
        }

        protected override IEnumerable<RCDataRelation> DoGetRelationList()
        {
            DataColumn[] pCol = new DataColumn[] { DALMetaData.GetInternalDataTable().Columns["BORDRONO"] };
            DataColumn[] ekCol = new DataColumn[] { DALMetaData.Items.GetInternalDataTable().Columns["SC_ALB_NO"] };
            yield return new RCDataRelation(pCol, ekCol, DataCardinality.Multiple);   //BORDRONO -> SC_ALB_NO
        }
    }
    //CKNET-524
    public class SlipMasCusPNoteIssuedEDALValidation : TblBordroMasValidator<BordroMasMSenEDAL>
    {
        /// <summary>
        /// Mirrors the check-issued pre-post step: it collects the numbers of deleted item rows,
        /// drops those rows from the internal table, and reports the numbers under
        /// ModuleType.CustomerNote.
        /// </summary>
        protected override void DoBeforePost(BordroMasMSenEDAL dalObject)
        {
            base.DoBeforePost(dalObject);
            //Deleted items.
            List<string> lstDeleted = new List<string>();
            DataTable dt = dalObject.Items.GetInternalDataTable();
            dalObject.Items.MoveFirst();
            while (dalObject.Items.EOF == false)
            {
                if (dalObject.Items.CurrentRow.RowState == DataRowState.Deleted)
                {
                    lstDeleted.Add(dalObject.Items.CheckPromissoryNoteNumber);
                }
                dalObject.Items.MoveNext();
            }
            //'NECO-2008
            dalObject.Items.MoveFirst();
            int i = 0;
            // Advances i only past rows that are kept, so the row that slides into a removed row's
            // place is still checked.
            while (i < dt.Rows.Count)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState == DataRowState.Deleted)
                {
                    dt.Rows.Remove(dr);
                    continue;
                }
                i++;
            }
            if (lstDeleted.Count > 0)
            {
                // Called only when the list is not empty, on a new note-issued manager disposed
                // after the call.
                using (var emEDM = new SlipMasCusPNoteIssuedEDM())
                {
                    emEDM.UpdateDeletedItems(ModuleType.CustomerPNote, lstDeleted);
                }
            }
        }

        /// <summary>
        /// Takes the note record's IssuedSlipNo for this slip, then stores the next issued number
        /// and saves the record.
        /// </summary>
        protected override void DoBeforeInsert(BordroMasMSenEDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);

            using (var dmSenSen = new MSenNoDM())
            {
                MSenNoDAL senSenDAL = dmSenSen.GetLastItemNoDAL();

                dalObject.SlipNo = senSenDAL.IssuedSlipNo;
                senSenDAL.IssuedSlipNo = CheckPNoteNumberingUtil.GetNextIssuedSlipNo(senSenDAL);

                dmSenSen.Update(senSenDAL);
            }
        }

        /// <summary>
        /// Same preview-and-fill steps as the received note validator, but reading IssuedSlipNo.
        /// </summary>
        protected override void DoAfterNewRecord(BordroMasMSenEDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            using (var dmDys = new MSenNoDM())
            {
                MSenNoDAL senSenDAL = dmDys.GetLastItemNoDAL();
                persistObject.SlipNo = senSenDAL.IssuedSlipNo;
            }
            //CKNET-524 Tablo formatli kayit alinsin.
            if (persistObject.PKeyColumnCount == 0)
            {
                using (var dmDys = new MSenDM())
                {
                    MSenDAL tblDAL = dmDys.PrepareDalForInsert(false) as MSenDAL;
                    persistObject.Items.RemovePKeyInformation();
                    persistObject.Items.SetDataRow(tblDAL.GetItemArray());
                }
            }
        }
    }
    //CKNET-524
    public class SlipMasCusPNoteIssuedEDM : SlipCheckPNoteEDM<BordroMasMSenEDAL>
    {
        #region Abstract member
        /// <summary>
        /// Customer-note module with the issued type, filtered below as slip type "3" and module 7.
        /// </summary>
        protected override ModuleType DMModuleType { get { return ModuleType.CustomerPNote; } }

        protected override SlipType DMSlipType { get { return SlipType.Issued; } }

        protected override DALBaseValidation<BordroMasMSenEDAL> GetDALValidationInstance()
        {
            return new SlipMasCusPNoteIssuedEDALValidation();
        }
        protected override void DoApplyFilterForSelectBuilder(SelectQueryBuilder sqb)
        {
            base.DoApplyFilterForSelectBuilder(sqb);
            sqb.AddFilter(new SQLCondition("BORDROTIP", SQLOperator.Equal, "3"));
            sqb.AddFilter(new SQLCondition("MODULNO", SQLOperator.Equal, 7));
        }
        protected override bool GetTransactionScopeRequired()
        {
            return true;
        }
        #endregion Abstract member

        protected override Type GetDMLWFType()
        {
            return null;
        }

        /// <summary>
        /// Links BORDRONO to SC_VERB_NO with many items per header, as the other issued slips do.
        /// </summary>
        protected override IEnumerable<RCDataRelation> DoGetRelationList()
        {
            DataColumn[] pCol = new DataColumn[] { DALMetaData.GetInternalDataTable().Columns["BORDRONO"] };
            DataColumn[] ekCol = new DataColumn[] { DALMetaData.Items.GetInternalDataTable().Columns["SC_VERB_NO"] };
            yield return new RCDataRelation(pCol, ekCol, DataCardinality.Multiple);   //BORDRONO -> SC_VERB_NO
        }


        /// <summary>
        /// Reads items from the note table manager, which is disposed once it returns the DAL for
        /// the filter.
        /// </summary>
        public override CekSenBaseDAL GetItems(SQLFilter filter)
        {
            using (var emdm = new MSenDM())
            {
                return emdm.GetDataBySQLFilter(filter);
            }
        }
    }


    #region BCekEDM
    //CKNET-524
    public class SlipMasCompCheckIssuedEDALValidation : TblBordroMasValidator<BordroMasBCekEDAL>
    {
        /// <summary>
        /// Takes the company check numbering record's IssuedSlipNo for this slip, stores
        /// GetNextIssuedSlipNo's result and saves the record. This validator has no pre-post step
        /// for deleted items.
        /// </summary>
        protected override void DoBeforeInsert(BordroMasBCekEDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);

            using (var dmBCek = new BCekNoDM())
            {
                BCekNoDAL bCekDAL = dmBCek.GetLastItemNoDAL();

                dalObject.SlipNo = bCekDAL.IssuedSlipNo;
                bCekDAL.IssuedSlipNo = CheckPNoteNumberingUtil.GetNextIssuedSlipNo(bCekDAL);

                dmBCek.Update(bCekDAL);
            }
        }

        /// <summary>
        /// Previews the company check IssuedSlipNo without advancing it.
        /// </summary>
        protected override void DoAfterNewRecord(BordroMasBCekEDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            using (var dmDys = new BCekNoDM())
            {
                BCekNoDAL bCekDAL = dmDys.GetLastItemNoDAL();
                persistObject.SlipNo = bCekDAL.IssuedSlipNo;
            }
            //CKNET-524 Tablo formatli kayit alinsin.
            if (persistObject.PKeyColumnCount == 0)
            {
                // With zero key columns, the item row is filled from a row prepared for insert by
                // the company check table manager.
                using (var dmBCek = new BCekDM())
                {
                    BCekDAL tblDAL = dmBCek.PrepareDalForInsert(false) as BCekDAL;
                    persistObject.Items.RemovePKeyInformation();
                    persistObject.Items.SetDataRow(tblDAL.GetItemArray());
                }
            }
        }
    }
    //CKNET-524
    public class SlipMasCompCheckIssuedEDM : SlipCheckPNoteEDM<BordroMasBCekEDAL>
    {
        #region Abstract member

        /// <summary>
        /// The company-check module is filtered below as module 10 with slip type "3".
        /// </summary>
        protected override ModuleType DMModuleType
        {
            get { return ModuleType.CompanyCheck; }
        }

        protected override SlipType DMSlipType
        {
            get { return SlipType.Issued; }
        }

        protected override DALBaseValidation<BordroMasBCekEDAL> GetDALValidationInstance()
        {
            return new SlipMasCompCheckIssuedEDALValidation();
        }
        protected override void DoApplyFilterForSelectBuilder(SelectQueryBuilder sqb)
        {
            base.DoApplyFilterForSelectBuilder(sqb);
            sqb.AddFilter(new SQLCondition("BORDROTIP", SQLOperator.Equal, "3"));
            // Module 10 is the value paired in this file with ModuleType.CompanyCheck.
            sqb.AddFilter(new SQLCondition("MODULNO", SQLOperator.Equal, 10));
        }

        protected override bool GetTransactionScopeRequired()
        {
            return true;
        }

        #endregion Abstract member

        protected override Type GetDMLWFType()
        {
            return null;
        }

        /// <summary>
        /// Issued company checks link header BORDRONO to many items by SC_VERB_NO.
        /// </summary>
        protected override IEnumerable<RCDataRelation> DoGetRelationList()
        {
            DataColumn[] pCol = new DataColumn[] { DALMetaData.GetInternalDataTable().Columns["BORDRONO"] };
            DataColumn[] ekCol = new DataColumn[] { DALMetaData.Items.GetInternalDataTable().Columns["SC_VERB_NO"] };
            yield return new RCDataRelation(pCol, ekCol, DataCardinality.Multiple);   //BORDRONO -> SC_VERB_NO
        }
    }
    #endregion BCekEDM
}
