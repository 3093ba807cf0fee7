/*
 * Picks between listing variant procedures and listing locked variants.
 */
namespace Dorlevel.DM.MasterDetail
{
    public enum VariantOperationType { VariantProcedureList, LockedVariantList }
}
