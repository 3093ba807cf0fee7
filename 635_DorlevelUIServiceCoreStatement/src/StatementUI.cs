using System;
using System.Collections.Generic;
using Dorlevel.UIService.Core.Common;
using Dorlevel.POPS.Core.Statement;
using static Dorlevel.Catalog.Catalogs.DM.Core.Statement;
using System.Windows.Forms;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.DM.Core.Sales;
using static Dorlevel.Catalog.Catalogs.DM.Core.Customer;
using Dorlevel.UIService.Core.Accounting;
using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.Statement;
using static Dorlevel.Catalog.Catalogs.DM.Core.Accounting;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Packages;
using static Dorlevel.Catalog.Catalogs.DM.Core.Management;

namespace Dorlevel.UIService.Core.Statement
{
    /// <summary>
    /// Dekont servislerini sunan servis sınıfı.
    /// </summary>
    public class StatementUI : TSNECOUI<StatementPOPS>
    {
        /// <summary>
        /// Business Service'in türünü içeren Type.FullName bilgisi döner.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get
            {
                return StatementEDM;
            }
        }

        /// <summary>
        /// Bu servisin başlığı.
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(11, 0); }
        }

        /// <summary>
        /// Sistem tarafından servise gönderilmesi istenilen ortam parametrelerini listeye ekleme.
        /// Requested parameter list.
        /// </summary>
        /// <param name="list">Business servis katalogu.</param>
        protected override void DoAddParameterKeyList(List<string> list)
        {
            // Base keys go in first. The keys below are the ones read through Parameters in this
            // class, so a new lookup needs its key added here too.
            base.DoAddParameterKeyList(list);
            list.Add("Common.PackageMajorVersion");
            list.Add("Core.IsHolding");
            list.Add("Core.IsHeadQuarter");
            list.Add("Core.BranchsCount");
            list.Add("Core.ReferenceCode");
            list.Add("Core.Project");
            list.Add("Core.LocalWarehouse");
            list.Add("Core.SalesmanSystem");
            list.Add("Core.FXSystem");
            list.Add("CustomerReportCode");
            list.Add("Core.IsExportModuleExist");
            list.Add("Core.BankIntegrated");
        }

        /// <summary>
        /// SerilaNo numarasına göre DekoMas tablosundan StatementId bilgisi döner.
        /// </summary>
        /// <param name="SerialNo">Seri Numarası</param>
        /// <returns>int</returns>
        public int GetStatementId(string SerialNo)
        {
            // This goes to the DekoMas business object, not StatementEDM. Convert.ToInt32 turns a
            // null result into 0 and throws FormatException on a non-numeric string.
            return Convert.ToInt32(InvokeBll(DekoMasDM, "GetStatementId", SerialNo));
        }
        /// <summary>
        /// StatementId ve SerilaNo  bilgisine göre DekoMas tablosundan KeyNo değerini alır.
        /// </summary>
        /// <returns>int</returns>
        public int GetMasterKeyNo(int StatementId, string SerialNo)
        {
            // Same conversion rules as GetStatementId: a null result gives 0.
            return Convert.ToInt32(InvokeBll(DekoMasDM, "GetMasterKeyNo", StatementId, SerialNo)); ;
        }
        /// <summary>
        /// Girilen hesap kodunun çalışma turunu döndürür.
        /// </summary>
        public WorkingType GetAccountWorkingType(string accountCode)
        {
            // Unboxing a null result to WorkingType throws NullReferenceException rather than
            // giving a default value.
            return (WorkingType)InvokeBll(MUPLAN, "GetAccountWorkingType", accountCode);
        }
        public string GetCustomerSalesman(string customerCode)
        {
            // A null result passes through as null, and any non-string result throws
            // InvalidCastException.
            return (string)InvokeBll(CUSTOMER_CARISABIT, "GetCustomerSalesman", customerCode);
        }
        /// <summary>
        /// Paket türünün Netlite olup olmadığını kontrol eder.
        /// </summary>
        /// <returns>return true ise aktif.</returns>
        public bool IsNetLite()
        {
            // The enum cast unboxes the stored parameter, so the parameter must be present and
            // non-null.
            return (PackageMajorVersionType)Parameters["Common.PackageMajorVersion"] == PackageMajorVersionType.pmvtLowest;
        }
        /// <summary>
        /// Firmalar için tanımlı parametrelere göre Fxsystem aktif olup olmadığını kontrol eder.
        /// </summary>
        /// <returns>return true ise aktif, false ise pasif.</returns>
        public bool IsFxSystemActive()
        {
            // Unboxing to bool throws if the parameter is null or holds another type. The same
            // holds for every flag getter below.
            return (bool)Parameters["Core.FXSystem"];
        }
        /// <summary>
        /// Firmalar için tanımlı parametrelere göre Salesman Code aktif olup olmadığını kontrol eder.
        /// </summary>
        /// <returns>return true ise aktif, false ise pasif.</returns>
        public bool IsSalesmanCodeActive()
        {
            return (bool)Parameters["Core.SalesmanSystem"];
        }
        /// <summary>
        /// Firmalar için tanımlı parametrelere göre Project aktif olup olmadığını kontrol eder.
        /// </summary>
        /// <returns>return true ise aktif, false ise pasif.</returns>
        public bool IsProjectCodeActive()
        {
            return (bool)Parameters["Core.Project"];
        }
        /// <summary>
        /// Firmalar için tanımlı parametrelere göre LocalWarehouse aktif olup olmadığını kontrol eder.
        /// </summary>
        /// <returns>return true ise aktif, false ise pasif.</returns>
        public bool IsDepotCodeActive()
        {
            return (bool)Parameters["Core.LocalWarehouse"];
        }
        /// <summary>
        /// Firmalar için tanımlı parametrelere göre References kodu aktif olup olmadığını kontrol eder.
        /// </summary>
        /// <returns>return true ise aktif, false ise pasif.</returns>
        public bool IsRefCodeActive()
        {
            return (bool)Parameters["Core.ReferenceCode"];
        }

        public bool IsCustomerReportCodeActive()
        {
            return (bool)Parameters["CustomerReportCode"];
        }

        /// <summary>
        /// Firmalar için tanımlı parametrelere göre yeni şube parametrelerinin aktif olup olmadığını kontrol eder.
        /// </summary>
        /// <returns>return true ise aktif, false ise pasif.</returns>
        public bool IsNewBranchEnabled()
        {
            // The && operator short-circuits, so BranchsCount is read only when both flags are
            // true. Example: holding and headquarter both true with 0 branches gives false, and
            // with 2 branches gives true. The (int) unbox needs a boxed int exactly.
            return (bool)Parameters["Core.IsHolding"] &&
                   (bool)Parameters["Core.IsHeadQuarter"] &&
                   (int)Parameters["Core.BranchsCount"] > 0;
        }
        /// <summary>
        /// Entegrasyon modulunun varlığını kontrol eder
        /// </summary>
        public bool IsExportModuleExist()
        {
            return (bool)Parameters["Core.IsExportModuleExist"];
        }

        public bool IsBankIntegrated()
        {
            return (bool)Parameters["Core.BankIntegrated"];
        }
    }

}
