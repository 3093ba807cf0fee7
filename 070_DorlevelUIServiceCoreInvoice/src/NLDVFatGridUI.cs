using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using System.Collections.Generic;

namespace Dorlevel.UIService.Core.Invoice
{
    /// <summary>
    /// Generic base for the invoice-list grid. It has no business object and no caption of its own,
    /// so a concrete subclass such as NLDVSFATGridUI supplies both.
    /// </summary>
    public class NLDVFatGridUI<gtPOPS, gtDAL> : InputGridNECOUI<gtPOPS>
        where gtPOPS : NLDVBaseFatPOPS<gtDAL>
        where gtDAL : NLDVBaseFatDAL
    {
        public override string BusinessObjectTypeName
        {
            // The name is empty rather than null.
            get { return string.Empty; }
        }

        /// <summary>
        /// Yazılımın dilini karşılayacak tablo adı
        /// </summary>
        public override LanguageResource Caption
        {
            get { return null; }
        }

        /// <summary>
        /// Seçilen Grid Sütunlarını Yazdırır.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // The selection and per-row operation columns are yielded by each subclass, which
                // then appends these; this level adds none.
                yield break;
            }
        }
    }

    public class NLDVSFATGridUI : NLDVFatGridUI<NLDVSFATPOPS, NLDVSFATDAL> 
    {
        /// <summary>
        /// Yazılımın dilini karşılayacak tablo adı
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource((int)TNFCSYSResource.LANGUAGE_ID, 1746); }
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Invoice.NLDVSFATGRID_DM; }
        }

        /// <summary>
        /// Seçilen Grid Sütunlarını Yazdırır.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // These six keys are yielded first and base.GridColumns is appended after them.
                // The result is these six followed by whatever the base yields.
                yield return this.NECOPOPS["SelectRecord"];
                yield return this.NECOPOPS["DoCustomerTrans"];
                yield return this.NECOPOPS["DoChangeDocumentNumber"];
                yield return this.NECOPOPS["DoChangeCustomerCode"];
                yield return this.NECOPOPS["DoCopy"];

                yield return this.NECOPOPS["DOPRINT"];

                foreach (var item in base.GridColumns)
                {
                    yield return item;
                }
            }
        }
    }
}
