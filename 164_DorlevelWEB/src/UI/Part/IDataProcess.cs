/*
 * Declares small contracts for UI parts: one returns a list of PFVData flow items, one takes loose
 * data, one returns data by a string key. It also declares an activation callback that takes a
 * part ID.
 */
using System.Collections.Generic;
using Dorlevel.WEB.UI.Common;

namespace Dorlevel.WEB.UI.Part
{
    public interface IDataFlow
    {
        List<PFVData> GetDPartFlowList();
    }

    public interface IDataProcess
    {
        void SetData(params object[] partData);
    }

    public interface IDualDataProcess
    {
        object GetData(string dataKey);
    }

    public delegate void OnDPartActivate(string dPartID);
}
