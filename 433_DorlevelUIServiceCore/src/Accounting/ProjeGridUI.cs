/*
 * Grid listing for project records, bound to UIProjePOPS and to the project code business object
 * type. GridColumns looks up a fixed, ordered set of column descriptors by key in NECOPOPS and
 * returns them as an array. The grid shows the columns in array order, from the open-record button
 * through the date range. A new array is built on every read of the property, so each caller gets
 * its own sequence.
 */
using static Dorlevel.Catalog.Catalogs.DM.Core.Accounting;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Accounting;
using System.Collections.Generic;

namespace Dorlevel.UIService.Core.Accounting
{
    /// <summary>
    /// Proje Grid.
    /// </summary>
    public class ProjeGridUI : GridNECOUI<UIProjePOPS>
    {
        /// <summary>
        /// Ilgili UI'in BOT'u.
        /// </summary>
        public override string BusinessObjectTypeName => PROJECT_CODE;

        /// <summary>
        /// A new LanguageResource is created on every read of Caption, not cached.
        /// </summary>
        public override LanguageResource Caption => new LanguageResource(12, 1234);

        /// <summary>
        /// Localler button, izinlerde düzenlenebilir.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns =>
            new NECOPOP[]
            {
                NECOPOPS["OpenRecordButton"],
                NECOPOPS["ProjectCode"],
                NECOPOPS["TYPEASSTRING"],
                NECOPOPS["ProjectDescription"],
                NECOPOPS["ReportCode_1"],
                NECOPOPS["ReportCode_2"],
                NECOPOPS["ReferenceCode"],
                NECOPOPS["Status"],
                NECOPOPS["Responsible"],
                NECOPOPS["StartingDate"],
                NECOPOPS["ToDate"],
            };
    }
}
