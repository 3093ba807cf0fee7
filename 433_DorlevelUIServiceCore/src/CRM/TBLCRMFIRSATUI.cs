/*
 * Binds TBLCRMFIRSATPOPS and TBLCRMFIRSATDAL to CustomFieldUI. One constructor passes a
 * CustomFields set to the base, and the other uses the base's parameterless setup.
 */
namespace Dorlevel.UIService.Core.CRM
{
    using System;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.Database.DAL;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.POPS.Core.CRM;
    using Dorlevel.Catalog;

    /// <summary>
    /// TBLCRMFIRSATUI
    /// </summary>
    public class TBLCRMFIRSATUI : CustomFieldUI<TBLCRMFIRSATPOPS, TBLCRMFIRSATDAL>
    {
        /// <summary>
        /// TBLCRMFIRSATUI
        /// </summary>
        /// <param name="customFields"></param>
        public TBLCRMFIRSATUI(CustomFields customFields)
            : base(customFields)
        { }
        
        /// <summary>
        /// TBLCRMFIRSATUI
        /// </summary>
        public TBLCRMFIRSATUI()
            : base()
        { }

        /// <summary>
        /// BusinessObjectTypeName
        /// </summary>
        public override string BusinessObjectTypeName
        {
            // The name is empty, as in CRMFirsatBaseUI, and the caption below uses the same
            // resource pair as CRMFirsatUI.
            get { return String.Empty; }
        }

        /// <summary>
        /// Caption
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(42,1860); }
        }
    }
}
