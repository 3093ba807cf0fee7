/*
 * Declares the field set for ButceDonemTraDAL. StartDate and EndDate are marked required through
 * POPRequiredValidation. TermName and Description carry only a language resource.
 */
using System.Web;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Budget;
namespace Dorlevel.POPS.Core.Budget
{
    public class ButceDonemTraPOPS : NECOPOPS
    {

        public ButceDonemTraPOPS()
            : base(typeof(Dorlevel.DAL.Core.Budget.ButceDonemTraDAL))
        { }


        protected override void DoInit()
        {
            NECOPOPForDAL pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(2677);
            // The validation is added to the entry before Add, so the entry is registered with its
            // required rule already attached.
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("StartDate", pop);


            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(2208);
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("EndDate", pop);


            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(45, 303);
            Add("TermName", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(201);
            Add("Description", pop);


        }

    }
}
