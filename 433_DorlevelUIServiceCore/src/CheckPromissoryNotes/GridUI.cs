/*
 * Shares one nine-column layout among check and promissory note input grids. CekSenGridUI is
 * abstract, accepts only entity types derived from UICekSenPOPS, and fixes the column order.
 * BSenGridUI supplies the UIBSenPOPS entity, its UIBSENDM catalog key and its caption.
 */
using System.Collections.Generic;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.Core.UI;
using Dorlevel.Core;


namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Çek/Senet grid base ui
    /// </summary>
    public abstract class CekSenGridUI<POPType> : InputGridNECOUI<POPType>
        where POPType : UICekSenPOPS
    {
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Each column is looked up by name in NECOPOPS, and subclasses inherit this order
                // unchanged unless they override GridColumns.
                yield return NECOPOPS["IsCollection"];
                yield return NECOPOPS["CheckPromissoryDate"];
                yield return NECOPOPS["Currency"];
                yield return NECOPOPS["CheckPromissoryNumber"];
                yield return NECOPOPS["NetAmount"];
                yield return NECOPOPS["AmortizationFlag"];
                yield return NECOPOPS["Amortization"];
                yield return NECOPOPS["DueDate"];
                yield return NECOPOPS["AccountNumberCheckPromissory"];
            }
        }
    }

    /// <summary>
    /// B Senet Grid tiplendirilmesi
    /// </summary>
    public class BSenGridUI : CekSenGridUI<POPS.Core.CheckPromissoryNotes.UIBSenPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.DM.Core.CheckPromissoryNotes.UIBSENDM; }
        }

        public override LanguageResource Caption { get { return new LanguageResource(8, 527); } }
    }
}
