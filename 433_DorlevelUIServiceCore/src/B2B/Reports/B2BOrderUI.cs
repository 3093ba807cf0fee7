namespace Dorlevel.UIService.Core.B2B.Reports
{
    /// <summary>
    /// Sets only the catalog and the caption. Filtering comes from B2BFilterUI, which takes this
    /// POPS and IFDOfB2BOrder as its type arguments.
    /// </summary>
    public class B2BOrderUI : Common.B2BFilterUI<POPS.Core.B2B.Reports.B2BOrderPOPS, DAL.Core.B2B.Reports.IFDOfB2BOrder>
    {
        /// <summary>
        /// Gets Visual Editor Catalog (business object type name of the report).<br/>
        /// If Invoke() method will be used inside the UI class, the catalog xml file should exist on Dorlevel application.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.IDM.Core.B2B.ORDER_DETAILED_OR_SUMMARY; }
        }

        /// <summary>
        /// The language key of the tab which the report will be located on navigation as default and window title as unchangeable.
        /// </summary>
        public override Dorlevel.Core.LanguageResource Caption
        {
            // CAPTION = "B2B Raporları"
            get { return new Dorlevel.Core.LanguageResource(44, 1378); }
        }
    }
}
