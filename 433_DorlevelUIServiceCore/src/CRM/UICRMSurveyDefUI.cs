/*
 * Survey definition UI for UICRMAnkSabitPOPS. It points at the UI survey definition DM and adds a
 * copy survey action on top of the base actions.
 */
using System.Collections.Generic;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI.Actions;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Core.UI;

namespace Dorlevel.UIService.Core.CRM
{
	public class UICRMSurveyDefUI : CRMSurveyDefBaseUI<UICRMAnkSabitPOPS>
    {
        #region Constant Action Codes

        public const string COPY_SURVEY = "CopySurvey";

        #endregion

        #region Metadata

		public override string BusinessObjectTypeName
		{
            get { return Catalogs.DM.Core.CRM.CRM_UISURVEYDEFDM; }
		}

        /// <summary>
        /// The base list is filled first. CopySurvey is then set by indexer, so it overwrites any
        /// existing entry with that key. Its group is an empty string and its description comes
        /// from resource 28.
        /// </summary>
        protected override void DoPrepareActionsData(IBusinessControlContainer cc, Dictionary<string, UIActionData> list)
        {
            base.DoPrepareActionsData(cc, list);

            list[COPY_SURVEY] = new UIActionData(COPY_SURVEY)
            {
                Group = "",
                Description = new LanguageResource(28)
            };
        }
		#endregion
	}
}
