/*
 * Builds budget period tables. Every generator fills the same four-column DataTable, one row per
 * term: start and end dates go in the first two columns and localized names in the last two.
 * TermGeneratorFactory maps a BudgetTermType to a generator, and the caller then calls
 * GenerateTerms with a start date and a term count. The generators hold no state, so a new
 * instance on each call is enough. Most generators compute each boundary as an offset from
 * StartDate rather than from the previous row.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.BLL.Core.Budget
{
    public abstract class TermGenerator
    {
        public abstract DataTable GenerateTerms(DateTime StartDate, int TermCount);

        /// <summary>
        /// Returns a fresh empty table on each call, so no two generations share rows. The
        /// subclasses' Rows.Add calls pass values by position in this column order: start, end,
        /// name, description.
        /// </summary>
        protected DataTable PrepareDataTable()
        {
            return new DataTable("TERMTABLE")
            {
                Columns = 
                {
                    new DataColumn("BASLANGIC_TARIHI",typeof(DateTime)), 
                    new DataColumn("BITIS_TARIHI",typeof(DateTime)),
                    new DataColumn("DONEM_ISMI",typeof(string)),
                    new DataColumn("ACIKLAMA",typeof(string))
                }
            };
        }
    }

    public class DefaultTermGenerator : TermGenerator
    {
        /// <summary>
        /// Always emits twelve monthly rows first, whatever TermCount is, and then one row for each
        /// term beyond twelve. A TermCount of 12 or less yields exactly twelve rows.
        /// </summary>
        public override DataTable GenerateTerms(DateTime StartDate, int TermCount)
        {
            // Requests twelve month-name resources in order and then appends one more resource
            // last. The yearly rows below read that last resource through index 12.
            var lrs = new List<LanguageResource>();
            for (var i = 112; i < 124; i++) lrs.Add(new LanguageResource(42, i));
            lrs.Add(new LanguageResource(45, 610));
            var listOfResources = LanguageContext.GetResources(lrs);

            var tablo = PrepareDataTable();

            // The month-name index is (StartDate.Month + i - 1) % 12. A start in month 3 uses
            // index 2 at i = 0 and wraps to 0 at i = 10. Each end date is the day before the next
            // row's start, because both come from StartDate.AddMonths. This keeps the rows
            // contiguous even when AddMonths clamps a start on day 31.
            for (var i = 0; i < 12; i++)
	        {
                tablo.Rows.Add(new object[] { StartDate.AddMonths(i), StartDate.AddMonths(i + 1).AddDays(-1), listOfResources[(StartDate.Month + i - 1) % 12], listOfResources[(StartDate.Month + i - 1) % 12] });
	        }

            // Yearly row i starts at StartDate.AddYears(i); for i = 1 that is exactly where the
            // twelve monthly rows end. Each yearly row ends on day 31 of month 12 of its year. Its
            // name and description are the year number followed by the appended resource.
            for (var i = 1; i <= TermCount - 12; i++)
            {
                tablo.Rows.Add(new object[] { StartDate.AddYears(i), new DateTime(StartDate.Year + i, 12, 31), (StartDate.Year + i) + listOfResources[12], (StartDate.Year + i) + listOfResources[12] });
            }

            return tablo;
        }
    }

    public class MonthlyTermGenerator : TermGenerator
    {
        /// <summary>
        /// Uses the same month-name lookup as the default generator but writes TermCount rows. A
        /// count above 12 repeats names, so the 13th row reuses the first row's name. A zero or
        /// negative TermCount yields an empty table.
        /// </summary>
        public override DataTable GenerateTerms(DateTime StartDate, int TermCount)
        {
            var lrs = new List<LanguageResource>();
            for (var i = 112; i < 124; i++) lrs.Add(new LanguageResource(42, i));
            var listOfResources = LanguageContext.GetResources(lrs);

            var tablo = PrepareDataTable();

            for (var i = 0; i < TermCount; i++)
            {
                tablo.Rows.Add(new object[] { StartDate.AddMonths(i), StartDate.AddMonths(i + 1).AddDays(-1), listOfResources[(StartDate.Month + i - 1) % 12], listOfResources[(StartDate.Month + i - 1) % 12] });
            }
            return tablo;
        }
    }

    public class QuarterlyTermGenerator : TermGenerator
    {
        /// <summary>
        /// Row i runs from StartDate.AddMonths(3i) to the day before StartDate.AddMonths(3i + 3).
        /// Names are ordinals such as "1." and "2." joined to one resource, not calendar quarters,
        /// so a start in month 2 still names its first row "1.".
        /// </summary>
        public override DataTable GenerateTerms(DateTime StartDate, int TermCount)
        {
            var resource = LanguageContext.GetResource(new LanguageResource(45, 25));
            var tablo = PrepareDataTable();
            for (var i = 0; i < TermCount; i++)
            {
                tablo.Rows.Add(new object[] { StartDate.AddMonths(i * 3), StartDate.AddMonths(3 * (i + 1)).AddDays(-1), (i + 1) + "." + resource, (i + 1) + "." + resource });
            }
            return tablo;
        }
    }

    public class WeeklyTermGenerator : TermGenerator
    {
        /// <summary>
        /// Fixed seven-day blocks: row i covers days 7i through 7i + 6 counted from StartDate, with
        /// no alignment to a weekday.
        /// </summary>
        public override DataTable GenerateTerms(DateTime StartDate, int TermCount)
        {
            var resource = LanguageContext.GetResource(new LanguageResource(2674));
            var tablo = PrepareDataTable();
            for (var i = 0; i < TermCount; i++)
            {
                tablo.Rows.Add(new object[] { StartDate.AddDays(i * 7), StartDate.AddDays(7 * (i + 1)).AddDays(-1), (i + 1) + "." + resource, (i + 1) + "." + resource });
            }
            return tablo;
        }
    }

    public class YearlyTermGenerator : TermGenerator
    {
        /// <summary>
        /// Each row runs from an anniversary of StartDate to the day before the next anniversary,
        /// numbered from 1.
        /// </summary>
        public override DataTable GenerateTerms(DateTime StartDate, int TermCount)
        {
            var resource = LanguageContext.GetResource(new LanguageResource(2093));
            var tablo = PrepareDataTable();
            for (var i = 0; i < TermCount; i++)
            {
                tablo.Rows.Add(new object[] { StartDate.AddYears(i), StartDate.AddYears(i + 1).AddDays(-1), (i + 1) + "." + resource, (i + 1) + "." + resource });
            }
            return tablo;
        }
    }

    public class CustomTermGenerator : TermGenerator
    {
        /// <summary>
        /// Only the first row gets a real start date. Every end date and every later start date is
        /// DateTime.MinValue. The first row's description is empty, while later rows repeat their
        /// name. At least one row is produced even for a zero or negative TermCount, because the
        /// loop starts at 2.
        /// </summary>
        public override DataTable GenerateTerms(DateTime StartDate, int TermCount)
        {
            var resource = LanguageContext.GetResource(new LanguageResource(42, 240));
            var tablo = PrepareDataTable();
            // "1" + '.' concatenates a string and a char, giving "1." in front of the resource.
            // This matches the format of the later rows.
            tablo.Rows.Add(new object[] { StartDate, DateTime.MinValue, "1" + '.' + resource, string.Empty });
            for (var i = 2; i <= TermCount; i++)
            {
                tablo.Rows.Add(new object[] { DateTime.MinValue, DateTime.MinValue, i + "." + resource, i + "." + resource });
            }
            return tablo;
        }
    }

    public static class TermGeneratorFactory
    {
        /// <summary>
        /// None maps to the combined monthly-then-yearly generator. Any value not listed falls
        /// through to CustomTermGenerator.
        /// </summary>
        public static TermGenerator GetTermGenerator(BudgetTermType TermType)
        {
            switch (TermType)
            {
                case BudgetTermType.None:
                    return new DefaultTermGenerator();
                case BudgetTermType.Monthly:
                    return new MonthlyTermGenerator();
                case BudgetTermType.Quarterly:
                    return new QuarterlyTermGenerator();
                case BudgetTermType.Weekly:
                    return new WeeklyTermGenerator();
                case BudgetTermType.Yearly:
                    return new YearlyTermGenerator();
                default:
                    return new CustomTermGenerator();
            }
        }
    }
}
