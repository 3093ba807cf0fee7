/*
 * Generic base for template data managers, with two ways to load one template: by the package,
 * module and program triple, or by primary key. Subclasses only fix the DAL type.
 */
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.RCCommand;
using Dorlevel.Packages;
using System;
using RCLanguage = Dorlevel.Core.LanguageResource;
using RCArray = System.Array;
using Dorlevel.Database.RCDBConnection;
using Dorlevel.DAL.Common;

namespace Dorlevel.DM.Core.Common
{
    public  abstract class TblBelgeSablonBaseDM<gtDAL> : WFDM<gtDAL>
        where gtDAL : TblBelgeSablonBaseDAL
    {
        /// <summary>
        /// Builds a select whose three conditions are joined with AND, so a template must match the
        /// package, module and program numbers all together.
        /// </summary>
        public gtDAL GetTemplateData(PackageType PackageType, int ModulNo, int ProgNo)
        {
            // The builder is disposed when the method returns, after the fill has already run.
            using (SelectQueryBuilder SelectQuery = GetNewSelectQueryBuilder(false))
            {
                SQLAndGroup AndGroup = new SQLAndGroup();
                // The package enum goes in as its integer value to compare with PAKET_NO.
                AndGroup.Filters.Add(new SQLCondition("PAKET_NO", SQLOperator.Equal, Convert.ToInt32(PackageType)));
                AndGroup.Filters.Add(new SQLCondition("MODUL_NO", SQLOperator.Equal, ModulNo));
                AndGroup.Filters.Add(new SQLCondition("PROGRAM_NO", SQLOperator.Equal, ProgNo));
                SelectQuery.AddFilter(AndGroup);

                return FillBySelectQueryBuilder(SelectQuery);
            }
        }

        public gtDAL GetTemplateDataById(int TemplateId)
        {
            // The template id is the sole primary-key value passed in.
            return fillByPKValues(new object[] { TemplateId });
        }
    }
    
    public class TblBelgeSablonDM : TblBelgeSablonBaseDM<TblBelgeSablonDAL>
    {
    }
}
