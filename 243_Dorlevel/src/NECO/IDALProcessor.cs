using System.Collections;
using Dorlevel.Database.DAL;

namespace Dorlevel.NECO
{
    /// <summary>
    /// Business processor over a DAL: GetData hands out the carried DAL, SetData applies a
    /// transferred table (DataTransferHelper keys) and returns the new-row table or null.
    /// </summary>
    public interface IDALProcessor
    {
        NECODALRoot GetData();
        object SetData(Hashtable allParams);
    }
}
