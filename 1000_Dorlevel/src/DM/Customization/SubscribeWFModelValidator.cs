/*
 * Validation hooks for workflow subscription rows. They set the EVENTADI column to "FixEvent" when
 * a record is created and again before every insert and update, so stored rows carry that value
 * whatever the caller assigned. Each hook calls its base first, so this assignment is the last one
 * made.
 */
using Dorlevel.Database;
using Dorlevel.DAL.Customization;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Customization
{
    public class SubscribeWFModelValidator : Dorlevel.Database.DAL.DALBaseValidation<Dorlevel.DAL.Customization.SubscribeWFModelDAL>
    {
        protected override void DoAfterNewRecord(SubscribeWFModelDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            persistObject["EVENTADI"] = "FixEvent";
        }

        protected override void DoBeforeInsert(SubscribeWFModelDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);
            dalObject["EVENTADI"] = "FixEvent";
        }

        protected override void DoBeforeUpdate(SubscribeWFModelDAL dalObject)
        {
            base.DoBeforeUpdate(dalObject);
            dalObject["EVENTADI"] = "FixEvent";
        }

    }
}
