/*
 * A concrete MultipleColumnsWSBaseCreator that only adds a constructor forwarding the provider
 * type and data types.
 */
#region Using Directives

using Dorlevel.DAL.Core.Budget;

#endregion Using Directives

public class MultiplePDTypeWSCreator : MultipleColumnsWSBaseCreator {
    public MultiplePDTypeWSCreator(ProviderType PType, ProviderDataType[] PDTypes) : base(PType, PDTypes) {}
}
