/*
 * Defines the entries for ParamDAL: ten level entries made in a loop, each limited to integers 1
 * to 9, then HES_SEV_SAB with only a label and HS_SEV limited to integers 1 to 10.
 */
using System.Web.UI.WebControls;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Packages;

using Dorlevel.POPS.Common;

namespace Dorlevel.POPS.Core.Accounting
{
    /// <summary>
    /// The base is named through POPS.Common because this class reuses its simple name.
    /// </summary>
    public class ParamPOPS : POPS.Common.ParamPOPS<ParamDAL>
    {
        /// <summary>
        /// DoInit
        /// </summary>
        protected override void DoInit()
        {
            NECOPOPForDAL popLevels;
            for (int i = 1; i <= 10; i++)
            {
                // A fresh object on each pass keeps each level's validation list and label
                // separate.
                popLevels = new NECOPOPForDAL();

                popLevels.ValidationList.Add(new POPValidationData(new POPRangeValidation("1", "9", ValidationDataType.Integer), "AccountingParameters"));

                // Label ids are consecutive: i = 1 gives 2217 and i = 10 gives 2226.
                popLevels.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 2217 + (i - 1));

                Add("Levels" + i.ToString(), popLevels);
            }

            NECOPOPForDAL popHES_SEV_SAB;
            popHES_SEV_SAB = new NECOPOPForDAL();

            popHES_SEV_SAB.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 551);
            Add("HES_SEV_SAB", popHES_SEV_SAB);

            NECOPOPForDAL popHS_SEV;
            popHS_SEV = new NECOPOPForDAL();

            popHS_SEV.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 553);
            popHS_SEV.ValidationList.Add(new POPValidationData(new POPRangeValidation("1", "10", ValidationDataType.Integer), "AccountingParameters"));
            Add("HS_SEV", popHS_SEV);
        }
    }
}
