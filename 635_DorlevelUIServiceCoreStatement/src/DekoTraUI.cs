using System;
using System.Collections.Generic;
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
	/// Dekont servislerini sunan servis sınıfı.
	/// </summary>
	public class DekoTraUI : TSNECOUI<UIDekoTraPOPS>
	{
        #region Properties
		/// <summary>
		/// Business Service'in türünü içeren Type.FullName bilgisi döner.
		/// </summary>
		public override string BusinessObjectTypeName
		{
            get
            {
                // This service and DekoTraGridUI both use UIDekoTraDM. Caption resource 1322 is
                // also shared with the DekoMas classes, so all of them show one title.
                return UIDekoTraDM;
            }
		}
		/// <summary>
		/// Bu servisin başlığı.
		/// </summary>
		public override LanguageResource Caption
		{
            get { return new LanguageResource((int)ResFileIDs.Forms, 1322); }
		}
        #endregion
	}

    /// <summary>
    /// DekoTra tablo bilgilerini sunar.
    /// </summary>
    public class DekoTraGridUI : InputGridNECOUI<UIDekoTraPOPS>
    {
        #region Properties
        /// <summary>
        /// Forumun başlık değerini getirir.
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource((int)ResFileIDs.Forms, 1322); }
        }
        /// <summary>
        /// Business Service'in türünü içeren Type.FullName bilgisi döner.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get { return UIDekoTraDM; }
        }
        /// <summary>
        /// Sayfa listesinde gösterilecek kolonları döner.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Yield order sets column order. Unlike DekoMasGridUI, this grid lists no
                // SelectItem or IncKeyNo column. The lookups run only when the sequence is
                // enumerated.
                yield return this.NECOPOPS["SerialNo"];
                yield return this.NECOPOPS["StatementID"];
            }
        }
        #endregion
    }
}
