namespace ASP
{
    /// <summary>
    /// Compiled control for ~/Customization/Alriza/B2B/AlrizaB2BQuoItemList.ascx (no markup in any part): the
    /// quotation item grid comes from the RCGridUserControl base, so the control only gets its path.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_alriza_b2b_tuspab2bquoitemlist_ascx : global::AlrizaQuo2OrderItemList
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_alriza_b2b_tuspab2bquoitemlist_ascx()
        {
            this.AppRelativeVirtualPath = "~/Customization/Alriza/B2B/AlrizaB2BQuoItemList.ascx";
        }
    }
}
