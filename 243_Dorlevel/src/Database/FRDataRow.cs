/*
 * Wraps a single DataRow so that reads tolerate a missing row or an unknown column name: an absent
 * row, or a lookup that throws ArgumentException, yields a DBField holding null.
 */
using System;
using System.Data;

using Dorlevel.Core;
using Dorlevel.Database.Field;

namespace Dorlevel.Database
{
    public sealed class FRDataRow : IDisposable
    {
        DataRow fDR;

        public FRDataRow(DataRow dataRow)
        {
            fDR = dataRow;
        }

        /// <summary>
        /// Takes the table's first row. A null or empty table leaves the wrapper without a row, so
        /// FieldCount is 0 and every field reads as null.
        /// </summary>
        public FRDataRow(DataTable table) : this(RCCoreLib.Assigned(table) && table.Rows.Count > 0 ? table.Rows[0] : null)
        {
        }


        public int FieldCount
        {
            get { return RCCoreLib.NotAssigned(fDR) ? 0 : fDR.ItemArray.Length; }
        }

        public DBField Fields(string columnName)
        {
            return FieldByName(columnName);
        }

        public DBField Fields(int columnIndex)
        {
            try
            {
                if (RCCoreLib.NotAssigned(fDR))
                    return new DBField(null);
                return new DBField(fDR[columnIndex]);
            }
            catch (ArgumentException)
            {
                return new DBField(null);
            }
        }

        public DBField FieldByName(string columnName)
        {
            try
            {
                if (RCCoreLib.NotAssigned(fDR))
                    return new DBField(null);
                return new DBField(fDR[columnName]);
            }
            catch (ArgumentException)
            {
                return new DBField(null);
            }
        }

        /// <summary>
        /// Only drops the row reference; the row and its table stay intact.
        /// </summary>
        public void Dispose()
        {
            fDR = null;
            GC.SuppressFinalize(this);
        }
    }
}
