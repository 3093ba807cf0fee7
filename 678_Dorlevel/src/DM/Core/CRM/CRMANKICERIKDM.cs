/*
 * Concrete data module for survey content rows, whose validator drives the record's lifecycle. A
 * new record starts inactive, with weight 0, a question category, multi-select answers and a
 * freshly issued content code. Insert sets the validity dates. Check clamps the weight and
 * verifies the group. Post clears an unassigned group, marks the record active and copies its
 * entity and branch from a fixed-data record.
 */
using System;
using System.Linq;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.Resource.Common;

namespace Dorlevel.DM.Core.CRM
{
    public class CRMANKICERIKDM : TBLCRMANKICERIKDM<CRMANKICERIKDAL>
    {
        protected override DALBaseValidation<CRMANKICERIKDAL> GetDALValidationInstance()
        {
            return new CRMANKICERIKVALIDATOR<CRMANKICERIKDAL>();
        }
    }

    public class CRMANKICERIKVALIDATOR<gtNWPMasDAL> : DALBaseValidation<gtNWPMasDAL> where gtNWPMasDAL : TBLCRMANKICERIKDAL
    {
        /// <summary>
        /// Clamps negative weights to zero; for example, -3.5 becomes 0 and 2 stays 2.
        /// </summary>
        private double CorrectContentWeight(double Weight)
        {
            return Math.Max(0, Weight);
        }

        protected override void DoBeforePost(gtNWPMasDAL dalObject)
        {
            base.DoBeforePost(dalObject);
            // An unassigned group code is stored as null rather than left as it was entered.
            if (RCCoreLib.NotAssigned(dalObject.GroupCode))
            {
                dalObject.GroupCode = null;
            }

            //girilebilecek duruma set ediyoruz burada
            dalObject.Status = ContentStatus.Active;

            //BranchId ve EntityId'i çekiyoruz
            using (Dorlevel.DM.Core.CRM.CRMAnkSabitDM CRMAnkSabitDM = new CRMAnkSabitDM())
            {
                // Looks up the fixed-data record whose key is held in ReservedString1 and copies
                // its EntityId and BranchId; the lookup result is used without a check.
                Dorlevel.DAL.Core.CRM.CRMANKSABITDAL CRMANKSABITDAL = CRMAnkSabitDM.getsByPKValues(dalObject.ReservedString1);

                dalObject.EntityId = CRMANKSABITDAL.EntityId;
                dalObject.BranchId = CRMANKSABITDAL.BranchId;
            }
        }



        protected override void DoBeforeInsert(gtNWPMasDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);

            //Default olarak koyuyoruz
            dalObject.StartDate = System.DateTime.Now.Date;
            // DateTime.MaxValue.Date serves as an open end date; the start is today's date with no
            // time part.
            dalObject.EndDate = System.DateTime.MaxValue.Date;
        }


        protected override void DoAfterNewRecord(gtNWPMasDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);

            persistObject.Status = ContentStatus.Inactive;
            persistObject.Weight = 0;
            persistObject.CategoryType = ContCategoryType.Question;
            persistObject.AnswerType = ContAnswerType.MultiSel;

            using (CRMANKICERIKDM CRMANKICERIKDM = new CRMANKICERIKDM())
            {
                // Uses a separate data module instance to issue the next content code from the
                // table's current maximum.
                persistObject.ContentCode = CRMANKICERIKDM.GetNewContentCode();
            }
        }

        private bool ControlGroupCode(string groupCode)
        {
            using (AnketIcerikGrupDM AnketIcerikGrupDM = new AnketIcerikGrupDM())
            {
                return AnketIcerikGrupDM.ControlGroupCode(groupCode);
            }
        }

        protected override void DoCheckRecord(gtNWPMasDAL dalObject)
        {
            base.DoCheckRecord(dalObject);
            dalObject.Weight = CorrectContentWeight(dalObject.Weight);

            //Grup atanmışsa kontrol edelim grubun girildiğini ?
                if (RCCoreLib.Assigned(dalObject.GroupCode))
                {
                    // Rejects the record with a not-found message when ControlGroupCode returns
                    // false for an assigned group code.
                    Assert(!ControlGroupCode(dalObject.GroupCode), TextResource.CouldNotFound("Kategori"));
                }
        }


    }
}
