/*
 * Three module menu groups: records, operations and reports.
 */
namespace Dorlevel.WEB.UI
{
    public enum ModuleGroupType
    {
        grpRecord,
        grpOperations,
        grpReports
    }
}
