/*
 * Data manager for user work path rows that loads the row granting a user a path for a module,
 * program and operation. FillUserWorkPath builds a filter tree, hands it to a select query builder
 * and fills from the result. The tree is one AND group that holds the three id equalities and an
 * OR group on the path type. PackageType follows the package currently active in RCGlobals.
 */
using Dorlevel.Database;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Workplace;
using Dorlevel.Database.DAL;


namespace Dorlevel.DM.Workplace
{
    public class UserWorkPathDM : Dorlevel.Database.DAL.NECODMRoot<Dorlevel.DAL.Workplace.UserWorkPathDAL>
    {
        protected override Dorlevel.Packages.PackageType PackageType
        {
            // Read on each access, so the value follows package changes made after this manager is
            // created.
            get { return Dorlevel.Packages.Globals.RCGlobals.Current.CurrentPack.PType; }
        }


        /// <summary>
        /// Selects rows matching the user, module and program whose path type is either the
        /// requested operation or All. The filter is UserId AND ModuleId AND ProgramId AND
        /// (PATHTIPI = operation OR PATHTIPI = All).
        /// </summary>
        public Dorlevel.DAL.Workplace.UserWorkPathDAL FillUserWorkPath(int userId, int moduleId, int programId,
            NWPOperation operation)
        {
            // The using block disposes the builder after the fill returns, including when the fill
            // raises.
            using (Dorlevel.Database.SQLQuery.SelectQueryBuilder fQueryBuilder = GetNewSelectQueryBuilder(false))
            {
                Dorlevel.Database.SQLQuery.SQLAndGroup lFromGroup = new Dorlevel.Database.SQLQuery.SQLAndGroup();
                lFromGroup.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition(this.GetColumnByProp("UserId"),
                                                                                Dorlevel.Database.SQLQuery.SQLOperator.Equal, userId));

                lFromGroup.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition(this.GetColumnByProp("ModuleId"),
                                                                                Dorlevel.Database.SQLQuery.SQLOperator.Equal, moduleId));

                lFromGroup.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition(this.GetColumnByProp("ProgramId"),
                                                                                Dorlevel.Database.SQLQuery.SQLOperator.Equal, programId));

                // The OR group is nested inside the AND group, so an All row grants every
                // operation but only for this user, module and program.
                Dorlevel.Database.SQLQuery.SQLOrGroup lOrGroup = new Dorlevel.Database.SQLQuery.SQLOrGroup();
                // PATHTIPI is taken directly from the internal data table by column name, while
                // the id columns are resolved from property names. DBPathType turns the operation
                // into the stored value.
                lOrGroup.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition(DALMetaData.GetInternalDataTable().Columns["PATHTIPI"],
                                                                                Dorlevel.Database.SQLQuery.SQLOperator.Equal,
                                                                                new Dorlevel.DAL.Workplace.DBPathType(operation).ObjectValue));

                // For operation Insert, a row matches when PATHTIPI holds Insert's value or All's.
                // When operation is All, both conditions are the same.
                lOrGroup.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition(DALMetaData.GetInternalDataTable().Columns["PATHTIPI"],
                                                                                Dorlevel.Database.SQLQuery.SQLOperator.Equal,
                                                                                new Dorlevel.DAL.Workplace.DBPathType(NWPOperation.All).ObjectValue));

                lFromGroup.Filters.Add(lOrGroup);
                
                fQueryBuilder.AddFilter(lFromGroup);
               
                return FillBySelectQueryBuilder(fQueryBuilder);
            }
        }
    
    }
}
