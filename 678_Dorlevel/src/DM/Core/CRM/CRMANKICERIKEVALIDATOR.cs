/*
 * Validation hooks that keep survey content rows, their survey links and their option rows in
 * step. Deleting content first removes its survey links. Inserting content writes one link row
 * from the survey code in ReservedString1 and the content code. Posting caps option weights
 * through the factory's validator, then saves the option rows.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.DM.Core.CRM
{
    public class CRMANKICERIKEVALIDATOR<gtEDAL> : Dorlevel.DM.Core.CRM.CRMANKICERIKVALIDATOR<gtEDAL> where gtEDAL : Dorlevel.DAL.Core.CRM.TBLCRMANKICERIKEDAL
    {
        private void AdjustItemWeightValues(gtEDAL dalObject)
        {
            // The factory picks the validator by category and answer type; Validate edits the
            // Items weights in place before they are saved.
            SurveyContentDataBaseValidator surveyContentDataValidator = SurveyContentDataValidatorFactory.Create(dalObject);
            surveyContentDataValidator.Validate();
        }

        protected override void DoBeforeDelete(gtEDAL dalObject)
        {
            base.DoBeforeDelete(dalObject);

            using (Dorlevel.DM.Core.CRM.CRMANKDM dmAnket = new Dorlevel.DM.Core.CRM.CRMANKDM())
            {
                dmAnket.DeleteContent(dalObject.ContentCode);
            }
        }
        
        protected override void DoAfterInsert(gtEDAL dalObject)
        {
            base.DoAfterInsert(dalObject);

            CRMANKDAL crmAnketDAL = new CRMANKDAL();
            crmAnketDAL.StartNewRecord();
            crmAnketDAL.SurveyCode = dalObject.ReservedString1;
            crmAnketDAL.ContentCode = dalObject.ContentCode;
            crmAnketDAL.CommitNewRecord();

            using (Dorlevel.DM.Core.CRM.CRMANKDM dmAnket = new Dorlevel.DM.Core.CRM.CRMANKDM())
            {
                dmAnket.Insert(crmAnketDAL);
            }
        }

        protected override void DoAfterPost(gtEDAL dalObject)
        {
            base.DoAfterPost(dalObject);

            using (TBLCRMANKSECENEKDM dmTblAnketSecenek = new TBLCRMANKSECENEKDM())
            {
                //secılen alanın degeri ınventoryden gelen hiyerarsede bu alana atanmıs 
                //en yuksek Weight degerından buyuk ola bilir. Bu durumu duzeltır.
                AdjustItemWeightValues(dalObject);

                // Deleted, changed and new option rows are sent in this order. AcceptChanges then
                // clears their pending states, so a later post does not write them again.
                dmTblAnketSecenek.Delete(dalObject.Items);
                dmTblAnketSecenek.Update(dalObject.Items);
                dmTblAnketSecenek.Insert(dalObject.Items);

                dalObject.Items.GetInternalDataTable().AcceptChanges();
                if (NECODALRootHelper.IsValidDAL(dalObject.Items))
                    dalObject.Items.MoveFirst();
            }
        }
    }
}
