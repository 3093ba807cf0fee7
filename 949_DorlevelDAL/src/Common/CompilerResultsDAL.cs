/*
 * Holds the result of a compilation as NECOSerializableData objects: the built assembly, the path
 * to it, and a list of diagnostics, each described by a CompilerErrorDAL. Every property stores
 * its value through the base class's GetValue and SetValue under a string key equal to the
 * property's name, so these classes keep no fields of their own.
 */
using System.Collections.Generic;
using Dorlevel.Database.DAL;
using System.Reflection;

namespace Dorlevel.DAL.Common
{
    public class CompilerResultsDAL : NECOSerializableData
    {
        public Assembly CompiledAssembly
        {
            // The key literal must be the same in the getter and the setter, or a value that was
            // set would not be read back under this property.
            get { return GetValue<Assembly>("CompiledAssembly"); }
            set { SetValue<Assembly>("CompiledAssembly", value); }
        }
        
        /// <summary>
        /// Warnings and errors share this one list, and each entry's IsWarning flag tells them
        /// apart.
        /// </summary>
        public List<CompilerErrorDAL> Errors
        {
            get { return GetValue<List<CompilerErrorDAL>>("Errors"); }
            set { SetValue<List<CompilerErrorDAL>>("Errors", value); }
        }

        public string PathToAssembly
        {
            get { return GetValue<string>("PathToAssembly"); }
            set { SetValue<string>("PathToAssembly", value); }
        }
    }

    public class CompilerErrorDAL : NECOSerializableData
    {
        /// <summary>
        /// Column and Line together locate the diagnostic inside the file named by FileName.
        /// </summary>
        public int Column
        {
            get { return GetValue<int>("Column"); }
            set { SetValue<int>("Column", value); }
        }

        public string ErrorNumber
        {
            get { return GetValue<string>("ErrorNumber"); }
            set { SetValue<string>("ErrorNumber", value); }
        }

        public string ErrorText
        {
            get { return GetValue<string>("ErrorText"); }
            set { SetValue<string>("ErrorText", value); }
        }

        public string FileName
        {
            get { return GetValue<string>("FileName"); }
            set { SetValue<string>("FileName", value); }
        }

        public bool IsWarning
        {
            get { return GetValue<bool>("IsWarning"); }
            set { SetValue<bool>("IsWarning", value); }
        }

        public int Line
        {
            get { return GetValue<int>("Line"); }
            set { SetValue<int>("Line", value); }
        }
    }
}
