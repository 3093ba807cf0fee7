/*
 * Configures an editable grid over survey answer records. It names the business object that the
 * InputGridNECOUI base binds to, supplies the caption resource, and lists the columns in display
 * sequence with a single ordering column. It also forwards deletion of one answer entry, by key,
 * to the business layer.
 */
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CRM;
using DAL = Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core;


using Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMAnkCevapMasGridUI : InputGridNECOUI<UICRMAnkCevapMasPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.CRM.CRM_UISURVEYANSWERMASDM; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(42, 1178); }
        }

        /// <summary>
        /// This is an iterator block, so each NECOPOPS key is looked up only when the sequence is
        /// enumerated, not when the property is read. The three record-button columns come ahead of
        /// all data columns.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["OpenRecordButton"];
                yield return NECOPOPS["OpenRecordReadonlyButton"];
                yield return NECOPOPS["DeleteRecordButton"];
                yield return NECOPOPS["ParticipationDate"];
                yield return NECOPOPS["ParticipationTypeAsString"];
                yield return NECOPOPS["ParticipantCustomerCode"];
                yield return NECOPOPS["CustomerName"];
                yield return NECOPOPS["ParticipantBranchCode"];
                yield return NECOPOPS["ParticipantUserNo"];
                yield return NECOPOPS["UserName"];
                yield return NECOPOPS["SurveyGrade"];
                yield return NECOPOPS["ParticipiantGrade"];
            }
        }
        /// <summary>
        /// KeyNo'su belirtilen anket sonucu siliniyor.
        /// </summary>
        /// <param name="IncKeyNo">Silinecek anket sonucu</param>
        public void DeleteSurveyAnswerEntry(int IncKeyNo)
        {
            // Deletion uses the CRM_SURVEYANSWERMASDM catalog entry, not the
            // CRM_UISURVEYANSWERMASDM entry this grid is bound to. The key is passed through
            // unchanged, and nothing is returned.
            InvokeBll(Catalogs.DM.Core.CRM.CRM_SURVEYANSWERMASDM, "DeleteSurvey", IncKeyNo);

        }
        /// <summary>
        /// Ordering uses only the participation date column.
        /// </summary>
        public override IEnumerable<NECOPOP> GridOrderColumns { get { yield return NECOPOPS["ParticipationDate"]; } }
    }
}
