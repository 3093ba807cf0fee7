/*
 * Stores, reads and copies the components of a budget: their workflow status, their parent links
 * and codes, and the serialized per-term provider info kept in byte columns that each have a
 * paired version column. Most methods open a fresh command on DBConnection, build SQL text with
 * parameter names from RCDBCoreLib.GetParam, and dispose the command when done. Writes that go
 * through the DAL first load the row with fillByPKValues and then call Update or Insert.
 * ComponentColumnNameHelper maps a ProviderType and ProviderDataType pair to its column and
 * property names, and CPISerializerHelper turns those bytes into ComponentProviderInfoDAL objects
 * that hold one entry per term. The Check... methods run the role check before the status change;
 * preparing a component may then send a status mail, and copying a budget renumbers terms first,
 * copies the rows and only then relinks the parents.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;

using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.RCReader;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Packages.Globals;
using Dorlevel.Database.SQLQuery;
using Dorlevel.BLL.Core.Budget;
using Dorlevel.Resource.Common;


namespace Dorlevel.DM.Core.Budget
{
    public abstract partial class ButceBilesenMasBaseDM<gtDAL> : WFDM<gtDAL> where gtDAL : TblButceBilesenMasDAL
    {
        /// <summary>
        /// Table whose Columns collection GetColumnName looks names up in.
        /// </summary>
        private DataTable FViewTable;

        #region Protected Methods

        /// <summary>
        /// Sets one component's status through the NSP_BILESENDURUMDEGISTIR procedure, passing the
        /// component id as BID and the enum converted to a byte as DURUM. The preparing, prepared
        /// and locked setters all come through here, while the budget-wide Activate and DeActivate
        /// methods write DURUMU with their own UPDATE.
        /// </summary>
        private void InternalChangeComponentStatus(int ComponentId, ComponentStatus Status)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "NSP_BILESENDURUMDEGISTIR";
                cmd.AddParameter("BID", DbType.Int32, ComponentId);
                cmd.AddParameter("DURUM", DbType.Byte, Convert.ToByte(Status));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The status is written first, so the count that follows already sees this component's new
        /// value. ControlComponentforActiveStatus runs with ControlComponentCount false, so it only
        /// counts components of the budget whose DURUMU differs from 2.
        /// </summary>
        private void InternalMakeComponentPrepared(int BudgetId, int ComponentId)
        {
            InternalChangeComponentStatus(ComponentId, ComponentStatus.Prepared);
            ComponentControlResult Cstatus = ControlComponentforActiveStatus(BudgetId, false);
           
            // NoChange means that count was zero. The component is reloaded by key, and the mail
            // uses the BudgetId stored on that row rather than the BudgetId argument.
            if (Cstatus == ComponentControlResult.NoChange)
            {
                //burada bütçe durum değişiklik mail gönderimi yapılıyor
                SendStatusChangedMail(fillByPKValues(ComponentId));
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds the column list for a provider info SELECT. For every type and data type pair,
        /// the info column name is looked up by the pair's key and added together with its
        /// _VERSIYON twin. A name already in the list is skipped, so pairs that share a column add
        /// it only once, and an empty name adds nothing. Example: two pairs that both map to column
        /// X give [X, X_VERSIYON].
        /// </summary>
        private List<string> GetProviderInfoColumnList(ProviderType[] ProviderTypes, ProviderDataType[] ProviderDataTypes)
        {
            Hashtable FColHelper = ComponentColumnNameHelper.GetInfoColumnTable();
            List<string> Result = new List<string>();
            string Key = string.Empty;
            foreach (ProviderType PType in ProviderTypes)
            {
                foreach (ProviderDataType PDType in ProviderDataTypes)
                {
                    Key = FColHelper[ComponentColumnNameHelper.GetColumnsKey(PType, PDType)].ToString();
                    if ((Key != string.Empty) && (Result.IndexOf(Key) < 0))
                    {
                        Result.Add(Key);
                        Result.Add(Key + "_VERSIYON");
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Guards the Check... methods by reading the current user's role on the component and
        /// asserting it is neither Contributor nor Reader. The assertion runs before any write, so
        /// a refused role changes nothing.
        /// </summary>
        private void AdminOwnerControl(int ComponentId)
        {
            BudgetUserRole userRole = GetUserRoleOnComponentById(ComponentId);

            RCCoreLib.Assert(userRole != BudgetUserRole.Contributor && userRole != BudgetUserRole.Reader
                , TextResource.XCantBeY("User role", "Contributor or reader"));
        }

        /// <summary>
        /// Turns a reader into a two-level table of property name → (component id → deserialized
        /// ComponentProviderInfoDAL). The reader's first column must be INCKEYNO and the rest must
        /// come from GetProviderInfoColumnList. Every requested property name gets an outer entry
        /// before any row is read, so the entry exists even when the reader returns no rows.
        /// </summary>
        private Hashtable InternalGetComponentProviderInfo(RCDBReader FReader, ProviderType[] ProviderTypes, ProviderDataType[] ProviderDataTypes)
        {
            string key = String.Empty;
            string innerpropName = String.Empty;
            Hashtable FColHelper = ComponentColumnNameHelper.GetInfoColumnTable();
            Hashtable FPropHelper = ComponentColumnNameHelper.GetInfoPropTable();

            Hashtable propTableResult = null;
            Hashtable outerHashtable = new Hashtable();

            // Pairs that map to the same property name share one inner table.
            foreach (ProviderType t in ProviderTypes)
            {
                foreach (ProviderDataType dt in ProviderDataTypes)
                {
                    key = ComponentColumnNameHelper.GetColumnsKey(t, dt);
                    innerpropName = FPropHelper[key].ToString() ;

                    if (!outerHashtable.ContainsKey(innerpropName))  // ContainsKey is used to check that a specified key is contained in hashtable or not.
                    {
                        outerHashtable.Add(innerpropName, new Hashtable());
                    }
                }
            }

            // Each row is read for every pair. Because an inner table is keyed by component id, a
            // component is deserialized once per property name, and when two pairs share a
            // property the first pair's columns win.
            while (FReader.Read())
            {
                foreach (ProviderType t in ProviderTypes)
                {
                    foreach (ProviderDataType dt in ProviderDataTypes)
                    {
                        key = ComponentColumnNameHelper.GetColumnsKey(t, dt);
                        innerpropName = FPropHelper[key].ToString();  // MiktarBilgi
                        propTableResult = outerHashtable[innerpropName] as Hashtable;

                        // ContainsKey is used to check that a specified key incKey is contained in hashtable or not.
                        if (!propTableResult.ContainsKey(FReader.GetDBField(0).AsInt32))
                        {
                            //MiktarBilgi columnundan serilize edilmiş ProviderInfo alınır.
                            ComponentProviderInfoDAL providerInfoDAL = CPISerializerHelper.GetDeserializedComponentInfo(FReader.GetDBFieldByColName(FColHelper[key].ToString()).AsBytes,
                                                                      FReader.GetDBFieldByColName(FColHelper[key].ToString() + "_VERSIYON").AsString);
                            propTableResult.Add(FReader.GetDBField(0).AsInt32, providerInfoDAL);
                        }
                    }
                }
            }
            // Callers index the result first by property name, then by component id.
            return outerHashtable;
        }

        /// <summary>
        /// A BudgetMailBLL is created and disposed for each call; this method and
        /// GetStatusMailContent each open their own.
        /// </summary>
        private string[] GetAdminOwnerContMailAddrs(int BudgetId)
        {
            using (BudgetMailBLL FBLL = new BudgetMailBLL())
            {
                return FBLL.GetAdminOwnerContributorMailAdrs(BudgetId);
            }
        }

        private string GetStatusMailContent(int BudgetId)
        {
            using (BudgetMailBLL FBLL = new BudgetMailBLL())
            {
                return FBLL.GetStatusMailContent(BudgetId);
            }
        }

        /// <summary>
        /// Once every component of the budget is prepared, the budget's admins, owners and
        /// contributors get the budget as it now stands.
        /// </summary>
        private void SendStatusChangedMail(gtDAL ComponentDAL)
        {
            // The recipients and the body are both derived from the component's BudgetId; the
            // subject is a localized resource of the budget module.
            MailHelper.SendMail(new MailInfo { ToAddr = GetAdminOwnerContMailAddrs(ComponentDAL.BudgetId) },
                LanguageContext.GetResource(new LanguageResource(Dorlevel.Packages.PackageModuleType.BMODULE_BUDGET, 403)), GetStatusMailContent(ComponentDAL.BudgetId));
        }

        #endregion
        #region Abstract Metodlar

        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new ButceBilesenBaseValidator<gtDAL>();
        }

        protected override bool GetTransactionScopeRequired()
        {
            return true;
        }

        protected override Type GetDMLWFType()
        {
            return null;
        }

        #endregion
        #region Public Methods

        /// <summary>
        /// A NewParentId of -1 stands for no parent. Any other value is saved through the DAL: the
        /// row is loaded by key, its ParentComponentId is set, and the row is saved with Update.
        /// </summary>
        public void UpdateParentId(int ComponentId, int NewParentId)
        {
            //Burada ust_bilesen_id null durumu gerçekleşebiliyor. Bu durumda DAL ya setnewdata'da bilgi gönderilmiyor.
            //Dolayısıyla değiştirme sağlanamıyor
            if (NewParentId == -1)
            {
                using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    cmd.CommandText = "UPDATE TBLBUTCEBILESENMAS SET UST_BILESEN_ID=NULL WHERE INCKEYNO = " + RCDBCoreLib.GetParam("CID");
                    cmd.AddParameter("CID", DbType.Int32, ComponentId);
                    cmd.ExecuteNonQuery();
                }
            }
            else
            {
                gtDAL dalForUpdating = getComponentById(ComponentId);
                dalForUpdating.ParentComponentId = NewParentId;
                Update(dalForUpdating);
            }
        }

        /// <summary>
        /// True when at least one component of the budget already uses the code; the match is
        /// against the exact stored string.
        /// </summary>
        private bool IsComponentCodeExists(int BudgetId, string ComponentCode)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandText = "SELECT COUNT(*) FROM TBLBUTCEBILESENMAS WHERE BUTCE_ID = " + RCDBCoreLib.GetParam("BID") +
                                  " AND BILESEN_KODU = " + RCDBCoreLib.GetParam("BCODE");
                cmd.AddParameter("BID", DbType.Int32, BudgetId);
                cmd.AddParameter("BCODE", DbType.String, ComponentCode);
                return cmd.ExecuteScalarByDBField().AsInt32 > 0;
            }
        }

        /// <summary>
        /// Returns the budget's next numeric code: the largest code the database treats as numeric,
        /// plus one, left-padded with zeros to five characters.
        /// </summary>
        private string GetMaxComponentCode(int BudgetId)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandText = "SELECT MAX( CAST(BILESEN_KODU AS INT))+1 FROM TBLBUTCEBILESENMAS WHERE BUTCE_ID = " + RCDBCoreLib.GetParam("BID")+ " AND ISNUMERIC(BILESEN_KODU)=1";

                cmd.AddParameter("BID", DbType.Int32, BudgetId);
                int val = cmd.ExecuteScalarByDBField().AsInt32;
                // Example: numeric codes 00007 and 00041 give 42, so the result is "00042". A
                // scalar read as 0 gives "00001". A value of six or more digits comes back
                // unpadded, since PadLeft never truncates.
                return val == 0 ? "1".PadLeft(5, '0') : val.ToString().PadLeft(5, '0');
            }
        }

        /// <summary>
        /// Derives a code for a copied component placed under a new parent. When the copied code
        /// starts with the copied parent's code (ignoring case), its trailing run of digits is
        /// treated as a counter. The copied parent prefix is replaced by the new parent's code, and
        /// the counter goes up by one only when the parent code is unchanged. Example: copied
        /// parent A and copied code A-07 give a digit run of 07 and lastIndex 2; under parent B the
        /// result is B-07, and under parent A it is A-08.
        /// </summary>
        private string FindFeasibleComponentCode(int BudgetId, string ParentComponentCode, string CopiedParentComponentCode, string CopiedComponentCode)
        {
            string result = string.Empty;
            if (CopiedComponentCode.StartsWith(CopiedParentComponentCode, StringComparison.CurrentCultureIgnoreCase))
            {
                int lastIndex = 0;
                // Counts the digits at the end of the code, stopping at the first non-digit; the
                // padding below keeps that width.
                for (int i = CopiedComponentCode.Length - 1; i >= 0; i--)
                {
                    if (Char.IsDigit(CopiedComponentCode[i])) lastIndex++;
                    else break;
                }
                if (lastIndex > 0)
                {
                    int val = Convert.ToInt32(CopiedComponentCode.Substring(CopiedComponentCode.Length - lastIndex, lastIndex)); ;
                    if (ParentComponentCode == CopiedParentComponentCode) val++;
                    result = ParentComponentCode + CopiedComponentCode.Substring(CopiedParentComponentCode.Length, CopiedComponentCode.Length - CopiedParentComponentCode.Length - lastIndex) + val.ToString().PadLeft(lastIndex, '0');
                }
            }
            // An empty result (no prefix match or no trailing digits) and a code already taken in
            // the budget both fall back to GetMaxComponentCode.
            return CheckAndGetAccountCode(BudgetId, result);
        }

        private string CheckAndGetAccountCode(int BudgetId, string AccountCode)
        {
            if ((AccountCode != string.Empty) && (!IsComponentCodeExists(BudgetId, AccountCode))) return AccountCode;
            return GetMaxComponentCode(BudgetId);
        }

        /// <summary>
        /// Reads BILESEN_KODU of a single component by its key.
        /// </summary>
        private string GetTargetParentCode(int ParentComponentId)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandText = "SELECT BILESEN_KODU FROM TBLBUTCEBILESENMAS WHERE INCKEYNO = " + RCDBCoreLib.GetParam("CID");
                cmd.AddParameter("CID", DbType.Int32, ParentComponentId);
                return cmd.ExecuteScalarByDBField().AsString;
            }
        }

        /// <summary>
        /// Clears the provider info of one type pair for every term at once. The pair is mapped to
        /// a DAL property name, and that property and its "Version" twin are both set to null by
        /// reflection before the reloaded row is saved.
        /// </summary>
        public void DeleteAllTermsDataProviderInfo(int ComponentId, ProviderType PType, ProviderDataType PDType)
        {
            gtDAL ComponentDAL = fillByPKValues(ComponentId);
            string propName = ComponentColumnNameHelper.GetInfoPropName(PType, PDType);
            System.Reflection.PropertyInfo FPropInfo = typeof(gtDAL).GetProperty(propName);
            System.Reflection.PropertyInfo FVerInfo = typeof(gtDAL).GetProperty(propName + "Version");
            FPropInfo.SetValue(ComponentDAL, null, null);
            FVerInfo.SetValue(ComponentDAL, null, null);
            Update(ComponentDAL);
        }

        private DataColumn GetColumnName(string ColumnName)
        {
            return FViewTable.Columns[ColumnName];
        }

        /// <summary>
        /// Appends one term entry for each term row of the budget, in the order the term DAL
        /// returns them. Each entry is keyed by the term's IncKeyNo and holds a fresh
        /// ScriptProviderInfoDAL copied from ProviderInfo, so no two terms share a provider object.
        /// Existing entries are never cleared here.
        /// </summary>
        private void PrepareAllTerms(int BudgetId, ScriptProviderInfoDAL ProviderInfo, ComponentProviderInfoDAL CPIDAL)
        {
            ButceDonemTraDAL FDonemDAL = null;
            // tum dönemleri alıyoruz ilgili butceye gore
            using (ButceDonemTraDM DonemDM = new ButceDonemTraDM())
            {
                FDonemDAL = DonemDM.GetBudgetTermsByBudgetId(BudgetId);
            }
            while (!FDonemDAL.EOF)
            {
                TermInfoList Terms = CPIDAL.Terms;
                TermInfoDAL FTermDAL = new TermInfoDAL()
                {
                    TermNumber = FDonemDAL.IncKeyNo,
                    DataProvider = new ScriptProviderInfoDAL()
                    {
                        DataType = ProviderInfo.GetDataType(),
                        Expression = ProviderInfo.Expression
                    }
                };
                Terms.Add(FTermDAL);
                FDonemDAL.MoveNext();
            }
        }

        /// <summary>
        /// Merges a script provider into the component's stored info for one type pair and returns
        /// the result without saving it. A TermId of -1 means every term: missing info gets one
        /// entry per budget term, and existing info has its entries cleared and rebuilt. Any other
        /// TermId replaces the provider of the matching entries or, when none matches, appends a
        /// single entry.
        /// </summary>
        private ComponentProviderInfoDAL PrepareCPIDAL(int BudgetId, int ComponentId, int TermId, ProviderType PType, ScriptProviderInfoDAL ProviderInfo)
        {
            // The stored info is looked up by ProviderInfo's own data type, so the pair read here
            // follows the provider rather than a separate argument.
            ComponentProviderInfoDAL CPIDAL = GetCPIofComponent(ComponentId, PType, ProviderInfo.GetDataType());
            if (RCCoreLib.NotAssigned(CPIDAL))
            {
                CPIDAL = new ComponentProviderInfoDAL();
                CPIDAL.Terms = new TermInfoList();
                if (TermId == -1)
                {
                    PrepareAllTerms(BudgetId, ProviderInfo, CPIDAL);
                }
                else
                {
                    CPIDAL.Terms.Add(new TermInfoDAL()
                    {
                        TermNumber = TermId,
                        DataProvider = new ScriptProviderInfoDAL()
                        {
                            DataType = ProviderInfo.GetDataType(),
                            Expression = ProviderInfo.Expression
                        }
                    });
                }
            }
            else
            {
                if (TermId == -1)
                {
                    // The entries are cleared first because PrepareAllTerms only appends; without
                    // this the terms would be doubled.
                    CPIDAL.Terms.Clear();
                    PrepareAllTerms(BudgetId, ProviderInfo, CPIDAL);
                }
                else
                {
                    bool Existed = false;

                    // Every entry with that term number is updated, not only the first.
                    foreach (TermInfoDAL Term in CPIDAL.Terms)
                    {
                        if (Term.TermNumber == TermId)
                        {
                            Term.DataProvider = new ScriptProviderInfoDAL()
                            {
                                DataType = ProviderInfo.GetDataType(),
                                Expression = ProviderInfo.Expression
                            };
                            Existed = true;
                        }
                    }

                    if (!Existed) CPIDAL.Terms.Add(new TermInfoDAL()
                    {
                        TermNumber = TermId,
                        DataProvider = new ScriptProviderInfoDAL()
                        {
                            DataType = ProviderInfo.GetDataType(),
                            Expression = ProviderInfo.Expression
                        }
                    });
               }
            }
            return CPIDAL;
        }

        /// <summary>
        /// Loads all components of the budget into one DAL; callers walk it with MoveFirst, EOF and
        /// MoveNext.
        /// </summary>
        public gtDAL GetBudgetComponents(int BudgetId)
        {
            using (SelectQueryBuilder qb = GetNewSelectQueryBuilder(false))
            {
                qb.AddFilter(new SQLCondition("BUTCE_ID", SQLOperator.Equal, BudgetId));
                return FillBySelectQueryBuilder(qb);
            }
        }


        public gtDAL getComponentById(int IncKeyNo)
        {
            return fillByPKValues(IncKeyNo);
        }

        public void SaveComponentDAL(gtDAL compDAL)
        {
            Insert(compDAL);
        }

        public void UpdateBudgetComponent(gtDAL compDAL)
        {
            Update(compDAL);
        }

        /// <summary>
        /// Removal is left entirely to NSP_BILESENSIL with the component id; nothing is loaded or
        /// role-checked here.
        /// </summary>
        public void DeleteComponent(int ComponentId)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "NSP_BILESENSIL";
                cmd.AddParameter("BILESEN_ID", DbType.Int32, ComponentId);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns true only when no component of the budget has any of its six _MIKTAR_BILGI or
        /// _TUTAR_FIYAT_BILGI columns filled. A budget with no components also returns true.
        /// </summary>
        public bool ControlComponentforTermRegistration(int BudgetId)
        {
            bool result;
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandText = "SELECT COUNT(*) FROM BUTCEBILESENMAS WHERE BUTCE_ID = " + RCDBCoreLib.GetParam("BID") + " AND " +
                                  "(" +
                                  "( G_MIKTAR_BILGI IS NOT NULL ) OR (P_MIKTAR_BILGI IS NOT NULL ) OR ( F_MIKTAR_BILGI IS NOT NULL ) OR " +
                                  "( G_TUTAR_FIYAT_BILGI IS NOT NULL ) OR ( P_TUTAR_FIYAT_BILGI IS NOT NULL ) OR " +
                                  "( F_TUTAR_FIYAT_BILGI IS NOT NULL ) " +
                                  ")";
                cmd.AddParameter("BID", DbType.Int32, BudgetId);
                result = cmd.ExecuteScalarByDBField().AsInt32 == 0;
            }
            return result;
        }

        /// <summary>
        /// Asks the database function NSF_BILESENROLGETIR, named through GetDBFunctionName, for the
        /// logged-on user's role on the component, passing the package segment value, the user id
        /// and the component id. Oracle needs FROM DUAL for a scalar SELECT, while other databases
        /// take the bare call. The returned byte is cast straight to BudgetUserRole.
        /// </summary>
        public BudgetUserRole GetUserRoleOnComponentById(int componentId)
        {
            BudgetUserRole result;
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandText = "SELECT " + RCDBCoreLib.GetDBFunctionName("NSF_BILESENROLGETIR") + "(" +
                    RCDBCoreLib.GetParam("SKOD") + ", " + RCDBCoreLib.GetParam("UID") + ", " + RCDBCoreLib.GetParam("BILESEN_ID") + ")" +
                    (RCGlobals.Current.CurrentDB.DType == DataBaseType.Oracle ? " FROM DUAL " : "");
                cmd.AddParameter("SKOD", DbType.Int16, Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue));
                cmd.AddParameter("UID", DbType.Int32, LogonDetail.currentLogonDetail.UserId);
                cmd.AddParameter("BILESEN_ID", DbType.Int32, componentId);

                result = (BudgetUserRole)Convert.ToByte(cmd.ExecuteScalarByDBField().AsByte);

            }
            return result;
        }

        /// <summary>
        /// Sets DURUMU to 1 for every component of the budget, leaving rows whose DURUMU is 3 as
        /// they are.
        /// </summary>
        public void DeActivateAllComponents(int BudgetId)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandText = "UPDATE TBLBUTCEBILESENMAS SET DURUMU=1 WHERE BUTCE_ID=" + RCDBCoreLib.GetParam("BID") + " AND DURUMU <> 3";
                cmd.AddParameter("BID", DbType.Int32, BudgetId);

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Sets DURUMU to 2 in the same way. Afterwards ControlComponentforActiveStatus reports
        /// NoChange unless some component is still at 3.
        /// </summary>
        public void ActivateAllComponents(int BudgetId)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandText = "UPDATE TBLBUTCEBILESENMAS SET DURUMU=2 WHERE BUTCE_ID=" + RCDBCoreLib.GetParam("BID") + " AND DURUMU <> 3";
                cmd.AddParameter("BID", DbType.Int32, BudgetId);

                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// When ControlComponentCount is true, the budget is first checked for any components, and
        /// NoComponent is returned if it has none. Components whose DURUMU differs from 2 are then
        /// counted: zero gives NoChange, and any other count gives ChangeToComplated. When the flag
        /// is false, an empty budget also gives NoChange.
        /// </summary>
        public ComponentControlResult ControlComponentforActiveStatus(int BudgetId, bool ControlComponentCount)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                if (ControlComponentCount)
                {
                    int ComponentCount = 0;
                    //Burada aktif ve pasif kontrolünun haricinde BUTCE_ID doğru ise ve kayıt yok ise farklı bir sonuç dönüyoruz.
                    cmd.CommandText = "SELECT COUNT(*) FROM BUTCEBILESENMAS WHERE BUTCE_ID = " + RCDBCoreLib.GetParam("BID");
                    cmd.AddParameter("BID", DbType.Int32, BudgetId);
                    ComponentCount = cmd.ExecuteScalarByDBField().AsInt32;
                    if (ComponentCount == 0)
                        return ComponentControlResult.NoComponent;
                }

                //Bita bildirilmemiş bilesenlerin sayısı sorgulanıyor
                cmd.Parameters.Clear();
                // The parameter list was cleared just above because the same command may already
                // hold a BID parameter from the count query.
                cmd.CommandText = "SELECT COUNT(*) FROM BUTCEBILESENMAS WHERE BUTCE_ID = " + RCDBCoreLib.GetParam("BID") + " AND DURUMU <> 2";
                cmd.AddParameter("BID", DbType.Int32, BudgetId);
                bool result = cmd.ExecuteScalarByDBField().AsInt32 == 0;

                return result ? ComponentControlResult.NoChange : ComponentControlResult.ChangeToComplated;
            }
        }

        /// <summary>
        /// The role check runs first, then the status change and the possible mail; a failed
        /// assertion leaves the status untouched.
        /// </summary>
        public void CheckAndMakeComponentPrepared(int BudgetId, int ComponentId)
        {
            AdminOwnerControl(ComponentId);
            InternalMakeComponentPrepared(BudgetId, ComponentId);
        }

        /// <summary>
        /// Role check, then the status change to Preparing.
        /// </summary>
        public void CheckAndMakeComponentPreparing(int ComponentId)
        {
            AdminOwnerControl(ComponentId);
            MakeComponentPreparing(ComponentId);
        }

        /// <summary>
        /// Changes the status with no role check; CheckAndMakeComponentPreparing adds the check.
        /// </summary>
        public void MakeComponentPreparing(int ComponentId)
        {
            InternalChangeComponentStatus(ComponentId, ComponentStatus.Preparing);
        }

        /// <summary>
        /// Role check, then the lock.
        /// </summary>
        public void CheckAndMakeComponentLocked(int ComponentId)
        {
            AdminOwnerControl(ComponentId);
            LockComponent(ComponentId);
        }

        /// <summary>
        /// Locks with no role check and no mail.
        /// </summary>
        public void LockComponent(int ComponentId)
        {
            InternalChangeComponentStatus(ComponentId, ComponentStatus.Locked);



        }

        /// <summary>
        /// Reads the provider info of every component of the budget for all type pairs. INCKEYNO
        /// must stay the first selected column, because InternalGetComponentProviderInfo takes the
        /// component id from field 0. In this method the data type array comes before the type
        /// array, the reverse of the private helpers.
        /// </summary>
        public Hashtable GetComponentProviderInfo(int BudgetId, ProviderDataType[] ProviderDataTypes, ProviderType[] ProviderTypes)
        {
            List<string> ProviderInfoColumnList = GetProviderInfoColumnList(ProviderTypes, ProviderDataTypes);

            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandText = "SELECT INCKEYNO," + string.Join(",", ProviderInfoColumnList.ToArray()) +
                    " FROM BUTCEBILESENMAS WHERE BUTCE_ID = " + RCDBCoreLib.GetParam("BID");
                cmd.AddParameter("BID", DbType.Int32, BudgetId);
                using (RCDBReader FReader = cmd.ExecuteReader() as RCDBReader)
                {
                    return InternalGetComponentProviderInfo(FReader, ProviderTypes, ProviderDataTypes);
                }
            }
        }

        /// <summary>
        /// Returns component id → (ProviderDataType → deserialized info) for a single provider
        /// type. It covers the whole budget or, when ComponentIds is given, only the listed
        /// components. Unlike InternalGetComponentProviderInfo, the inner key is the data type
        /// itself and one entry is added per row, so each component id and each data type must be
        /// unique or Hashtable.Add throws.
        /// </summary>
        public Hashtable GetComponentProviderInfoForSummary(int BudgetId, int[] ComponentIds, ProviderType PType, ProviderDataType[] ProviderDataTypes)
        {
            //Column hash table
            Hashtable FColHelper = ComponentColumnNameHelper.GetInfoColumnTable();
            //butce bilsen id=key, butceBilesenHelperHash-> propInfoName==key, CPIDAL result
            Hashtable Result = new Hashtable();
            //butceBilesenHelperHash-> propInfoName==key, CPIDAL result
            Hashtable HashPropName = null;

            //Hangi dallar okunacak?
            List<string> ProviderInfoColumnList = GetProviderInfoColumnList(new ProviderType[] { PType }, ProviderDataTypes);

            //Data
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.AutoCloseDBConnection = true;
                #region Query

                StringBuilder sb = new StringBuilder("SELECT INCKEYNO," + string.Join(",", ProviderInfoColumnList.ToArray()) +
                    " FROM BUTCEBILESENMAS WHERE BUTCE_ID = " + RCDBCoreLib.GetParam("BID"));
                cmd.AddParameter("BID", DbType.Int32, BudgetId);
                // A null array leaves the filter at the budget; the given ids are written into the
                // IN list as integer text.
                if (RCCoreLib.Assigned(ComponentIds))
                {
                    List<string> FCondList = new List<string>();
                    for (int i = 0; i < ComponentIds.Length; i++)
                    {
                        FCondList.Add(ComponentIds[i].ToString());
                    }
                    sb.Append(" AND INCKEYNO IN (" + string.Join(",", FCondList.ToArray()) + ")");

                    for (int i = 0; i < ComponentIds.Length; i++)
                    {
                        cmd.AddParameter("prm" + i.ToString(), DbType.Int32, ComponentIds[i]);
                    }
                }
                #endregion

                cmd.CommandText = sb.ToString();
                //Result set
                using (RCDBReader FReader = cmd.ExecuteReader() as RCDBReader)
                {
                    //sonuç butce bilesen id ve serilize edilmis data 
                    //-> butceBilesenHelperHash-> propInfoName==key, CPIDAL result
                    //-> butce bilsen id=key, butceBilesenHelperHash-> propInfoName==key, CPIDAL result
                    string key = string.Empty;

                    while (FReader.Read())
                    {
                        HashPropName = new Hashtable();
                        foreach (ProviderDataType dt in ProviderDataTypes)
                        {
                            // Each data type's column is resolved for the single PType, and the
                            // value and its _VERSIYON column are deserialized together.
                            key = FColHelper[ComponentColumnNameHelper.GetColumnsKey(PType, dt)].ToString();
                            HashPropName.Add(dt, CPISerializerHelper.GetDeserializedComponentInfo(FReader.GetDBFieldByColName(key).AsBytes,
                                                   FReader.GetDBFieldByColName(key + "_VERSIYON").AsString));
                        }
                        Result.Add(FReader.GetDBField(0).AsInt32, HashPropName);
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Reads the provider info of the listed components regardless of budget and returns the
        /// same property name → component id layout as the budget-wide overload. The IN list holds
        /// one placeholder per id, prm0, prm1 and so on, bound in the same order.
        /// </summary>
        public Hashtable GetComponentProviderInfo(int[] Components, ProviderDataType[] ProviderDataTypes, ProviderType[] ProviderTypes)
        {
            List<string> ProviderInfoColumnList = GetProviderInfoColumnList(ProviderTypes, ProviderDataTypes);
            List<string> FKeys = new List<string>();
            for (int i = 0; i < Components.Length; i++)
            {
                FKeys.Add("prm" + i.ToString());
            }
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandText = "SELECT INCKEYNO," + string.Join(",", ProviderInfoColumnList.ToArray()) + " FROM BUTCEBILESENMAS WHERE INCKEYNO IN (" + string.Join(",", FKeys.ToArray()) + ")";
                for (int i = 0; i < Components.Length; i++)
                {
                    cmd.AddParameter("prm" + i.ToString(), DbType.Int32, Components[i]);
                }
                using (RCDBReader FReader = cmd.ExecuteReader() as RCDBReader)
                {
                    return InternalGetComponentProviderInfo(FReader, ProviderTypes, ProviderDataTypes);
                }
            }
        }

        #region Revizyon ve Kopyalama Methods

        /// <summary>
        /// Maps each term of the new budget from the ReferenceTermId it carries to its own
        /// IncKeyNo, so an old term id looks up the new term. Two new terms with the same reference
        /// id would make Add throw.
        /// </summary>
        private Hashtable GetNewRevisionTermsTable(int NewBudgetId)
        {
            ButceDonemTraDAL BudgetTerms = null;
            using (ButceDonemTraDM DonemDM = new ButceDonemTraDM())
            {
                BudgetTerms = DonemDM.GetBudgetTermsByBudgetId(NewBudgetId);
            }

            Hashtable Result = new Hashtable();
            BudgetTerms.MoveFirst();
            BudgetTerms.WhileNotEOF(delegate
            {
                Result.Add(BudgetTerms.ReferenceTermId, BudgetTerms.IncKeyNo);
            });
            return Result;
        }

        /// <summary>
        /// The same map keyed by ClosingTermId, used when a budget is copied for closing.
        /// </summary>
        private Hashtable GetNewCopyTermsTable(int NewBudgetId)
        {
            ButceDonemTraDAL BudgetTerms = null;
            using (ButceDonemTraDM DonemDM = new ButceDonemTraDM())
            {
                BudgetTerms = DonemDM.GetBudgetTermsByBudgetId(NewBudgetId);
            }

            Hashtable Result = new Hashtable();
            BudgetTerms.MoveFirst();
            BudgetTerms.WhileNotEOF(delegate
            {
                Result.Add(BudgetTerms.ClosingTermId, BudgetTerms.IncKeyNo);
            });
            return Result;
        }

        //Bu fonskiyon içerisinde eski terimlerden gelen term Id'leri yeni bütçe dönemleri ile değiştiriliyor.
        private byte[] UpdateCPITermsForRevision(byte[] CPIInfo, string Version, Hashtable NewTermsTable)
        {
            // Deserializes with the stored version, renumbers every term through the map and
            // serializes again. A term number missing from the map reads as null from the
            // Hashtable, and Convert.ToInt32 turns that into 0. When nothing deserializes, null is
            // returned and the caller keeps the original bytes.
            ComponentProviderInfoDAL Info = CPISerializerHelper.GetDeserializedComponentInfo(CPIInfo, Version);
            if (RCCoreLib.Assigned(Info))
            {
                foreach (TermInfoDAL Term in Info.Terms)
                {
                    Term.TermNumber = Convert.ToInt32(NewTermsTable[Term.TermNumber]);
                }
                return CPISerializerHelper.GetSerializedComponentInfo(Info);
            }
            return null;
        }

        /// <summary>
        /// Revision variant: terms are mapped by ReferenceTermId and each copy records its source
        /// in ReferanceComponentId.
        /// </summary>
        public void MakeBudgetComponentsRevision(int NewBudgetId, int OldBudgetId)
        {
            InternalMakeBudgetComponentsRevisionCopy(NewBudgetId, OldBudgetId, BudgetRevisionClosingType.Revision);
        }

        /// <summary>
        /// Closing variant: terms are mapped by ClosingTermId and each copy records its source in
        /// ClosingComponentId.
        /// </summary>
        public void MakeBudgetComponentsCopy(int NewBudgetId, int OldBudgetId)
        {
            InternalMakeBudgetComponentsRevisionCopy(NewBudgetId, OldBudgetId, BudgetRevisionClosingType.Closing);
        }

        /// <summary>
        /// Copies every component of the old budget into the new one, linked to its source
        /// through the revision reference or the closing source. The term ids inside the provider
        /// infos are moved to the new budget's terms, and the parents to the new components.
        /// </summary>
        private void InternalMakeBudgetComponentsRevisionCopy(int NewBudgetId, int OldBudgetId, BudgetRevisionClosingType ClosingType)
        {
            // The term map is built before any row is copied, since every provider info of every
            // copy is renumbered through it.
            Hashtable NewTermsTable = ClosingType == BudgetRevisionClosingType.Revision ? GetNewRevisionTermsTable(NewBudgetId) : GetNewCopyTermsTable(NewBudgetId);
            Hashtable NewComponentIds = new Hashtable();
            Hashtable OldParentIds = new Hashtable();
            gtDAL OldComponents = GetBudgetComponents(OldBudgetId);
            OldComponents.MoveFirst();
            while (!OldComponents.EOF)
            {
                // Each copy starts as a new record in a fresh DAL of the concrete type, then takes
                // the old row's stored values before its budget id and source link are
                // overwritten.
                gtDAL NewComponent = (gtDAL)Activator.CreateInstance(typeof(gtDAL));
                NewComponent.StartNewRecord();
                foreach (DataColumn dc in OldComponents.GetInternalDataTable().Columns)
                {
                    // Expression and read-only columns are computed or keyed by the table itself.
                    if (dc.Expression.Length == 0 && !dc.ReadOnly)
                        NewComponent.CurrentRow[dc.ColumnName] = OldComponents.CurrentRow[dc.ColumnName];
                }
                NewComponent.BudgetId = NewBudgetId;
                if (ClosingType == BudgetRevisionClosingType.Revision)
                    NewComponent.ReferanceComponentId = OldComponents.IncKeyNo;
                else
                    NewComponent.ClosingComponentId = OldComponents.IncKeyNo;
                // Every byte[] property that has a matching "Version" property is treated as a
                // provider info column, and null or empty data is skipped. Rewritten data gets the
                // default formatter version because it has just been serialized again.
                foreach (System.Reflection.PropertyInfo FPropInfo in typeof(gtDAL).GetProperties())
                {
                    System.Reflection.PropertyInfo FVerInfo = typeof(gtDAL).GetProperty(FPropInfo.Name + "Version");
                    if (FPropInfo.PropertyType != typeof(byte[]) || RCCoreLib.NotAssigned(FVerInfo))
                        continue;
                    byte[] Info = FPropInfo.GetValue(NewComponent, null) as byte[];
                    if (RCCoreLib.NotAssigned(Info) || Info.Length == 0)
                        continue;
                    byte[] NewInfo = UpdateCPITermsForRevision(Info, Convert.ToString(FVerInfo.GetValue(NewComponent, null)), NewTermsTable);
                    if (RCCoreLib.Assigned(NewInfo))
                    {
                        FPropInfo.SetValue(NewComponent, NewInfo, null);
                        FVerInfo.SetValue(NewComponent, Dorlevel.Core.Serialization.SerializationFactory.DefaultFormatterVersion, null);
                    }
                }
                // Components are committed and inserted one at a time, and the IncKeyNo read right
                // after Insert is the copy's.
                NewComponent.CommitNewRecord();
                Insert(NewComponent);
                // Two maps feed the second pass: old id → new id, and new id → old parent id.
                // Example: old 7 is copied as 107 and old 10 (parent 7) as 110; the pass below
                // finds 7 among the old ids and sets 110's parent to 107.
                NewComponentIds.Add(OldComponents.IncKeyNo, NewComponent.IncKeyNo);
                OldParentIds.Add(NewComponent.IncKeyNo, OldComponents.ParentComponentId);
                OldComponents.MoveNext();
            }
            // Parents are relinked only after all copies exist, because a child may be read before
            // its parent. A parent id not found among the copied ids is left as it is.
            foreach (DictionaryEntry Item in OldParentIds)
            {
                if (NewComponentIds.ContainsKey(Item.Value))
                    UpdateParentId(Convert.ToInt32(Item.Key), Convert.ToInt32(NewComponentIds[Item.Value]));
            }
        }

        /// <summary>
        /// The stored provider info of the component for the type pair, or null when the pair has
        /// no column or the component holds none.
        /// </summary>
        public ComponentProviderInfoDAL GetCPIofComponent(int ComponentId, ProviderType PType, ProviderDataType PDType)
        {
            string ColumnName = ComponentColumnNameHelper.GetColumnName(PType, PDType);
            if (ColumnName == string.Empty)
                return null;
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // The version column name is formed by appending FColVersionSuffix. Both columns
                // are read together so the bytes are deserialized in the format they were written
                // with; no row yields null.
                cmd.CommandText = "SELECT " + ColumnName + "," + ColumnName + ComponentColumnNameHelper.FColVersionSuffix +
                    " FROM BUTCEBILESENMAS WHERE INCKEYNO = " + RCDBCoreLib.GetParam("CID");
                cmd.AddParameter("CID", DbType.Int32, ComponentId);
                using (RCDBReader FReader = cmd.ExecuteReader() as RCDBReader)
                {
                    if (!FReader.Read())
                        return null;
                    return CPISerializerHelper.GetDeserializedComponentInfo(FReader.GetDBField(0).AsBytes, FReader.GetDBField(1).AsString);
                }
            }
        }

        /// <summary>
        /// One row per component and term of the budget for the given term and for the opening
        /// term 0: the component's account codes and tax, its planned amount, the type of its
        /// account, and the account code usage that the codes it carries give.
        /// </summary>
        public List<ComponentBalanceSheetInfoDAL> GetComponentBalanceSheetInfos(int BudgetId, int TermId)
        {
            List<ComponentBalanceSheetInfoDAL> Result = new List<ComponentBalanceSheetInfoDAL>();
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // The inner join keeps only components that have term values for term 0 or TermId,
                // giving one row per matching BILESENDONEMDEGERTRA row. The left join to MUPLAN
                // keeps components whose account code has no plan row, with HS_BLKZ read as null.
                cmd.CommandText = "SELECT MAS.INCKEYNO, MAS.HESAP_KODU, MAS.BILANCO_HESAP_KODU, MAS.NAKIT_HESAP_KODU, MAS.KDV_ORAN, MAS.KDV_HESAP_KODU," +
                    " TRA.DONEM_ID, TRA.P_TUTAR, PLN.HS_BLKZ FROM BUTCEBILESENMAS MAS" +
                    " JOIN BILESENDONEMDEGERTRA TRA ON ( TRA.BILESEN_ID = MAS.INCKEYNO )" +
                    " LEFT OUTER JOIN MUPLAN PLN ON ( PLN.HESAP_KODU = MAS.HESAP_KODU )" +
                    " WHERE MAS.BUTCE_ID = " + RCDBCoreLib.GetParam("BID") + " AND TRA.DONEM_ID IN ( 0, " + RCDBCoreLib.GetParam("TID") + " )";
                cmd.AddParameter("BID", DbType.Int32, BudgetId);
                cmd.AddParameter("TID", DbType.Int32, TermId);
                using (RCDBReader FReader = cmd.ExecuteReader() as RCDBReader)
                {
                    while (FReader.Read())
                    {
                        ComponentBalanceSheetInfoDAL Info = new ComponentBalanceSheetInfoDAL()
                        {
                            ComponentId = FReader.GetDBField(0).AsInt32,
                            AccountCode = FReader.GetDBField(1).AsString,
                            BalanceSheetAccCode = FReader.GetDBField(2).AsString,
                            CashAccCode = FReader.GetDBField(3).AsString,
                            TaxRate = FReader.GetDBField(4).AsDouble,
                            TaxAccCode = FReader.GetDBField(5).AsString,
                            TermId = FReader.GetDBField(6).AsInt32,
                            PlannedAmount = FReader.GetDBField(7).AsDouble,
                            ComponentAccountType = new Dorlevel.DAL.Core.Accounting.DBAccountType(FReader.GetDBField(8).AsChar).EnumValue
                        };
                        // The usage is derived from which of the three codes are non-empty; it is
                        // not stored.
                        Info.AccountCodeUsage = GetAccountCodeUsage(Info.AccountCode, Info.BalanceSheetAccCode, Info.CashAccCode);
                        Result.Add(Info);
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Checks go from all three codes, to pairs, to single codes. Example: account and cash
        /// codes set with an empty balance sheet code makes Account &amp;&amp; Cash the first
        /// match, giving UseAccountCashAccount. All three empty gives UseNone.
        /// </summary>
        private static ComponentAccountCodeUsage GetAccountCodeUsage(string AccountCode, string BalanceSheetAccCode, string CashAccCode)
        {
            bool Account = !string.IsNullOrEmpty(AccountCode), BSheet = !string.IsNullOrEmpty(BalanceSheetAccCode), Cash = !string.IsNullOrEmpty(CashAccCode);
            if (Account && BSheet && Cash) return ComponentAccountCodeUsage.UseAll;
            if (Account && BSheet) return ComponentAccountCodeUsage.UseIncomeExpenseBSheetCode;
            if (Account && Cash) return ComponentAccountCodeUsage.UseAccountCashAccount;
            if (BSheet && Cash) return ComponentAccountCodeUsage.UseBalanceSheetCode;
            if (Account) return ComponentAccountCodeUsage.UseOnlyAccountCode;
            if (BSheet) return ComponentAccountCodeUsage.UseOnlyBSheetCode;
            if (Cash) return ComponentAccountCodeUsage.UseCashAccount;
            return ComponentAccountCodeUsage.UseNone;
        }

        #endregion
        //değişen hücre bilgisi kaydediliyor.(Cell bazlı değişim olduğu için)
        public void SaveScriptProviderInfo(int BudgetId, int ComponentId, int TermId, ProviderType PType, ProviderDataType PDType, string Expression)
        {
            // The expression becomes a script provider of the given data type. PrepareCPIDAL
            // merges it for the term, or for every term when TermId is -1, and StoreCPIofComponent
            // writes the whole info back, so one edited cell rewrites the pair's entire column.
            ScriptProviderInfoDAL ProviderInfo = new ScriptProviderInfoDAL()
            {
                DataType = PDType,
                Expression = Expression
            };
            ComponentProviderInfoDAL CPIDAL = PrepareCPIDAL(BudgetId, ComponentId, TermId, PType, ProviderInfo);
            StoreCPIofComponent(ComponentId, PType, PDType, CPIDAL);
        }

        /// <summary>
        /// Writes the component's provider info of the type pair back to its column.
        /// </summary>
        private void StoreCPIofComponent(int ComponentId, ProviderType PType, ProviderDataType PDType, ComponentProviderInfoDAL CPIDAL)
        {
            // The row is reloaded by key so its other columns are saved as stored. The data goes
            // to the pair's property, and the version property gets the default formatter version
            // the bytes were just written with.
            gtDAL ComponentDAL = fillByPKValues(ComponentId);
            string propName = ComponentColumnNameHelper.GetInfoPropName(PType, PDType);
            System.Reflection.PropertyInfo FPropInfo = typeof(gtDAL).GetProperty(propName);
            System.Reflection.PropertyInfo FVerInfo = typeof(gtDAL).GetProperty(propName + "Version");
            FPropInfo.SetValue(ComponentDAL, CPISerializerHelper.GetSerializedComponentInfo(CPIDAL), null);
            FVerInfo.SetValue(ComponentDAL, Dorlevel.Core.Serialization.SerializationFactory.DefaultFormatterVersion, null);
            Update(ComponentDAL);
        }

        /// <summary>
        /// Saves the provider info of one term under the type pair: the term's entry is replaced,
        /// or appended when the component holds none for that term yet.
        /// </summary>
        public void SaveTermProviderInfo(int ComponentId, int TermId, ProviderType PType, ProviderDataType PDType, IProviderInfo ProviderInfo)
        {
            // A null provider skips the data type step and is stored as the term's provider as it
            // is.
            if (RCCoreLib.Assigned(ProviderInfo))
                ProviderInfo.SetDataType(PDType);
            ComponentProviderInfoDAL CPIDAL = GetCPIofComponent(ComponentId, PType, PDType);
            if (RCCoreLib.NotAssigned(CPIDAL))
                CPIDAL = new ComponentProviderInfoDAL() { Terms = new TermInfoList() };
            // Find returns the first entry for the term, and only that entry is replaced.
            TermInfoDAL TermDAL = CPIDAL.Terms.Find(Term => Term.TermNumber == TermId);
            if (TermDAL == null)
            {
                TermDAL = new TermInfoDAL() { TermNumber = TermId };
                CPIDAL.Terms.Add(TermDAL);
            }
            TermDAL.DataProvider = ProviderInfo;
            StoreCPIofComponent(ComponentId, PType, PDType, CPIDAL);
        }

        /// <summary>
        /// True when the budget has at least one component with a non-null BILESEN_ID, since COUNT
        /// over a column skips nulls.
        /// </summary>
        public bool HasComponent(int BudgetId)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandText = "SELECT COUNT(BILESEN_ID) FROM BUTCEBILESENMAS WHERE BUTCE_ID = " + RCDBCoreLib.GetParam("BID");
                cmd.AddParameter("BID", DbType.Int32, BudgetId);
                Int32 rowCount = cmd.ExecuteScalarByDBField().AsInt32;
                return rowCount > 0;
            }
        }

        /// <summary>
        /// Writes a separate user status through NSP_BILESENKULDURUMDEGISTIR, passing the byte as
        /// given, with no role check and no enum conversion.
        /// </summary>
        public void ChangeComponentUserStatus(int ComponentId, byte UserStatus)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "NSP_BILESENKULDURUMDEGISTIR";
                cmd.AddParameter("BID", DbType.Int32, ComponentId);
                cmd.AddParameter("DURUM", DbType.Byte, UserStatus);
                cmd.ExecuteNonQuery();
            }
        }

        #endregion
    }
}
