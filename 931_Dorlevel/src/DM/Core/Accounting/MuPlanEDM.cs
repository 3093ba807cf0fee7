/*
 * Links plan records to their Supplemental rows and seeds a fresh Supplemental row when a plan
 * record is created, so the main record and its extension are edited as one unit. The relation
 * joins HESAP_KODU of the main table to KOD of the Supplemental table.
 */
using System.Collections.Generic;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using System.Data;
using Dorlevel.DAL.Core.Accounting;

namespace Dorlevel.DM.Core.Accounting
{
    public class MuPlanEDALValidator :
        MuPlanValidator<MuPlanEDAL>
    {
        /// <summary>
        /// When the new record reports zero primary-key columns, the Supplemental part is reset
        /// from a MuPlanEkDM insert template: its key information is dropped and its row takes the
        /// template's item array.
        /// </summary>
        protected override void DoAfterNewRecord(MuPlanEDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);

            if (persistObject.PKeyColumnCount == 0)
            {
                using (MuPlanEkDM dm = new MuPlanEkDM())
                {
                    MuPlanEkDAL planEkDAL = dm.PrepareDalForInsert(false) as MuPlanEkDAL;
                    persistObject.Supplemental.RemovePKeyInformation();
                    persistObject.Supplemental.SetDataRow(
                        planEkDAL.GetItemArray());
                }
            }
        }
    }

    public class MuPlanEDM: TblMuPlanDM<MuPlanEDAL>
    {
        protected override IEnumerable<RCDataRelation> DoGetRelationList()
        {
            DataColumn[] pCol = new DataColumn[] { DALMetaData.GetInternalDataTable().Columns["HESAP_KODU"] };
            DataColumn[] ekCol = new DataColumn[] { DALMetaData.Supplemental.GetInternalDataTable().Columns["KOD"] };
            yield return new RCDataRelation(pCol, ekCol);
        }

        protected override DALBaseValidation<MuPlanEDAL> GetDALValidationInstance()
        {
            return new MuPlanEDALValidator();
        }
    }

}
