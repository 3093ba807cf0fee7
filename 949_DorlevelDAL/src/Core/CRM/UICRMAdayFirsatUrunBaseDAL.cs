/*
 * Extends AdayFirsatUrunBaseDAL with six CLC_ fields for display: a total, a currency total, and
 * the names of the item, unit, currency and project. It carries no NECODALClass attribute and
 * leaves the naming to subclasses such as UICRMAdayUrunDAL.
 */
using System;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DALUtils;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    public class UICRMAdayFirsatUrunBaseDAL : AdayFirsatUrunBaseDAL
    {

        /// <summary>
        /// Indices 100 to 105 stay clear of the base ranges 0 to 26 and 1000 to 1003, so no slot is
        /// shared. Any new field needs an index outside all three ranges.
        /// </summary>
        [NECODALProperty(100, "CLC_TOTAL")]
        public double CalculatedAmount
        {
            get { return GetFieldDoubleValue(100); }
            set { SetFieldValue(100, value); }
        }

        [NECODALProperty(101, "CLC_STOKADI")]
        public string ItemName
        {
            get { return GetFieldStringValue(101); }
            set { SetFieldValue(101, value); }
        }

        [NECODALProperty(102, "CLC_DOVTOTAL")]
        public double FxCalculatedAmount
        {
            get { return GetFieldDoubleValue(102); }
            set { SetFieldValue(102, value); }
        }

        [NECODALProperty(103, "CLC_OLCUBIRIMADI")]
        public string UnitOfMeasureName
        {
            get { return GetFieldStringValue(103); }
            set { SetFieldValue(103, value); }
        }

        [NECODALProperty(104, "CLC_DOVIZADI")]
        public string FxName
        {
            get { return GetFieldStringValue(104); }
            set { SetFieldValue(104, value); }
        }

        [NECODALProperty(105, "CLC_PROJEADI")]
        public string ProjectName
        {
            get { return GetFieldStringValue(105); }
            set { SetFieldValue(105, value); }
        }

    }
}
