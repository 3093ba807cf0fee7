/*
 * Defines a grid listing survey content definitions as UICRMAnkIcerikPOPS rows, bound to the
 * CRM_SURVEYCONTENT business object. It shows six columns and uses the same caption resource (42,
 * 1159) as the other survey content screens. It declares no sort-column override.
 */
using System.Collections.Generic;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.CRM
{
    public class SurveyContentDefGridUI : GridNECOUI<UICRMAnkIcerikPOPS>
    {
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // The first column is an open-record button rather than a data field.
                yield return this.NECOPOPS["OpenRecordButton"];
                yield return this.NECOPOPS["ContentCode"];
                yield return this.NECOPOPS["Subject"];
                yield return this.NECOPOPS["StatusAsString"];
                yield return this.NECOPOPS["CategoryTypeAsString"];
                yield return this.NECOPOPS["AnswerTypeAsString"];
            }
        }

        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.CRM.CRM_SURVEYCONTENT;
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
