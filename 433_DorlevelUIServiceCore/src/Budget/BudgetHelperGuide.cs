/*
 * Builds two lookup tables in a static constructor, which runs before first use. Both are keyed by
 * a budget status and user role pair. One holds an HTML template for every pair. The other holds
 * caption lists, but only for the Preparing status. Each caption list is also handed to
 * LanguageHelper, whose shared list UpdateResourceContext reduces to distinct language resources
 * for prepareLangDirectives.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Core;

namespace Dorlevel.UIService.Core.Budget
{
    public static class BudgetHelperGuide
    {
        private static Hashtable HelperGuideTable = new Hashtable();
        private static Hashtable HTMLFormatTable = new Hashtable();

        static BudgetHelperGuide()
        {
            // {0} fills the bold heading, {1} labels the list, and {2} to {4} fill three bullet
            // items.
            string htmlFormat = "<b> Bütçe durumu : ' {0} '</b><table><tr><td align=\"left\"><i>{1} :</i></td></tr><tr><td align=\"left\"><ul><li><i>{2}</i></li><li><i>{3}</i> </li><li><i>{4}</i> </li></ul></td></tr></table>";

            BudgetStatus[] statuses = { BudgetStatus.Preparing, BudgetStatus.Approved, BudgetStatus.Rejected, BudgetStatus.Locked, BudgetStatus.Revised };
            BudgetUserRole[] roles = { BudgetUserRole.Owner, BudgetUserRole.FirstLevelApprover, BudgetUserRole.SecondLevelApprover };
            // Five statuses times three roles gives fifteen keys, all sharing this same template
            // string.
            foreach (BudgetStatus status in statuses)
            {
                foreach (BudgetUserRole role in roles)
                {
                    HTMLFormatTable.Add(GetKey(status, role), htmlFormat);
                }
            }

            ArrayList directives = new ArrayList();
            directives.Add(new MultiLangCaptionResource(45, 545));
            directives.Add(new MultiLangCaptionResource(45, 546));
            directives.Add(new MultiLangCaptionResource(45, 547));
            // LanguageHelper receives the list's elements rather than the list, so later additions
            // to this ArrayList would not reach it.
            LanguageHelper.AddNewLang(directives);
            HelperGuideTable.Add(GetKey(BudgetStatus.Preparing, BudgetUserRole.Owner), directives);

            directives = new ArrayList();
            directives.Add(new MultiLangCaptionResource(45, 540));
            directives.Add(new MultiLangCaptionResource(45, 541));
            LanguageHelper.AddNewLang(directives);
            HelperGuideTable.Add(GetKey(BudgetStatus.Preparing, BudgetUserRole.FirstLevelApprover), directives);

            directives = new ArrayList();
            directives.Add(new MultiLangCaptionResource(45, 542));
            directives.Add(new MultiLangCaptionResource(45, 543));
            LanguageHelper.AddNewLang(directives);
            HelperGuideTable.Add(GetKey(BudgetStatus.Preparing, BudgetUserRole.SecondLevelApprover), directives);
        }

        private static String GetKey(BudgetStatus Status, BudgetUserRole UserRole)
        {
            // For example, a status with numeric value 2 and a role with value 1 give "S2R1".
            return ('S' + Convert.ToInt16(Status).ToString() + 'R' + Convert.ToInt16(UserRole).ToString());
        }
        private static String GetHTMLFormat(BudgetStatus Status, BudgetUserRole UserRole)
        {
            // Only the fifteen seeded pairs exist; for any other pair the indexer returns null and
            // ToString throws NullReferenceException.
            return HTMLFormatTable[GetKey(Status, UserRole)].ToString();
        }

        public static ArrayList GetPossibleDirectives(BudgetStatus Status, BudgetUserRole UserRole)
        {
            // Returns null for every pair except Preparing with the three roles; otherwise it
            // returns the stored ArrayList itself, so a caller's changes persist for later
            // callers.
            return HelperGuideTable[GetKey(Status, UserRole)] as ArrayList;
        }
        public static List<LanguageResource> prepareLangDirectives()
        {
            return LanguageHelper.UpdateResourceContext();
        }
    }

    public static class LanguageHelper
    {
        /// <summary>
        /// Static and shared by all callers; entries are only appended, so repeated registrations
        /// accumulate.
        /// </summary>
        private static System.Collections.Generic.List<Dorlevel.Core.MultiLangCaptionResource> fLangList = new List<MultiLangCaptionResource>();
        public static CaptionResource AddNewLang(LanguageResource lr)
        {
            CaptionResource caption = lr;
            fLangList.Add((MultiLangCaptionResource)(CaptionResource)lr);
            return caption;
        }
        public static void AddNewLang(ArrayList lrArray)
        {
            // The typed loop variable casts each element, so an element of another type throws
            // InvalidCastException after earlier elements were already added.
            foreach (Dorlevel.Core.MultiLangCaptionResource lr in lrArray)
            {
                fLangList.Add(lr);
            }
        }
        public static List<LanguageResource> UpdateResourceContext()
        {
            Hashtable facilityHash = new Hashtable();
            foreach (MultiLangCaptionResource cr in fLangList)
            {
                // Keeps one entry per LanguageResource hash code, the last added winning, so
                // resources with equal hash codes collapse into one; output order follows
                // Hashtable enumeration.
                facilityHash[cr.LanguageResource.GetHashCode()] = cr;
            }
            List<LanguageResource> resources = new List<LanguageResource>();
            foreach (DictionaryEntry de in facilityHash)
            {
                resources.Add(((MultiLangCaptionResource)de.Value).LanguageResource);
            }
            return resources;

        }
    }
}
