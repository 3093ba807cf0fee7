using System.Collections.Generic;

namespace Dorlevel.DM.Params
{
    /// <summary>
    /// ParamDM for any parameter DAL, as the parameter service reaches it after creating the
    /// generic type by name.
    /// </summary>
    public interface IParamDM
    {
        /// <summary>
        /// Fills the values of the named fields from the parameter table's first row.
        /// </summary>
        void ReadData(Dorlevel.Database.LogonDetail logonDetail, ref Dictionary<string, object> fldList);
    }
}
