/*
 * Defines the grid UIs for survey lists: an abstract base supplies the business object type name
 * and caption, and each concrete grid lists its columns by fetching entries from NECOPOPS by
 * string key. CRMAnkSabitGridUI keeps the base's business object type, while the answers and
 * definition grids override it with their own catalog entries. Every grid yields its columns
 * lazily in a fixed sequence, so reordering the yield statements changes the order in which
 * consumers receive the columns.
 */
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    /// <summary>
    /// The constraint means every POPS type used by the derived grids, including
    /// UICRMAnkSabitKatilimciEkrPOPS and UICrmAnkSabitDefinitionEkrPOPS, must be UICRMAnkSabitPOPS
    /// or derive from it.
    /// </summary>
    public abstract class CRMAnkSabitGridBaseUI<gtPOPS> : GridNECOUI<gtPOPS> where gtPOPS : UICRMAnkSabitPOPS
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                // This is the default business object type, and CRMAnkSabitGridUI relies on it
                // because it does not override this property; the other two grids replace it.
                return Catalogs.DM.Core.CRM.CRM_UISURVEYDEFDM;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                // No derived grid overrides the caption, so all three grids in this file show this
                // same resource.
                return new LanguageResource(42, 1392);
            }
        }
    }

    public class CRMAnkSabitGridUI : CRMAnkSabitGridBaseUI<UICRMAnkSabitPOPS>
    {
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Each enumeration of GridColumns runs this iterator again and reads the entries
                // from NECOPOPS at that moment, with SelectSurvey first.
                yield return NECOPOPS["SelectSurvey"];
                yield return NECOPOPS["SurveyCode"];
                yield return NECOPOPS["SurveySubject"];
                yield return NECOPOPS["GroupCode"];
                yield return NECOPOPS["CategoryDescription"];
                yield return NECOPOPS["STATUSASSTRING"];
                yield return NECOPOPS["ProjectCode"];
                yield return NECOPOPS["ProjectDescription"];
            }
        }
    }

    /// <summary>
    /// It has the same columns as CRMAnkSabitGridForSurveyDefinitionUI, plus NewParticipiant as the
    /// second column.
    /// </summary>
    public class CRMAnkSabitGridForSurveyAnswersUI : CRMAnkSabitGridBaseUI<UICRMAnkSabitKatilimciEkrPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.CRM.CRM_UISURVEYPARTICIPIANTDM;
            }
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["SelectSurvey"];
                // This is the only column that sets this grid apart from the definition grid's
                // list.
                yield return NECOPOPS["NewParticipiant"];
                yield return NECOPOPS["SurveyCode"];
                yield return NECOPOPS["SurveySubject"];
                yield return NECOPOPS["BeginDate"];
                yield return NECOPOPS["EndDate"];
                yield return NECOPOPS["GroupCode"];
                yield return NECOPOPS["CategoryDescription"];
                yield return NECOPOPS["STATUSASSTRING"];
                yield return NECOPOPS["TotalCustomerCount"];
                yield return NECOPOPS["TotalUserCount"];
                yield return NECOPOPS["SurveyGrade"];
                yield return NECOPOPS["SurveyAverageGrade"];
                yield return NECOPOPS["ProjectCode"];
                yield return NECOPOPS["ProjectDescription"];
            }
        }
    }

    /// <summary>
    /// It adds date, count and grade columns to the basic survey grid, but leaves out
    /// NewParticipiant.
    /// </summary>
    public class CRMAnkSabitGridForSurveyDefinitionUI : CRMAnkSabitGridBaseUI<UICrmAnkSabitDefinitionEkrPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.CRM.CRM_UISURVEYMASTERDEFINITIONDM;
            }
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["SelectSurvey"];
                yield return NECOPOPS["SurveyCode"];
                yield return NECOPOPS["SurveySubject"];
                yield return NECOPOPS["BeginDate"];
                yield return NECOPOPS["EndDate"];
                yield return NECOPOPS["GroupCode"];
                yield return NECOPOPS["CategoryDescription"];
                yield return NECOPOPS["STATUSASSTRING"];
                yield return NECOPOPS["TotalCustomerCount"];
                yield return NECOPOPS["TotalUserCount"];
                yield return NECOPOPS["SurveyGrade"];
                yield return NECOPOPS["SurveyAverageGrade"];
                yield return NECOPOPS["ProjectCode"];
                yield return NECOPOPS["ProjectDescription"];
            }
        }
    }
}
