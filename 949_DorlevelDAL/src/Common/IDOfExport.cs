/*
 * Carries the inputs of an export as a property bag: each property reads and writes through the
 * base class's GetValue and SetValue under a string key equal to its own name, so the class holds
 * no fields of its own. The values describe the output file, an optional password, a data type
 * name, a filter, sort columns, a page size and the package, module and program the export belongs
 * to.
 */
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Common
{
    public class IDOfExport : NECOInputData
    {
        public string FileName
        {
            // The key string is the only link between a read and a write, so getter and setter
            // must use the same text; a mismatch would make a stored value invisible to the
            // getter.
            get { return base.GetValue<string>("FileName"); }
            set { base.SetValue<string>("FileName", value); }
        }

        public string Description
        {
            get { return base.GetValue<string>("Description"); }
            set { base.SetValue<string>("Description", value); }
        }

        /// <summary>
        /// Nothing here ties this flag to Password, so code that reads one must cope with the other
        /// being unset.
        /// </summary>
        public bool EncryptWithPass
        {
            get { return base.GetValue<bool>("EncryptWithPass"); }
            set { base.SetValue<bool>("EncryptWithPass", value); }
        }

        public string Password
        {
            get { return base.GetValue<string>("Password"); }
            set { base.SetValue<string>("Password", value); }
        }

        public string DMTypeName
        {
            get { return base.GetValue<string>("DMTypeName"); }
            set { base.SetValue<string>("DMTypeName", value); }
        }

        public SQLFilter Filters
        {
            get { return base.GetValue<SQLFilter>("Filters"); }
            set { base.SetValue<SQLFilter>("Filters", value); }
        }

        public string ID
        {
            get { return base.GetValue<string>("ID"); }
            set { base.SetValue<string>("ID", value); }
        }

        public SQLColumnSort[] Orders
        {
            get { return base.GetValue<SQLColumnSort[]>("Orders"); }
            set { base.SetValue<SQLColumnSort[]>("Orders", value); }
        }

        /// <summary>
        /// Nothing here rejects zero or negative values, so any limit on PageSize has to be applied
        /// by the code that runs the export.
        /// </summary>
        public int PageSize
        {
            get { return base.GetValue<int>("PageSize"); }
            set { base.SetValue<int>("PageSize", value); }
        }


        public PackageType PackageType
        {
            get { return base.GetValue<PackageType>("PackageType"); }
            set { base.SetValue<PackageType>("PackageType", value); }
        }

        public string UIObjectTypeName
        {
            get { return base.GetValue<string>("UIObjectTypeName"); }
            set { base.SetValue<string>("UIObjectTypeName", value); }
        }
        public int ModuleID
        {
            get { return base.GetValue<int>("ModuleID"); }
            set { base.SetValue<int>("ModuleID", value); }
        }
        public int ProgramID
        {
            get { return base.GetValue<int>("ProgramID"); }
            set { base.SetValue<int>("ProgramID", value); }
        }
    }
}
