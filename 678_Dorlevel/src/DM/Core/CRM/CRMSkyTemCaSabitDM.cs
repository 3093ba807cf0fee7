namespace Dorlevel.DM.Core.CRM
{
    using Dorlevel.Database.DAL;
    using Dorlevel.DAL.Core.CRM;

    /// <summary>
    /// All behaviour is inherited from NECODMRoot for CRMSkyTemCaSabitDAL.
    /// </summary>
    public class CRMSkyTemCaSabitDM : NECODMRoot<CRMSkyTemCaSabitDAL>
    {
    }
}
