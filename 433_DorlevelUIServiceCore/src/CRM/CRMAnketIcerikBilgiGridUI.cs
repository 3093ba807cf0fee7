/*
 * Defines a grid over CRMAnketIcerikBilgiPOPS rows for the survey content info business object. It
 * supplies its GridNECOUI base with the business object name, seven display columns in order, a
 * separate sort column and a caption resource.
 */
using System.Collections.Generic;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMAnketIcerikBilgiGridUI : GridNECOUI<CRMAnketIcerikBilgiPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.CRM.CRM_SURVEYCONTENTINFODM;
            }
        }

        /// <summary>
        /// Columns are yielded lazily in display order, so each NECOPOPS key lookup runs again
        /// every time the sequence is enumerated.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return this.NECOPOPS["SelectContent"];
                yield return this.NECOPOPS["ContentCode"];
                yield return this.NECOPOPS["CategoryField"];
                yield return this.NECOPOPS["ContentStatusAsString"];
                yield return this.NECOPOPS["ContentTypeAsString"];
                yield return this.NECOPOPS["AnswerTypeAsString"];
                yield return this.NECOPOPS["Weight"];
            }
        }

        /// <summary>
        /// Rows are sorted only by ICERIKSIRA, a key that is not among the displayed columns.
        /// </summary>
        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return this.NECOPOPS["ICERIKSIRA"];
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(42, 1159);
            }
        }
    }
}
