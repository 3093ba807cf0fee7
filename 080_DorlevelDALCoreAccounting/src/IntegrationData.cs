/*
 * Base for every parsed reference key; ModuleID holds the numeric two-character prefix.
 */
namespace Dorlevel.DAL.Core.Accounting
{
    public class IntegrationData
    {
        public int ModuleID { get; set; }
    }
}
