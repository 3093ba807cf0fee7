/*
 * Defines the seven named entries of an RCP master record. Each Add call in DoInit pairs a key
 * with a NECOPOPForDAL that carries its LanguageResource. The parameterless constructor binds
 * BaseRCPMasDAL. The Type constructor lets TblRCPMasPOPS and the classes below it pass their own
 * DAL type and still inherit these entries.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common.RCP;
using Dorlevel.Data;

namespace Dorlevel.POPS.Common.RCP
{
    public class BaseRCPMasPOPS : NECOPOPS
    {
        public BaseRCPMasPOPS(System.Type t) :
            base(t)
        { }

        public BaseRCPMasPOPS() :
            base(typeof(BaseRCPMasDAL))
        { }

        protected override void DoInit()
        {
            Add("RecordId", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(0)
            });
            // Description is the only entry here with a POPRequiredValidation.
            Add("Description", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(3943),
                ValidationList = {
                    new POPValidationData(new POPRequiredValidation())
                }
            });
            Add("StartTime", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(3944)
            });
            Add("StopTime", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(3945)
            });
            Add("UserId", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(3946)
            });
            // StatusAsByte and StatusEnum share LanguageResource 2597, which RCPMasWithUserPOPS
            // also reuses for TraceStatusAsString.
            Add("StatusAsByte", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(2597)
            });
            Add("StatusEnum", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(2597)
            });
        }
    }
}
