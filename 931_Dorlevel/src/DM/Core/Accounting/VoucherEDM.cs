/*
 * Saves a voucher header together with its detail lines, with a transaction scope requested.
 * Before insert, the validator picks a numbering scheme from the accounting module parameters,
 * gets the next code from MuhMasDM and copies it into every detail row. A new header with no key
 * columns gets its detail row seeded from a MuhFisEkrDM insert template. The relation joins
 * AY_KODU and MAS_FISNO of the header to AY_KODU and FISNO of the details, with single
 * cardinality.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DAL.Common;
using Dorlevel.Core;
using Dorlevel.Database;
using System.Data;
using System.Collections;
using Dorlevel.Database.RCReader;
using static Dorlevel.Catalog.Catalogs.DM.Common;
using Dorlevel.Forerunner;
using Dorlevel.Database.RCCommand;
using Dorlevel.WCF.WFDMService;
using static Dorlevel.Catalog.Catalogs.DM.Core.Accounting;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WCF;

namespace Dorlevel.DM.Core.Accounting
{
    public class VoucherEDALValidator : TblMuhMasValidator<VoucherEDAL>
    {
        protected override void DoBeforeInsert(VoucherEDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);
            using (MUHAPRMDM prmDM = new MUHAPRMDM())
            {
                MUHAPRMDAL prmDAL = prmDM.GetModuleParameter() as MUHAPRMDAL;
                using (MuhMasDM theDM = new MuhMasDM())
                {
                    // Day-based numbering takes precedence over branch-based, which takes
                    // precedence over plain. The day comes from the Date of the detail row the
                    // cursor is on when insert starts.
                    if (prmDAL.DayBVouchNum == YesNo.Yes)
                    {
                        dalObject.MasterVoucherID = theDM.GetVoucherCodeAsDayBased(
                            dalObject.MonthCode,
                            (byte)dalObject.VoucherDetail.Date.Day);
                    }
                    else
                        if (prmDAL.BranchBasedVchrNumberingEnum == YesNo.Yes)
                        {
                            dalObject.MasterVoucherID = theDM.GetVoucherCodeAsBranchBased(
                                dalObject.MonthCode);
                        }
                        else
                        {
                            dalObject.MasterVoucherID = theDM.GetVoucherCodeAsNormal(dalObject.MonthCode);
                        }
                }
            }
            // Every detail row receives the header's new code so the lines carry the same voucher
            // code as the header, and the cursor is moved back to the first row afterwards.
            dalObject.VoucherDetail.MoveFirst();
            while (!dalObject.VoucherDetail.EOF)
            {
                dalObject.VoucherDetail.VoucherID = dalObject.MasterVoucherID;
                dalObject.VoucherDetail.MoveNext();
            }
            dalObject.VoucherDetail.MoveFirst();
        }

        protected override void DoAfterNewRecord(VoucherEDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            // The detail is reset only when the header reports zero primary-key columns: its key
            // information is removed and its row takes the item array of a fresh MuhFisEkrDAL
            // prepared for insert.
            if (persistObject.PKeyColumnCount == 0)
            {
                using (MuhFisEkrDM dm = new MuhFisEkrDM())
                {
                    MuhFisEkrDAL fisEkDAL = dm.PrepareDalForInsert(false) as MuhFisEkrDAL;
                    persistObject.VoucherDetail.RemovePKeyInformation();
                    persistObject.VoucherDetail.SetDataRow(
                        fisEkDAL.GetItemArray());
                }
            }
        }
    }

    public class VoucherEDM : TblMuhMasDM<VoucherEDAL>
    {
        protected override DALBaseValidation<VoucherEDAL> GetDALValidationInstance()
        {
            return new VoucherEDALValidator();
        }

        /// <summary>
        /// Requests a transaction scope for this DM's operations.
        /// </summary>
        protected override bool GetTransactionScopeRequired()
        {
            return true;
        }

        protected override Type GetDMLWFType()
        { return null; }

        protected override IEnumerable<RCDataRelation> DoGetRelationList()
        {
            DataColumn[] pCol = new DataColumn[] {
                DALMetaData.GetInternalDataTable().Columns["AY_KODU"],
                DALMetaData.GetInternalDataTable().Columns["MAS_FISNO"]};
            DataColumn[] ekCol = new DataColumn[] {
                DALMetaData.VoucherDetail.GetInternalDataTable().Columns["AY_KODU"],
                DALMetaData.VoucherDetail.GetInternalDataTable().Columns["FISNO"]};

            yield return new RCDataRelation(pCol, ekCol, DataCardinality.Single);
        }
    }
}
