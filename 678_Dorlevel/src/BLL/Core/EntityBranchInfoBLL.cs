/*
 * Supplies entity and branch choice lists, each a Hashtable mapping a code (as a string) to a
 * display name read from the entity and branch tables. Each public method opens a short-lived data
 * module, asks it for the entity list and then the branch list for that entity, and disposes it.
 * By default the entity comes from the session's bridge object. A holding entity (code 0) sees
 * every active entity, while others see only their own. Every list also gets an entry keyed "-1"
 * whose text comes from a language resource.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database;
using Dorlevel.Forerunner;
using Dorlevel.Database.DAL;
using RCFRBridge;

namespace Dorlevel.BLL.Core
{
    public class EntityBranchInfoBLL : Dorlevel.NECO.DRAVEVIA
    {
        /// <summary>
        /// Reads the session's entity first, because the branch query uses the entity id and
        /// holding flag filled in here.
        /// </summary>
        public EntityBranchInfo GetEntityBranchInfo()
        {
            EntityBranchInfo result = new EntityBranchInfo();
            using (EntityBranchInfoDM dm = new EntityBranchInfoDM())
            {
                result.EntityInfo = dm.GetEntityInfo();
                result.BranchInfo = dm.GetBranchInfo(result.EntityInfo);

            }
            return result;
        }

        public Hashtable GetBranchInfoByEntityId(int EntityId)
        {
            using (EntityBranchInfoDM dm = new EntityBranchInfoDM())
            {
                return dm.GetBranchInfobyEntityId(EntityId);
            }
        }

        /// <summary>
        /// Works like GetEntityBranchInfo but for the given entity id; the holding flag is set only
        /// when that id is 0.
        /// </summary>
        public EntityBranchInfo GetEntityBranchInfoByEntityId(int EntityId)
        {
            EntityBranchInfo result = new EntityBranchInfo();
            using (EntityBranchInfoDM dm = new EntityBranchInfoDM())
            {
                result.EntityInfo = dm.GetEntityInfoById(EntityId);
                result.BranchInfo = dm.GetBranchInfo(result.EntityInfo);
            }
            return result;
        }


        private class EntityBranchInfoDM : NECOBasicDM
        {
            /// <summary>
            /// Entity code 0 selects every entity, and -1 is the common entry added to each list.
            /// </summary>
            private const int HOLDING_CODE = 0;
            private const int COMMON_CODE = -1;

            /// <summary>
            /// Adds the first two columns of each row as key and value; Hashtable.Add throws if a
            /// key is already present.
            /// </summary>
            private Hashtable FillTableWithSql(Hashtable result, string sql)
            {
                System.Data.DataTable dt = base.Fill(sql);
                foreach (System.Data.DataRow item in dt.Rows)
                {
                    result.Add(item[0].ToString(), item[1].ToString());
                }
                return result;
            }

            private Hashtable FillTableWithSql(string sql)
            {
                Hashtable result = new Hashtable();
                System.Data.DataTable dt = base.Fill(sql);
                foreach (System.Data.DataRow item in dt.Rows)
                {
                    result.Add(item[0].ToString(), item[1].ToString());
                }
                return result;
            }

            /// <summary>
            /// Builds the active-branch query for one entity. Unless the user is a holding or
            /// headquarters user, the query is narrowed to the current database segment's branch.
            /// For example, entity 5 for a headquarters user gives "... ISLETME_KODU = 5 AND
            /// SUBE_KODU &lt;&gt; -1", which also keeps the branch -1 row from colliding with the
            /// common entry.
            /// </summary>
            private string GetBranchSql(bool IsHolding, bool IsHeadQuarter, int EntityCode)
            {
                StringBuilder sql = new StringBuilder("SELECT SUBE_KODU,UNVAN FROM TBLSUBELER WHERE ");
                sql.Append("AKTIF = 'E'");
                sql.Append(" AND ");
                sql.Append("ISLETME_KODU = " + EntityCode.ToString());
                if (!(IsHolding || IsHeadQuarter))
                    sql.Append(" AND SUBE_KODU = " + Dorlevel.Packages.Globals.RCGlobals.Current.CurrentDB.DBSegmentValue.ToString());

                sql.Append(" AND SUBE_KODU <> -1");

                return sql.ToString();
            }


            /// <summary>
            /// For entity -1 only the common entry is returned and no query runs. For 0 and every
            /// other id, the common entry comes first and the queried branches follow it.
            /// </summary>
            private Hashtable FillBranches(bool IsHolding, bool IsHeadQuarter, int SelectedEntityId)
            {
                switch (SelectedEntityId)
                {
                    case COMMON_CODE:
                        {
                            Hashtable tblBranch = new Hashtable();
                            tblBranch.Add((-1).ToString(), Dorlevel.Core.LanguageContext.GetResource(new Dorlevel.Core.LanguageResource(4, 1404)));
                            return tblBranch;
                        }
                    case HOLDING_CODE:
                        Hashtable tblAllBranch = new Hashtable();
                        tblAllBranch.Add((-1).ToString(), Dorlevel.Core.LanguageContext.GetResource(new Dorlevel.Core.LanguageResource(4, 1404)));
                        return FillTableWithSql(tblAllBranch, GetBranchSql(IsHolding, IsHeadQuarter, SelectedEntityId));
                    default:
                        Hashtable result = new Hashtable();
                        result.Add((-1).ToString(), Dorlevel.Core.LanguageContext.GetResource(new Dorlevel.Core.LanguageResource(4, 1404)));
                        return FillTableWithSql(result, GetBranchSql(IsHolding, IsHeadQuarter, SelectedEntityId));
                }
            }

            public EntityInfo GetEntityInfo()
            {
                // The bridge is created only to read the session's entity code and is disposed
                // right after.
                using (Dorlevel.Forerunner.FrBridgeGlobal frBridge = new Dorlevel.Forerunner.FrBridgeGlobal(false))
                {
                    return InternalGetEntityInfo((frBridge.RCBasisClass as IGV).EntityCode);
                }
            }

            private EntityInfo InternalGetEntityInfo(int EntityId)
            {
                EntityInfo result = new EntityInfo();
                StringBuilder sql = new StringBuilder("SELECT ISLETME_KODU,ADI FROM TBLISLETMELER WHERE AKTIF='E'");
                // Holding status depends on the id alone; for id 0 no entity filter is added, so
                // every active entity with a code above -1 is listed.
                result.IsHolding = (EntityId == HOLDING_CODE);

                if (result.IsHolding == false)
                    sql.Append(" AND ISLETME_KODU = " + Convert.ToString(EntityId));

                sql.Append(" AND ISLETME_KODU > -1");
                result.EntityTable = FillTableWithSql(sql.ToString());
                // The query excludes code -1, so adding the common entry here cannot collide with
                // a row.
                result.EntityTable.Add((-1).ToString(), Dorlevel.Core.LanguageContext.GetResource(new Dorlevel.Core.LanguageResource(4, 1404)));
                result.CurrentEntityId = EntityId;
                return result;
            }

            public EntityInfo GetEntityInfoById(int EntityId)
            {
                return InternalGetEntityInfo(EntityId);
            }

            public BranchInfo GetBranchInfo(EntityInfo EntInf)
            {
                BranchInfo result = new BranchInfo();
                using (Dorlevel.Forerunner.FrBridgeGlobal frBridge = new Dorlevel.Forerunner.FrBridgeGlobal(false))
                {
                    result.IsHeadQuarter = (frBridge.RCBasisClass as IGV).IsHeadQuarter;
                    // The branch list uses the entity id and IsHolding flag from EntInf.
                    result.BranchTable = FillBranches(EntInf.IsHolding, result.IsHeadQuarter, EntInf.CurrentEntityId);
                    // The current branch comes from the logon details, not from the branch table,
                    // so it may be missing from BranchTable.
                    result.CurrentBranchId = Convert.ToInt32(LogonDetail.currentLogonDetail.PackageSegmentValue);
                }

                return result;
            }

            public Hashtable GetBranchInfobyEntityId(int EntityId)
            {
                Hashtable result = new Hashtable();
                using (Dorlevel.Forerunner.FrBridgeGlobal frBridge = new Dorlevel.Forerunner.FrBridgeGlobal(false))
                {
                    // The holding and headquarters flags come from the session, while the entity
                    // id is the caller's, so a holding user's branch list for another entity is
                    // not narrowed to the current segment.
                    result = FillBranches((frBridge.RCBasisClass as IGV).EntityCode == 0, (frBridge.RCBasisClass as IGV).IsHeadQuarter, EntityId);
                }

                return result;
            }

            public bool BranchControlInCurrentEntity(int BranchId)
            {
                Hashtable result = new Hashtable();
                using (Dorlevel.Forerunner.FrBridgeGlobal frBridge = new Dorlevel.Forerunner.FrBridgeGlobal(false))
                {
                    result = GetBranchInfobyEntityId((frBridge.RCBasisClass as IGV).EntityCode);
                }

                // Every branch list holds the common key "-1", so branch id -1 always passes this
                // check.
                return result.ContainsKey(BranchId.ToString());
            }
        }
    }
}
