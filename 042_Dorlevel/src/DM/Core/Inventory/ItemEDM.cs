/*
 * Manages an item record made of a main row and two child DALs, Supplemental and ItemInfo. The
 * relations link them on STOK_KODU. When a new record has no key columns, the validation refills
 * both children from fresh insert-ready rows of their own data managers. Saving requires a
 * transaction scope.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Dorlevel.Core;

using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.DM.Core.Inventory
{
    public class ItemEDALValidation : TblStSabitExtendedValidation<ItemEDAL>
    {

        protected override void DoAfterNewRecord(ItemEDAL persistObject)
        {

            base.DoAfterNewRecord(persistObject);
            // The children are reset only when the record reports zero key columns. Otherwise they
            // keep their current rows.
            if (persistObject.PKeyColumnCount == 0)
            {
                using (StSabitEkEkrDM stSabitEkEkrDM = new StSabitEkEkrDM())
                {
                    NECODALRoot clonedDALRoot = (stSabitEkEkrDM.PrepareDalForInsert(false) as NECODALRoot);
                    // The child's key information is removed first, and then the cloned row's item
                    // array is copied in as its data row.
                    persistObject.Supplemental.RemovePKeyInformation();
                    persistObject.Supplemental.SetDataRow(clonedDALRoot.GetItemArray());
                }

                // Repeats the same steps for the ItemInfo child, taking its row from a StokBilDM.
                using (StokBilDM stSabitEkEkrDM = new StokBilDM())
                {
                    NECODALRoot clonedDALRoot = (stSabitEkEkrDM.PrepareDalForInsert(false) as NECODALRoot);
                    persistObject.ItemInfo.RemovePKeyInformation();
                    persistObject.ItemInfo.SetDataRow(clonedDALRoot.GetItemArray());
                }
            }
        }
    }

    public class ItemEDM : StSabitBaseDM<ItemEDAL>
    {
        protected override DALBaseValidation<ItemEDAL> GetDALValidationInstance()
        {
            return new ItemEDALValidation();
        }

        protected override IEnumerable<RCDataRelation> DoGetRelationList()
        {
            // Each relation pairs the main table's STOK_KODU column with a child's STOK_KODU
            // column. The first relation links the main table to Supplemental, the second to
            // ItemInfo.
            DataColumn[] colsItemCode = { DALMetaData.GetInternalDataTable().Columns["STOK_KODU"] };
            DataColumn[] colsSupItemCode = { DALMetaData.Supplemental.GetInternalDataTable().Columns["STOK_KODU"] };
            DataColumn[] colsBilItemCode = { DALMetaData.ItemInfo.GetInternalDataTable().Columns["STOK_KODU"] };

            yield return new RCDataRelation(colsItemCode, colsSupItemCode);
            yield return new RCDataRelation(colsItemCode, colsBilItemCode);
        }

        protected override bool GetTransactionScopeRequired()
        {
            return true;
        }

        protected override Type GetDMLWFType()
        {
            return null;
        }
    }
}
