/*
 * Handles issued company promissory-note slips at the data layer. The validation class takes the
 * slip number from the last BSenNoDAL numbering record: it shows that number when a new record
 * starts and claims and advances it just before insert. The DM limits selects to BORDROTIP "3" and
 * MODULNO 8, requires a transaction scope, and links each slip's BORDRONO to the SC_VERB_NO column
 * of its line rows.
 */
using System;
using System.Collections.Generic;

using Dorlevel.Core.CheckPromissoryNotes.DM;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    /// <summary>
    /// BordroMasBSenEDAL nesnesinin DM Layerı üzerinden gerçek örnekleme kontrollerinin yapıldığı sınıftır.
    /// </summary>
    public class SlipMasCompPNoteIssuedEDALValidation : TblBordroMasValidator<BordroMasBSenEDAL>
    {
        /// <summary>
        /// The current IssuedSlipNo is assigned to the slip first, and only then is the counter
        /// advanced and saved. So the slip keeps the value that was read, and the next insert gets
        /// the following number.
        /// </summary>
        protected override void DoBeforeInsert(BordroMasBSenEDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);
            using (BSenNoDM bsDM = new BSenNoDM())
            {
                BSenNoDAL bsNoDAL = bsDM.GetLastItemNoDAL();
                dalObject.SlipNo = bsNoDAL.IssuedSlipNo;
                bsNoDAL.IssuedSlipNo = CheckPNoteNumberingUtil.GetNextIssuedSlipNo(bsNoDAL);
                bsDM.Update(bsNoDAL);
            }           
        }

        /// <summary>
        /// Only reads the numbering record and never advances it, so the number shown here is
        /// provisional until DoBeforeInsert claims it.
        /// </summary>
        protected override void DoAfterNewRecord(BordroMasBSenEDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            using (BSenNoDM bsDM = new BSenNoDM())
            {
                BSenNoDAL bsNoDAL = bsDM.GetLastItemNoDAL();
                persistObject.SlipNo = bsNoDAL.IssuedSlipNo;
            }
            // Runs only when the item DAL has no primary-key columns. It fills the item row from a
            // blank BSenDAL prepared for insert, after removing the primary-key information.
            if (persistObject.PKeyColumnCount == 0)
            {
                using (BSenDM bsDM = new BSenDM())
                {
                    // Pkey'siz insert için set ediliyor.
                    BSenDAL bsDAL = bsDM.PrepareDalForInsert(false) as BSenDAL;
                    persistObject.Items.RemovePKeyInformation();
                    persistObject.Items.SetDataRow(bsDAL.GetItemArray());
                }
            }           
        }
    }

    /// <summary>
    /// BordroMasBSenEDAL nesnesinin DM Layerı üzerinden gerçek örnekleme işlemlerinin yapıldığı sınıftır.
    /// </summary>
    public class SlipMasCompPNoteIssuedEDM : SlipCheckPNoteEDM<BordroMasBSenEDAL>
    {
        protected override ModuleType DMModuleType
        {
            get
            {
                return ModuleType.CompanyPNote;
            }
        }

        protected override SlipType DMSlipType
        {
            get 
            { 
                return SlipType.Issued;
            }
        }

        protected override DALBaseValidation<BordroMasBSenEDAL> GetDALValidationInstance()
        {
            return new SlipMasCompPNoteIssuedEDALValidation();
        }

        protected override void DoApplyFilterForSelectBuilder(SelectQueryBuilder sqb)
        {
            base.DoApplyFilterForSelectBuilder(sqb);
            // The slip type is compared as the string "3" and the module number as the integer 8,
            // each passed exactly as written.
            sqb.AddFilter(new SQLCondition("BORDROTIP", SQLOperator.Equal, "3"));
            sqb.AddFilter(new SQLCondition("MODULNO", SQLOperator.Equal, 8));            
        }

        protected override bool GetTransactionScopeRequired()
        {
            return true;
        }

        protected override Type GetDMLWFType()
        {
            return null;
        }

        protected override IEnumerable<RCDataRelation> DoGetRelationList()
        {
            System.Data.DataColumn[] pCol = new System.Data.DataColumn[] { DALMetaData.GetInternalDataTable().Columns["BORDRONO"] };
            System.Data.DataColumn[] ekCol = new System.Data.DataColumn[] { DALMetaData.Items.GetInternalDataTable().Columns["SC_VERB_NO"] };
            // One master row maps to many line rows, since several items can share the same
            // SC_VERB_NO value as the slip's BORDRONO.
            yield return new RCDataRelation(pCol, ekCol, DataCardinality.Multiple);
        }
    }
}
