/*
 * Adds CustomerCodeLB, CustomerCodeUB and a DisplayCriteria to the inherited report input, each
 * kept under a key equal to its property name.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.B2B.Reports
{
    [Serializable]
    public class IDOfCurrOpenAccountGraphic : IDOfBaseProdSalesCurrOpenAccGraphic
    {
        public string CustomerCodeLB
        {
            // The key string is typed separately in the getter and the setter, so both must change
            // together.
            get { return GetValue<string>("CustomerCodeLB"); }
            set { SetValue<string>("CustomerCodeLB", value); }
        }

        public string CustomerCodeUB
        {
            get { return GetValue<string>("CustomerCodeUB"); }
            set { SetValue<string>("CustomerCodeUB", value); }
        }

        public DisplayCriteria Criteria
        {
            get { return GetValue<DisplayCriteria>("Criteria"); }
            set { SetValue<DisplayCriteria>("Criteria", value); }
        }
    }
}
