/*
 * Backs an input grid of logon details and the company master and detail records around it. Most
 * methods pass their arguments in order to a named business method and cast the reply. Master
 * methods target NVSCOMPANYMAS_DM, detail methods NVSCOMPANYDETAIL_DM and logon methods
 * NVSLOGONDETAILS_DM; child records are addressed by ParentId and single records by RecordId. For
 * the core package, database lists come from a data-center service and entity and branch lists
 * from the core login BLL, while the other packages return fixed one-entry values.
 */
namespace Dorlevel.UIService.Common
{
    using Catalogs = Dorlevel.Catalog.Catalogs;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.DAL.Common;
    using Dorlevel.Packages;
    using Dorlevel.POPS.Common;
    using Dorlevel.WCF.DataCenter;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;

    public class NVSLogonDetailsUI : InputGridNECOUI<NVSLogonDetailsPOPS>
    {
        public override string BusinessObjectTypeName => Catalogs.DM.Common.UINVSLOGONDETAILS_DM;

        public override LanguageResource Caption => new LanguageResource(0x2d3);

        /// <summary>
        /// Lists the display columns in grid order. Pack type and password flag are shown through
        /// their string properties, while the input grid below edits InternalPackType and
        /// CheckPassword directly. The NECOPOPS lookups run again on every enumeration.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return base.NECOPOPS["BtnUpdate"];
                yield return base.NECOPOPS["BtnDelete"];
                yield return base.NECOPOPS["PackTypeAsString"];
                yield return base.NECOPOPS["DbName"];
                yield return base.NECOPOPS["SegmentValue"];
                yield return base.NECOPOPS["UserName"];
                yield return base.NECOPOPS["CheckPasswordAsString"];
            }
        }

        /// <summary>
        /// The editable columns leave out the two button columns and use the raw properties instead
        /// of the string ones.
        /// </summary>
        public override IEnumerable<NECOPOP> GridInputColumns
        {
            get
            {
                yield return base.NECOPOPS["InternalPackType"];
                yield return base.NECOPOPS["DbName"];
                yield return base.NECOPOPS["SegmentValue"];
                yield return base.NECOPOPS["UserName"];
                yield return base.NECOPOPS["CheckPassword"];
            }
        }

        /// <summary>
        /// The as-cast returns null instead of throwing when the reply has another type.
        /// </summary>
        public TblNVSCompanyMasDAL LoadCompanyMas() => 
            base.InvokeBll(Catalogs.DM.Common.NVSCOMPANYMAS_DM, "LoadCompanyMas") as TblNVSCompanyMasDAL;

        /// <summary>
        /// The reply is unboxed to int, so a null reply throws NullReferenceException and a value
        /// boxed as another type throws InvalidCastException.
        /// </summary>
        public int SaveCompanymas(string CompanyName) => 
            ((int) base.InvokeBll(Catalogs.DM.Common.NVSCOMPANYMAS_DM, "SaveCompanyMas", new object[] { CompanyName }));

        public void UpdateCompanyMas(int RecordId, string CompanyName)
        {
            base.InvokeBll(Catalogs.DM.Common.NVSCOMPANYMAS_DM, "UpdateCompanyMas", new object[] { RecordId, CompanyName });
        }

        public void DeleteCompanyMas(int RecordId)
        {
            base.InvokeBll(Catalogs.DM.Common.NVSCOMPANYMAS_DM, "DeleteCompanyMas", new object[] { RecordId });
        }

        /// <summary>
        /// Unlike LoadCompanyDetail, this sends no arguments beyond the method name.
        /// </summary>
        public TblNVSCompanyDetailDAL LoadAllCompanyDetail() => 
            base.InvokeBll(Catalogs.DM.Common.NVSCOMPANYDETAIL_DM, "LoadAllCompanyDetail") as TblNVSCompanyDetailDAL;

        public TblNVSCompanyDetailDAL LoadCompanyDetail(int ParentId) => 
            base.InvokeBll(Catalogs.DM.Common.NVSCOMPANYDETAIL_DM, "LoadCompanyDetail", new object[] { ParentId }) as TblNVSCompanyDetailDAL;

        /// <summary>
        /// Uses the same int unboxing as SaveCompanymas, and sends ParentId ahead of CompanyName.
        /// </summary>
        public int SaveCompanyDetail(int ParentId, string CompanyName) => 
            ((int) base.InvokeBll(Catalogs.DM.Common.NVSCOMPANYDETAIL_DM, "SaveCompanyDetail", new object[] { ParentId, CompanyName }));

        public void UpdateCompanyDetail(int RecordId, string CompanyName)
        {
            base.InvokeBll(Catalogs.DM.Common.NVSCOMPANYDETAIL_DM, "UpdateCompanyDetail", new object[] { RecordId, CompanyName });
        }

        public void DeleteCompanyDetail(int RecordId)
        {
            base.InvokeBll(Catalogs.DM.Common.NVSCOMPANYDETAIL_DM, "DeleteCompanyDetail", new object[] { RecordId });
        }

        /// <summary>
        /// The bool replies here and below are unboxed the same way, so a null reply throws.
        /// </summary>
        public bool HasCompanyDetails(int ParentId) => 
            ((bool) base.InvokeBll(Catalogs.DM.Common.NVSCOMPANYDETAIL_DM, "HasCompanyDetails", new object[] { ParentId }));

        public int GetCheckPasswordRecordId(int ParentId) => 
            ((int) base.InvokeBll(Catalogs.DM.Common.NVSLOGONDETAILS_DM, "GetCheckPasswordRecordId", new object[] { ParentId }));

        /// <summary>
        /// This uses a direct cast, unlike the company loaders, so a reply of another type throws
        /// InvalidCastException instead of producing null.
        /// </summary>
        public TblNVSLogonDetailsDAL GetCheckPasswordRecord(int ParentId) => 
            ((TblNVSLogonDetailsDAL) base.InvokeBll(Catalogs.DM.Common.NVSLOGONDETAILS_DM, "GetCheckPasswordRecord", new object[] { ParentId }));

        public bool IsCheckPassword(int ParentId, int RecordId) => 
            ((bool) base.InvokeBll(Catalogs.DM.Common.NVSLOGONDETAILS_DM, "IsCheckPassword", new object[] { ParentId, RecordId }));

        public TblNVSLogonDetailsDAL GetLogonDetails(int ParentId) => 
            ((TblNVSLogonDetailsDAL) base.InvokeBll(Catalogs.DM.Common.NVSLOGONDETAILS_DM, "GetLogonDetails", new object[] { ParentId }));

        public TblNVSLogonDetailsDAL GetOtherLogonDetails(int ParentId) => 
            ((TblNVSLogonDetailsDAL) base.InvokeBll(Catalogs.DM.Common.NVSLOGONDETAILS_DM, "GetOtherLogonDetails", new object[] { ParentId }));

        public TblNVSLogonDetailsDAL GetSingleLogonDetail(int RecordId) => 
            ((TblNVSLogonDetailsDAL) base.InvokeBll(Catalogs.DM.Common.NVSLOGONDETAILS_DM, "GetSingleLogonDetail", new object[] { RecordId }));

        public bool IsFirstLogonDetail(int ParentId) => 
            ((bool) base.InvokeBll(Catalogs.DM.Common.NVSLOGONDETAILS_DM, "IsFirstLogonDetail", new object[] { ParentId }));

        public bool HasLogonDetails(int ParentId) => 
            ((bool) base.InvokeBll(Catalogs.DM.Common.NVSLOGONDETAILS_DM, "HasLogonDetails", new object[] { ParentId }));

        public void InsertLogonDetail(TblNVSLogonDetailsDAL dal)
        {
            base.InvokeBll(Catalogs.DM.Common.NVSLOGONDETAILS_DM, "InsertLogonDetail", new object[] { dal });
        }

        public void UpdateSingleLogonDetail(TblNVSLogonDetailsDAL dal)
        {
            base.InvokeBll(Catalogs.DM.Common.NVSLOGONDETAILS_DM, "UpdateSingleLogonDetail", new object[] { dal });
        }

        /// <summary>
        /// This overload calls "UpdateLogonDetail", not "UpdateSingleLogonDetail" as the DAL
        /// overload does, and sends its seven values in parameter order.
        /// </summary>
        public void UpdateSingleLogonDetail(int RecordId, PackageType pt, string DbName, string EntityValue, string SegmentValue, string UserName, bool CheckPassword)
        {
            base.InvokeBll(Catalogs.DM.Common.NVSLOGONDETAILS_DM, "UpdateLogonDetail", new object[] { RecordId, pt, DbName, EntityValue, SegmentValue, UserName, CheckPassword });
        }

        public void DeleteLogonDetail(int RecordId)
        {
            base.InvokeBll(Catalogs.DM.Common.NVSLOGONDETAILS_DM, "DeleteLogonDetail", new object[] { RecordId });
        }

        /// <summary>
        /// IsRecordUnique, CanInsert and CanUpdate each send the whole DAL and unbox the boolean
        /// reply.
        /// </summary>
        public bool IsRecordUnique(TblNVSLogonDetailsDAL dal) => 
            ((bool) base.InvokeBll(Catalogs.DM.Common.NVSLOGONDETAILS_DM, "IsRecordUnique", new object[] { dal }));

        public bool CanInsert(TblNVSLogonDetailsDAL dal) => 
            ((bool) base.InvokeBll(Catalogs.DM.Common.NVSLOGONDETAILS_DM, "CanInsert", new object[] { dal }));

        public bool CanUpdate(TblNVSLogonDetailsDAL dal) => 
            ((bool) base.InvokeBll(Catalogs.DM.Common.NVSLOGONDETAILS_DM, "CanUpdate", new object[] { dal }));

        /// <summary>
        /// The using block disposes the factory only after GetCompanyList has returned its array.
        /// </summary>
        public string[] GetDatabasesForCorePacket(string appId)
        {
            using (DataCenterFactory factory = DataCenterFactory.CreateInstance())
            {
                return factory.Channel.GetCompanyList(appId);
            }
        }

        /// <summary>
        /// Each row becomes one entry, with ISLETME_KODU as the key and ADI as the value, both
        /// converted with ToString. Duplicate keys are appended, so rows ("1","A") and ("1","B")
        /// give key "1" with the value "A,B". The BLL must return a DataTable, because otherwise
        /// the as-cast gives null and reading Rows throws.
        /// </summary>
        public NameValueCollection GetEntitiesForCorePacket(string CompName)
        {
            NameValueCollection values = new NameValueCollection();
            DataTable table = base.InvokeBll(Catalogs.BLL.Core.CORE_LOGIN, "GetEntities", new object[] { CompName }) as DataTable;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                values.Add(table.Rows[i]["ISLETME_KODU"].ToString(), table.Rows[i]["ADI"].ToString());
            }
            return values;
        }

        /// <summary>
        /// Maps rows the same way as GetEntitiesForCorePacket, with SUBE_KODU as the key and UNVAN
        /// as the value; EntityCode is sent after CompName.
        /// </summary>
        public NameValueCollection GetBranchesForCorePacket(string CompName, int EntityCode)
        {
            NameValueCollection values = new NameValueCollection();
            DataTable table = base.InvokeBll(Catalogs.BLL.Core.CORE_LOGIN, "GetBranches", new object[] { CompName, EntityCode }) as DataTable;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                values.Add(table.Rows[i]["SUBE_KODU"].ToString(), table.Rows[i]["UNVAN"].ToString());
            }
            return values;
        }

        /// <summary>
        /// The methods from here on return fixed values without calling the business layer, and
        /// none of them read their parameters.
        /// </summary>
        public string[] GetDatabasesForPersonelPacket()
        {
            return new string[] { "PERSONELTESTDB" };
        }

        /// <summary>
        /// Builds a new one-entry collection keyed "0" on every call, so a caller's changes do not
        /// carry into later calls.
        /// </summary>
        public NameValueCollection GetEntitiesForPersonelPacket(string CompName)
        {
            NameValueCollection values = new NameValueCollection {
                { 
                    "0",
                    "testPersonelIsletme"
                }
            };
            return values;
        }

        public NameValueCollection GetBranchesForPersonelPacket(string CompName, int EntityCode)
        {
            NameValueCollection values = new NameValueCollection {
                { 
                    "0",
                    "testPersonelSube"
                }
            };
            return values;
        }

        /// <summary>
        /// Like the other fixed lists, this creates a new one-element array on each call.
        /// </summary>
        public string[] GetDatabasesForPacket()
        {
            return new string[] { "DEMIRBASTESTDB" };
        }

        public NameValueCollection GetSegmentsForPacket(string CompName)
        {
            NameValueCollection values = new NameValueCollection {
                { 
                    "0",
                    "testDemirbasSirket"
                }
            };
            return values;
        }

        public string[] GetDatabasesForNDIPacket()
        {
            return new string[] { "NDITESTDB" };
        }

        /// <summary>
        /// Like GetSegmentsForPacket, this returns a single entry keyed "0".
        /// </summary>
        public NameValueCollection GetSegmentsForNDIPacket(string CompName)
        {
            NameValueCollection values = new NameValueCollection {
                { 
                    "0",
                    "testNDISirket"
                }
            };
            return values;
        }
    }
}
