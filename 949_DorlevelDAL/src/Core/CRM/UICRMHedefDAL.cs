/*
 * Adds twelve read-only monthly values, January through December, to the target record. Each value
 * is read as a double through GetValue<double> from slots 30–41. The class attribute passes an
 * empty index array.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Core.UI;
using static Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// The RCDesc and NECODALClass attributes both register the name CRMHEDEF.
    /// </summary>
    [Serializable()]
    [RCDesc(0, "CRMHEDEF")]
    [NECODALClass(Packages.PackageType.TEMELSET, 0, "CRMHEDEF", "CRMHEDEF", new int[] { })]

    public class UICRMHedefDAL : CRMHedefDAL
    {
        #region Properties
        // A month's slot is 29 plus its month number: January is 29 + 1 = 30, and December is 29 +
        // 12 = 41.
        [RTMColumnExpressionAttribute(30, "JANUARY")]
        public double JANUARY { get { return (double)GetValue<double>(30); } }

        [RTMColumnExpressionAttribute(31, "FEBRUARY")]
        public double FEBRUARY { get { return (double)GetValue<double>(31); } }

        [RTMColumnExpressionAttribute(32, "MARCH")]
        public double MARCH { get { return (double)GetValue<double>(32); } }

        [RTMColumnExpressionAttribute(33, "APRIL")]
        public double APRIL { get { return (double)GetValue<double>(33); } }

        [RTMColumnExpressionAttribute(34, "MAY")]
        public double MAY { get { return (double)GetValue<double>(34); } }

        [RTMColumnExpressionAttribute(35, "JUNE")]
        public double JUNE { get { return (double)GetValue<double>(35); } }

        [RTMColumnExpressionAttribute(36, "JULY")]
        public double JULY { get { return (double)GetValue<double>(36); } }

        [RTMColumnExpressionAttribute(37, "AUGUST")]
        public double AUGUST { get { return (double)GetValue<double>(37); } }

        [RTMColumnExpressionAttribute(38, "SEPTEMBER")]
        public double SEPTEMBER { get { return (double)GetValue<double>(38); } }

        // October is month 10, so it reads slot 29 + 10 = 39.
        [RTMColumnExpressionAttribute(39, "OCTOBER")]
        public double OCTOBER { get { return (double)GetValue<double>(39); } }

        [RTMColumnExpressionAttribute(40, "NOVEMBER")]
        public double NOVEMBER { get { return (double)GetValue<double>(40); } }

        [RTMColumnExpressionAttribute(41, "DECEMBER")]
        public double DECEMBER { get { return (double)GetValue<double>(41); } }

        #endregion
    }
}
