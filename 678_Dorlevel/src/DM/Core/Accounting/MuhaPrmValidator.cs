/*
 * Validates the accounting parameter record before it is posted, then normalizes dependent fields.
 * The conditions passed to each Assert describe the invalid case, as their messages show: a
 * maximum rounding amount of zero or less, or a year day count outside 0 to 365. The batch method
 * must then fit the record's FXACC code. After the checks, records whose FXACC is not I, E, B or N
 * get their period fields reset. Records whose MonthlyYearly is A get CountYearDay cleared.
 */
using Dorlevel.BLL;
using Dorlevel.BLL.Core.Accounting;
using Dorlevel.BLL.Core.Common;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DM.Core.Common;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;


namespace Dorlevel.DM.Core.Accounting
{
    public class MuhaPrmValidator<gtMuhaPrmDal> : Dorlevel.Database.DAL.DALBaseValidation<gtMuhaPrmDal> 
                                                  where gtMuhaPrmDal : TBLMUHAPRMDAL
    {

        protected override void DoBeforePost(gtMuhaPrmDal dalObject)
        {

            // The base checks run first, so its errors are raised before the accounting-specific
            // ones.
            base.DoBeforePost(dalObject);

            ////////////////////////////////////////////////////////////
            //
            // Validations.
            //
            RCCoreLib.Assert(dalObject.MaxRoundTotal <= 0.0, "Maksimum yuvarlama farkı tutarı sıfırdan büyük olmalı.");

            // This range check runs before the resets below, so a CountYearDay outside 0 to 365
            // fails even when it would have been zeroed.
            RCCoreLib.Assert(dalObject.CountYearDay < 0 || dalObject.CountYearDay > 365,
                             "Yıl gün sayısı 0 ile 365 arasında bir değer olmalıdır.");

            switch (dalObject.FXACC)
            {
                case "I":
                    RCCoreLib.Assert(!RCCoreLib.isInList(dalObject.BatchMethodApplication, 'I', 'H'),
                                     "Toplulaştırılmış yöntem seçiminiz geçersiz!..");
                    break;

                case "E":

                    // For E, a method other than E or H is invalid. On a high-tier package only E
                    // passes: with H the first part is false but the second part is true, so the
                    // record fails.
                    RCCoreLib.Assert(!RCCoreLib.isInList(dalObject.BatchMethodApplication,
                                                        'E', 'H') || (RCGlobals.Current.CurrentPack.PMajorType == PackageMajorVersionType.pmvtHigh &&
                                                        dalObject.BatchMethodApplication != 'E'),
                                     "Toplulaştırılmış yöntem seçiminiz geçersiz!..");
                    break;

                case "B":
                    // For B, the method must be I, E or B.
                    RCCoreLib.Assert(!RCCoreLib.isInList(dalObject.BatchMethodApplication,
                                                         'I', 'E', 'B'),
                                     "Toplulaştırılmış yöntem seçiminiz geçersiz!..");
                    break;

                case "N":
                    // For N, only E is refused; any other method passes.
                    RCCoreLib.Assert(!(dalObject.BatchMethodApplication == 'E'),
                                     "Toplulaştırılmış yöntem seçiminiz geçersiz!..");
                    break;
            }

            // FXACC values other than the four above, including null, skip the batch checks and
            // take this reset branch.
            if (!((dalObject.FXACC == "I") ||
                  (dalObject.FXACC == "E") ||
                  (dalObject.FXACC == "B") ||
                  (dalObject.FXACC == "N")))
            {
                dalObject.MonthlyYearly = "A";
                dalObject.CountYearDay = 0;
                dalObject.RateFXType= 0;
                dalObject.MinDay = 0;
            }
            else
            {
                // Monthly/yearly set to A leaves no use for a day count, so it is zeroed even when
                // it passed the range check.
                if (dalObject.MonthlyYearly == "A")
                {
                    dalObject.CountYearDay = 0;
                }
            }
        }

 
    }
}
