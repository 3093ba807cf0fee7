/*
 * Groups a budget component's id and name with its APF info object, all held as keyed entries in
 * the NECOSerializableData store.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Budget
{
    public class BudgetAPFRegistrationMainDAL : NECOSerializableData
    {   
        public int ComponentId { get { return this.GetValue<int>("ComponentId"); } set { this.SetValue<int>("ComponentId", value); } }
        public string ComponentName { get { return this.GetValue<string>("ComponentName"); } set { this.SetValue<string>("ComponentName", value); } }
        /// <summary>
        /// The whole APF info object is held as one keyed entry.
        /// </summary>
        public ComponentAPFInfoDAL APFInfo { get { return this.GetValue<ComponentAPFInfoDAL>("APFInfo"); } set { this.SetValue<ComponentAPFInfoDAL>("APFInfo", value); } }
    }
}
