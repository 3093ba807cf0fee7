/*
 * Persistent column attribute that adds an auto-increment flag to the database name and read-only
 * data it inherits. The constructors chain so that omitted arguments default to not
 * auto-incremental and not read-only, and all of them end in the four-argument form.
 */
using Dorlevel.Core;

namespace Dorlevel.Database.DAL
{
    // persistent attribute
    public class NECODALPropertyAttribute : NECODBDALPropertyAttribute
    {
        public const int STANDART_COLUMN_BASE_INDEX = 1000;
        
        private bool fAutoIncremental;

        /// <summary>
        /// Column value automatically corresponds column.
        /// </summary>
        public bool AutoIncremental
        {
            get { return fAutoIncremental; }
        }        

        public NECODALPropertyAttribute(int index, string dbFieldName)
            : this(index, dbFieldName, false)
        {
        }

        public NECODALPropertyAttribute(int index, string dbFieldName, bool isAutoIncremental)
            : this(index, dbFieldName, isAutoIncremental, false)
        {
        }

        /// <summary>
        /// The final constructor in the chain. It passes isReadOnly to the base and keeps only the
        /// auto-increment flag here.
        /// </summary>
        public NECODALPropertyAttribute(int index, string dbFieldName, bool isAutoIncremental,
            bool isReadOnly)
            : base(index, dbFieldName, isReadOnly)
        {
            fAutoIncremental = isAutoIncremental;
        }
    }
}
