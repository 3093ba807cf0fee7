/*
 * Builds SQL fragments and named parameters that filter the MUPLAN account table from an
 * IFDOfAccountingGeneralFilter. One method supplies the SELECT. Two method families then translate
 * the same filter into conditions on account code, account mask, excluded code prefix and group
 * code. CreateAccountingFilterClauses appends text that starts with " AND", so it extends an
 * existing WHERE clause. CreateWhereClausesforAccounting passes bare conditions through
 * createWhereSQL. Both families share a caller-owned dictionary of parameters keyed by name, and
 * an entry already in it is never replaced.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Accounting.Reports.Common;
using Dorlevel.Core;

namespace RCReporting.Common.Accounting
{
    public class AccountingCommonDM : Dorlevel.RCReporting.Common.StandardReportDM
    {

        public AccountingCommonDM()
        {

        }


        /// <summary>
        /// The filter methods qualify columns as MUPLAN.HESAP_KODU, so whatever FROM clause comes
        /// before their output needs MUPLAN in scope under that name.
        /// </summary>
        public void CreateAccountingSelQuery(StringBuilder st)
        {
            st.Append("SELECT * FROM " + RCDBCoreLib.GetDBFromTable("MUPLAN"));
        }
        /// <summary>
        /// Same as the four-argument overload with isLedgerAccountIncludedToFilter set to true.
        /// </summary>
        public void CreateAccountingFilterClauses(IFDOfAccountingGeneralFilter id, StringBuilder sb, ref Dictionary<string, BasicDBParameter> parameters)
        {
            CreateAccountingFilterClauses(id, sb, ref parameters, true);
        }
        /// <summary>
        /// Every fragment starts with " AND", so sb must already hold a WHERE clause; otherwise the
        /// resulting SQL is invalid. A parameter is added only if its name is absent. If an earlier
        /// call stored ACCOUNTCODELOWER as "120", a later call wanting "120%" keeps "120", so the
        /// placeholder then binds the earlier value.
        /// </summary>
        public void CreateAccountingFilterClauses(IFDOfAccountingGeneralFilter id, StringBuilder sb, ref Dictionary<string, BasicDBParameter> parameters, bool isLedgerAccountIncludedToFilter)
        {
            BasicDBParameter param = new BasicDBParameter();
            if (RCCoreLib.Assigned(id.AccountCodeLowerBound))
            {
                if (isLedgerAccountIncludedToFilter)
                {
                    sb.Append(" AND (MUPLAN.HESAP_KODU >= " + RCDBCoreLib.GetParam("ACCOUNTCODELOWER") + ")");
                    // With the ledger account included, the lower bound is both a direct >=
                    // comparison and a comparison against the smallest existing code at or above
                    // the bound. Both conditions share the ACCOUNTCODELOWER parameter.
                    sb.Append(" AND (MUPLAN.HESAP_KODU >= (SELECT MIN(MUPLAN.HESAP_KODU) FROM MUPLAN WHERE MUPLAN.HESAP_KODU >= " + RCDBCoreLib.GetParam("ACCOUNTCODELOWER") + "))");

                    param = new BasicDBParameter { Name = "ACCOUNTCODELOWER", NativeType = typeof(string), Value = id.AccountCodeLowerBound };
                    if (!parameters.Keys.Contains(param.Name))
                    {
                        parameters.Add(param.Name, param);
                    }
                }
                else
                {
                    // Here the bound acts as a prefix, and "%" is appended to the value. For
                    // "120", the subquery finds the smallest code LIKE '120%' (say "120.01"), and
                    // rows from that code upward pass. If no code has the prefix, MIN returns
                    // NULL, the comparison is unknown, and no row passes.
                    sb.Append(" AND (MUPLAN.HESAP_KODU >= (SELECT MIN(MUPLAN.HESAP_KODU) FROM MUPLAN WHERE MUPLAN.HESAP_KODU LIKE " + RCDBCoreLib.GetParam("ACCOUNTCODELOWER") + "))");
                    param = new BasicDBParameter { Name = "ACCOUNTCODELOWER", NativeType = typeof(string), Value = id.AccountCodeLowerBound + "%" };
                    if (!parameters.Keys.Contains(param.Name))
                    {
                        parameters.Add(param.Name, param);
                    }
                }
            }
            if (RCCoreLib.Assigned(id.AccountCodeUpperBound))
            {
                if (isLedgerAccountIncludedToFilter)
                {
                    // A plain inclusive bound: "320" keeps "320" but drops "320.01", because that
                    // string sorts after "320".
                    sb.Append(" AND (MUPLAN.HESAP_KODU <= " + RCDBCoreLib.GetParam("ACCOUNTCODEUPPER") + ")");
                    param = new BasicDBParameter { Name = "ACCOUNTCODEUPPER", NativeType = typeof(string), Value = id.AccountCodeUpperBound };
                    if (!parameters.Keys.Contains(param.Name))
                    {
                        parameters.Add(param.Name, param);
                    }
                }
                else
                {
                    // The prefix form reaches the largest code LIKE '320%' (for example "320.99"),
                    // so every code under prefix 320 stays in. If nothing matches the prefix, MAX
                    // is NULL and every row is filtered out.
                    sb.Append(" AND (MUPLAN.HESAP_KODU <= (SELECT MAX(MUPLAN.HESAP_KODU) FROM MUPLAN WHERE MUPLAN.HESAP_KODU LIKE " + RCDBCoreLib.GetParam("ACCOUNTCODEUPPER") + "))");
                    param = new BasicDBParameter { Name = "ACCOUNTCODEUPPER", NativeType = typeof(string), Value = id.AccountCodeUpperBound + "%" };
                    if (!parameters.Keys.Contains(param.Name))
                    {
                        parameters.Add(param.Name, param);
                    }
                }
            }
            if (RCCoreLib.Assigned(id.AccountCodeMask))
            {
                // The mask value is used as given, with no "%" added, so the caller supplies any
                // wildcards.
                sb.Append(" AND (MUPLAN.HESAP_KODU LIKE " + RCDBCoreLib.GetParam("ACCOUNTCODEMASK") + ")");
                param = new BasicDBParameter { Name = "ACCOUNTCODEMASK", NativeType = typeof(string), Value = id.AccountCodeMask };
                if (!parameters.Keys.Contains(param.Name))
                {
                    parameters.Add(param.Name, param);
                }
            }
            // Compares only the first N characters of HESAP_KODU, where N is each bound's own
            // length, and keeps codes whose prefix falls outside the range. With lower "6" and
            // upper "7", code "600" has prefix "6", which is neither < "6" nor > "7", so it is
            // dropped; "500" and "800" are kept.
            if (RCCoreLib.Assigned(id.AccountCodeExcludeLowerBound) && RCCoreLib.Assigned(id.AccountCodeExcludeUpperBound))
            {
                sb.Append(" AND ((" + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, id.AccountCodeExcludeLowerBound.Length) + " < " + RCDBCoreLib.GetParam("ACCOUNTEXCLUDECODELOWER") + ")");
                sb.Append(" OR (" + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, id.AccountCodeExcludeUpperBound.Length) + " > " + RCDBCoreLib.GetParam("ACCOUNTEXCLUDECODEUPPER") + "))");

                param = new BasicDBParameter { Name = "ACCOUNTEXCLUDECODELOWER", NativeType = typeof(string), Value = id.AccountCodeExcludeLowerBound };
                if (!parameters.Keys.Contains(param.Name))
                {
                    parameters.Add(param.Name, param);
                }
                param = new BasicDBParameter { Name = "ACCOUNTEXCLUDECODEUPPER", NativeType = typeof(string), Value = id.AccountCodeExcludeUpperBound };
                if (!parameters.Keys.Contains(param.Name))
                {
                    parameters.Add(param.Name, param);
                }
            }
            else if (RCCoreLib.Assigned(id.AccountCodeExcludeLowerBound))
            {
                // With only the lower bound set, only codes whose prefix sorts below it remain, so
                // everything from that prefix upward is excluded.
                sb.Append(" AND (" + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, id.AccountCodeExcludeLowerBound.Length) + " < " + RCDBCoreLib.GetParam("ACCOUNTEXCLUDECODELOWER") + ")");
                param = new BasicDBParameter { Name = "ACCOUNTEXCLUDECODELOWER", NativeType = typeof(string), Value = id.AccountCodeExcludeLowerBound };
                if (!parameters.Keys.Contains(param.Name))
                {
                    parameters.Add(param.Name, param);
                }
            }
            else if (RCCoreLib.Assigned(id.AccountCodeExcludeUpperBound))
            {
                // With only the upper bound set, only codes whose prefix sorts above it remain.
                sb.Append(" AND (" + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, id.AccountCodeExcludeUpperBound.Length) + " > " + RCDBCoreLib.GetParam("ACCOUNTEXCLUDECODEUPPER") + ")");
                param = new BasicDBParameter { Name = "ACCOUNTEXCLUDECODEUPPER", NativeType = typeof(string), Value = id.AccountCodeExcludeUpperBound };
                if (!parameters.Keys.Contains(param.Name))
                {
                    parameters.Add(param.Name, param);
                }
            }
            if (RCCoreLib.Assigned(id.GroupCodeLowerBound))
            {
                // Group code bounds are inclusive string comparisons on HS_GRKOD and can be used
                // separately.
                sb.Append(" AND (MUPLAN.HS_GRKOD >= " + RCDBCoreLib.GetParam("GROUPCODELOWER") + ")");
                param = new BasicDBParameter { Name = "GROUPCODELOWER", NativeType = typeof(string), Value = id.GroupCodeLowerBound };
                if (!parameters.Keys.Contains(param.Name))
                {
                    parameters.Add(param.Name, param);
                }
            }
            if (RCCoreLib.Assigned(id.GroupCodeUpperBound))
            {
                sb.Append(" AND (MUPLAN.HS_GRKOD <= " + RCDBCoreLib.GetParam("GROUPCODEUPPER") + ")");
                param = new BasicDBParameter { Name = "GROUPCODEUPPER", NativeType = typeof(string), Value = id.GroupCodeUpperBound };
                if (!parameters.Keys.Contains(param.Name))
                {
                    parameters.Add(param.Name, param);
                }
            }
        }
        /// <summary>
        /// Same as the four-argument overload with isLedgerAccountIncludedToFilter set to true.
        /// </summary>
        public void CreateWhereClausesforAccounting(IFDOfAccountingGeneralFilter id, StringBuilder sb, ref Dictionary<string, BasicDBParameter> parameters)
        {
            CreateWhereClausesforAccounting(id, sb, ref parameters, true);
        }
        /// <summary>
        /// Builds the same conditions as CreateAccountingFilterClauses, without the leading AND,
        /// passing each one to createWhereSQL and taking back the builder it returns. Parameters
        /// use the same names and the same add-if-absent rule, so output from the two families can
        /// share one dictionary.
        /// </summary>
        public void CreateWhereClausesforAccounting(IFDOfAccountingGeneralFilter id, StringBuilder sb, ref Dictionary<string, BasicDBParameter> parameters, bool isLedgerAccountIncludedToFilter)
        {
            BasicDBParameter param = new BasicDBParameter();
            if (RCCoreLib.Assigned(id.AccountCodeLowerBound))
            {
                if (isLedgerAccountIncludedToFilter)
                {
                    // Unlike the append-style method, the ledger-included lower bound here is only
                    // the direct >= comparison, with no MIN subquery.
                    sb = createWhereSQL(sb, "(MUPLAN.HESAP_KODU >= " + RCDBCoreLib.GetParam("ACCOUNTCODELOWER") + ")");
                    param = new BasicDBParameter { Name = "ACCOUNTCODELOWER", NativeType = typeof(string), Value = id.AccountCodeLowerBound };
                    if (!parameters.Keys.Contains(param.Name))
                    {
                        parameters.Add(param.Name, param);
                    }
                }
                else
                {
                    // Prefix form: the value gets "%", and the bound becomes the smallest code
                    // starting with it. No match gives NULL, and then no row passes.
                    sb = createWhereSQL(sb, "(MUPLAN.HESAP_KODU >= (SELECT MIN(MUPLAN.HESAP_KODU) FROM MUPLAN WHERE MUPLAN.HESAP_KODU LIKE " + RCDBCoreLib.GetParam("ACCOUNTCODELOWER") + "))");
                    param = new BasicDBParameter { Name = "ACCOUNTCODELOWER", NativeType = typeof(string), Value = id.AccountCodeLowerBound + "%" };
                    if (!parameters.Keys.Contains(param.Name))
                    {
                        parameters.Add(param.Name, param);
                    }
                }
            }
            if (RCCoreLib.Assigned(id.AccountCodeUpperBound))
            {
                if (isLedgerAccountIncludedToFilter)
                {
                    sb = createWhereSQL(sb, "(MUPLAN.HESAP_KODU <= " + RCDBCoreLib.GetParam("ACCOUNTCODEUPPER") + ")");
                    param = new BasicDBParameter { Name = "ACCOUNTCODEUPPER", NativeType = typeof(string), Value = id.AccountCodeUpperBound };
                    if (!parameters.Keys.Contains(param.Name))
                    {
                        parameters.Add(param.Name, param);
                    }
                }
                else
                {
                    // Prefix form: the bound becomes the largest code starting with the value, so
                    // all codes under that prefix are kept.
                    sb = createWhereSQL(sb, "(MUPLAN.HESAP_KODU <= (SELECT MAX(MUPLAN.HESAP_KODU) FROM MUPLAN WHERE MUPLAN.HESAP_KODU LIKE " + RCDBCoreLib.GetParam("ACCOUNTCODEUPPER") + "))");
                    param = new BasicDBParameter { Name = "ACCOUNTCODEUPPER", NativeType = typeof(string), Value = id.AccountCodeUpperBound + "%" };
                    if (!parameters.Keys.Contains(param.Name))
                    {
                        parameters.Add(param.Name, param);
                    }
                }
            }
            if (RCCoreLib.Assigned(id.AccountCodeMask))
            {
                sb = createWhereSQL(sb, "(MUPLAN.HESAP_KODU LIKE " + RCDBCoreLib.GetParam("ACCOUNTCODEMASK") + ")");
                param = new BasicDBParameter { Name = "ACCOUNTCODEMASK", NativeType = typeof(string), Value = id.AccountCodeMask };
                if (!parameters.Keys.Contains(param.Name))
                {
                    parameters.Add(param.Name, param);
                }
            }
            if (RCCoreLib.Assigned(id.AccountCodeExcludeLowerBound) && RCCoreLib.Assigned(id.AccountCodeExcludeUpperBound))
            {
                // Both exclusion bounds make a single parenthesized OR condition. It passes to
                // createWhereSQL as one unit, so the OR cannot mix with neighbouring conditions.
                sb = createWhereSQL(sb, "((" + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, id.AccountCodeExcludeLowerBound.Length) + " < " + RCDBCoreLib.GetParam("ACCOUNTEXCLUDECODELOWER") + ") OR (" + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, id.AccountCodeExcludeUpperBound.Length) + " > " + RCDBCoreLib.GetParam("ACCOUNTEXCLUDECODEUPPER") + "))");
                param = new BasicDBParameter { Name = "ACCOUNTEXCLUDECODELOWER", NativeType = typeof(string), Value = id.AccountCodeExcludeLowerBound };
                if (!parameters.Keys.Contains(param.Name))
                {
                    parameters.Add(param.Name, param);
                }
                param = new BasicDBParameter { Name = "ACCOUNTEXCLUDECODEUPPER", NativeType = typeof(string), Value = id.AccountCodeExcludeUpperBound };
                if (!parameters.Keys.Contains(param.Name))
                {
                    parameters.Add(param.Name, param);
                }
            }
            else if (RCCoreLib.Assigned(id.AccountCodeExcludeLowerBound))
            {
                sb = createWhereSQL(sb, "(" + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, id.AccountCodeExcludeLowerBound.Length) + " < " + RCDBCoreLib.GetParam("ACCOUNTEXCLUDECODELOWER") + ")");
                param = new BasicDBParameter { Name = "ACCOUNTEXCLUDECODELOWER", NativeType = typeof(string), Value = id.AccountCodeExcludeLowerBound };
                if (!parameters.Keys.Contains(param.Name))
                {
                    parameters.Add(param.Name, param);
                }
            }
            else if (RCCoreLib.Assigned(id.AccountCodeExcludeUpperBound))
            {
                sb = createWhereSQL(sb, "(" + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, id.AccountCodeExcludeUpperBound.Length) + " > " + RCDBCoreLib.GetParam("ACCOUNTEXCLUDECODEUPPER") + ")");
                param = new BasicDBParameter { Name = "ACCOUNTEXCLUDECODEUPPER", NativeType = typeof(string), Value = id.AccountCodeExcludeUpperBound };
                if (!parameters.Keys.Contains(param.Name))
                {
                    parameters.Add(param.Name, param);
                }
            }
            if (RCCoreLib.Assigned(id.GroupCodeLowerBound))
            {
                // Inclusive lower bound on HS_GRKOD, independent of the upper bound below.
                sb = createWhereSQL(sb, "(MUPLAN.HS_GRKOD >= " + RCDBCoreLib.GetParam("GROUPCODELOWER") + ")");
                param = new BasicDBParameter { Name = "GROUPCODELOWER", NativeType = typeof(string), Value = id.GroupCodeLowerBound };
                if (!parameters.Keys.Contains(param.Name))
                {
                    parameters.Add(param.Name, param);
                }
            }
            if (RCCoreLib.Assigned(id.GroupCodeUpperBound))
            {
                sb = createWhereSQL(sb, "(MUPLAN.HS_GRKOD <= " + RCDBCoreLib.GetParam("GROUPCODEUPPER") + ")");
                param = new BasicDBParameter { Name = "GROUPCODEUPPER", NativeType = typeof(string), Value = id.GroupCodeUpperBound };
                if (!parameters.Keys.Contains(param.Name))
                {
                    parameters.Add(param.Name, param);
                }
            }
        }
    }
}
