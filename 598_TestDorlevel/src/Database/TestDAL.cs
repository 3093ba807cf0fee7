/*
 * DAL and data-manager classes used by the database tests. DMTESTDAL maps fields A and B by index
 * through the base class accessors. Casabitdm wraps the generic manager's query methods to fill
 * that DAL by SQL text or by primary key values.
 */
using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.Packages;

namespace Test.Dorlevel.Database
{
    #region DAL
    [NECODALClass(PackageType.TEMELSET, 0 ,"DMTEST", "DMTEST", 0)]
    internal class DMTESTDAL : NECODALRoot
    {
        /// <summary>
        /// The index in the attribute must match the index passed to the getter and setter, here 0
        /// for A and 1 for B.
        /// </summary>
        [NECODALProperty(0, "A")]
        public int A
        {
            get { return base.GetFieldIntegerValue(0); }
            set { base.SetFieldValue(0, value); }
        }

        [NECODALProperty(1, "B")]
        public string B
        {
            get { return base.GetFieldStringValue(1); }
            set { base.SetFieldValue(1, value); }
        }
    }
    #endregion DAL

    #region DM
    /// <summary>
    /// Thin wrappers only: each public method passes its SQL or key values straight to a base class
    /// method.
    /// </summary>
    internal class Casabitdm : NECODMRoot<DMTESTDAL>
    {
        private DMTESTDAL[] ilkmusteriler()
        {
            return this.getsBySql("select top 10 * from dmtestdal");

        }

        public DMTESTDAL[] getBySql(string sql)
        {
            return this.getsBySql(sql);
        }

        public DMTESTDAL fillTop10()
        {
            return this.FillBySql(" SELECT TOP 10 * FROM DMTEST");
        }

        public DMTESTDAL fillTop1()
        {
            return this.FillBySql(" SELECT TOP 1 * FROM DMTEST");
        }

        /// <summary>
        /// The params array lets callers pass key values directly, so fillbyPk(4) becomes new
        /// object[] { 4 }.
        /// </summary>
        public DMTESTDAL fillbyPk(params object[] values)
        {
            return this.fillByPKValues(values);
        }
    }
    #endregion DM
}
