using System;
using System.Windows.Forms;
using Dorlevel.UIService.Core.Common;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.DM.Core.Statement;
using Dorlevel.POPS.Core.Statement;

namespace Dorlevel.UIService.Core.Statement
{
    /// <summary>
    /// Dekont Paramtersi servislerini sunan servis s?n?f?
    /// </summary>
    public class DekoPrmUI : TSNECOUI<DekoPrmPOPS>
    {
        #region Properties
        /// <summary>
        /// Business Service'in t?r?n? i?eren Type.FullName bilgisi d?ner.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get
            {
                // This class overrides only this name and the caption, so the rest of its
                // behaviour comes from TSNECOUI bound to DekoPrmPOPS.
                return DekoPrmDM;
            }
        }
        /// <summary>
        /// Bu servisin ba?l???.
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(11, 127); }
        }
        #endregion
    }
}
