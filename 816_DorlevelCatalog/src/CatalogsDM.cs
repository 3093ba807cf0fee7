using System.Data;

using Dorlevel;

namespace Dorlevel.Catalog
{
    public partial class Catalogs
    {
        public partial class DM : FunctionCatalog
        {
			#region Core
			public partial class Core : PackageCatalog
            {
				#region Inventory
				public partial class Inventory : ModuleCatalog
                {
					
					/// <summary>
					/// Ýstenmeyen Har Ekranlý DM
					/// </summary>
                    public static string UISTHAR_EKR
                    {
                        // Every Inventory key ends in $RC_INVENTORY_DM, not the $RCB used by most
                        // other modules. Each key is passed to Catalogs.GetString exactly as
                        // written, and the getter calls it again on every read because nothing is
                        // cached here. A caller reading the same property in a loop can keep the
                        // result in a local.
                        get { return Catalogs.GetString("$NDM.Core.Inventory.UIStHarEkrDM$RC_INVENTORY_DM"); }
                    }

					/// <summary>
					/// Stok Barkod Tanýmlarý DM
					/// </summary>
                    public static string STOKBAR
                    {
                        // STOKBAR_VALIDATION below carries the same summary text but requests a
                        // different key, StokBarValidationDM.
                        get { return Catalogs.GetString("$NDM.Core.Inventory.StokBarDM$RC_INVENTORY_DM"); }
                    }

					/// <summary>
					/// Stok Barkod Tanýmlarý DM
					/// </summary>
					public static string STOKBAR_VALIDATION
					{
						// Despite the summary it shares with STOKBAR, this asks for
						// StokBarValidationDM, so the two properties never return the same string.
						get { return Catalogs.GetString("$NDM.Core.Inventory.StokBarValidationDM$RC_INVENTORY_DM"); }
					}

					/// <summary>
					/// Stok sabit ek dm
					/// </summary>
					public static string STSABITEK_DM
					{
						get { return Catalogs.GetString("$NDM.Core.Inventory.StSabitEkDM$RC_INVENTORY_DM"); }
					}
				}
				#endregion

				#region Accounting
				/// <summary>
				/// Accounting keys end in either $RCB or $RC_ACCOUNTING_DM, and the name prefix
				/// does not decide which. MUPLAN, MUPLAN_GRID and MUGRUP end in $RCB. MUPLANEDM,
				/// the MuPlan validation keys and the MuhFis keys end in $RC_ACCOUNTING_DM. A new
				/// member copied from a neighbour has to keep the suffix of the key it is meant to
				/// request.
				/// </summary>
				public class Accounting : ModuleCatalog
                {
					/// <summary>
					/// Proje Kodu Seçmeli DM
					/// </summary>
					public static string PROJECT_CODE
					{
						// PROJECT_CODE (UIProjeDM), PROJECTCODE (ProjeDM) and PROJECT_CODEEXTENDED
						// (ProjeEDM) differ in their names only by underscores and a suffix, yet
						// request three distinct keys.
						get { return Catalogs.GetString("$NDM.Core.Accounting.UIProjeDM$RCB"); }
					}

					/// <summary>
					/// Proje Muavine göre seçmeli DM
					/// </summary>
					public static string PROJECT_CODE_MUAVIN_VALIDATIONDM
					{
						// This Muavin validation key ends in $RCB, while the MuPlan Muavin
						// validation keys further down end in $RC_ACCOUNTING_DM.
						get { return Catalogs.GetString("$NDM.Core.Accounting.ProjeMuavinValidationDM$RCB"); }
					}

                    /// <summary>
                    /// Proje Kodu EKR DM
                    /// </summary>
                    public static string PROJECT_CODEEXTENDED
                    {
                        get { return Catalogs.GetString("$NDM.Core.Accounting.ProjeEDM$RCB"); }
                    }

                    /// <summary>
                    /// Muhasebe Kod Parametreleri Seçmeli DM
                    /// </summary>
                    public static string MUH_PARAM
					{
                        get { return Catalogs.GetString("$NDM.Core.Accounting.MUHAPRMDM$RCB"); }
					}

					/// <summary>
					/// Muhasebe Referansiýndan belirtilen hesaplann gösterilmesi için DM
					/// </summary>
					public static string MUHA_REF
					{
						get { return Catalogs.GetString("$NDM.Core.Accounting.MuhaRefDM$RCB"); }
					}

					/// <summary>
					/// Proje Kodu DM
					/// </summary>
					public static string PROJECTCODE
					{
						// This is the ProjeDM key, while PROJECT_CODE above asks for UIProjeDM.
						get { return Catalogs.GetString("$NDM.Core.Accounting.ProjeDM$RCB"); }
					}

					/// <summary>
					/// Mu Plan Seçmeli DM
					/// </summary>
					public static string MUPLAN
					{
						// MUPLAN shares its summary with MUPLAN_VALIDATIONDM and MUPLANEDM, but it
						// is the only one of the three whose key ends in $RCB.
						get { return Catalogs.GetString("$NDM.Core.Accounting.MuPlanDM$RCB"); }
					}

					/// <summary>
					/// Mu Plan Seçmeli DM
					/// </summary>
					public static string MUPLAN_VALIDATIONDM
					{
						// The suffix here is $RC_ACCOUNTING_DM, unlike MUPLAN's $RCB, even though
						// both keys sit under Core.Accounting.
						get { return Catalogs.GetString("$NDM.Core.Accounting.MuPlanValidationDM$RC_ACCOUNTING_DM"); }
					}

					/// <summary>
					/// Mu Plan üst seviye Seçmeli DM
					/// </summary>
					public static string MUPLAN_USETSEV_VALIDATIONDM
					{
						get { return Catalogs.GetString("$NDM.Core.Accounting.MuPlanTopLevelValidationDM$RC_ACCOUNTING_DM"); }
					}

					/// <summary>
					/// Mu Plan üst seviye muavin Seçmeli DM
					/// </summary>
					public static string MUPLAN_USTSEV_MUAVIN_VALIDATIONDM
					{
						// The top-level variant adds "TopLevel" before "Subsidiary" in the key.
						// MUPLAN_MUAVIN_VALIDATIONDM below omits it, so the two differ by that one
						// segment.
						get { return Catalogs.GetString("$NDM.Core.Accounting.MuPlanTopLevelSubsidiaryValidationDM$RC_ACCOUNTING_DM"); }
					}

					/// <summary>
					/// Mu Plan muavin Seçmeli DM
					/// </summary>
					public static string MUPLAN_MUAVIN_VALIDATIONDM
					{
						get { return Catalogs.GetString("$NDM.Core.Accounting.MuPlanSubsidiaryValidationDM$RC_ACCOUNTING_DM"); }
					}
					/// <summary>
					/// Mu Plan Rapor INF_DIFF Seçmeli DM
					/// </summary>
					public static string MUPLAN_INFDIFF_VALIDATION
					{
						get { return Catalogs.GetString("$NDM.Core.Accounting.MuPlanInfDiffValidationDM$RC_ACCOUNTING_DM"); }
					}
                    /// <summary>
                    /// Mu Grup Seçmeli DM
                    /// </summary>
                    public static string MUGRUP
                    {
                        get { return Catalogs.GetString("$NDM.Core.Accounting.MuGrupDM$RCB"); }
                    }

                    /// <summary>
                    /// Mu Plan Seçmeli DM
                    /// </summary>
                    public static string MUPLANEDM
                    {
                        // The summary matches MUPLAN, but the key is MuPlanEDM with the
                        // $RC_ACCOUNTING_DM suffix.
                        get { return Catalogs.GetString("$NDM.Core.Accounting.MuPlanEDM$RC_ACCOUNTING_DM"); }
                    }

					/// <summary>
					/// Mu Plan Liste ekranýndaki grid DM
					/// </summary>
					public static string MUPLAN_GRID
					{
						// The grid key ends in $RCB, while the other MuPlan keys around it end in
						// $RC_ACCOUNTING_DM.
						get { return Catalogs.GetString("$NDM.Core.Accounting.MuPlanGridDM$RCB"); }
					}

                    /// <summary>
                    /// Mu Plan Sube Seçmeli DM
                    /// </summary>
                    public static string MUPLANSUBEDM
                    {
                        get { return Catalogs.GetString("$NDM.Core.Accounting.MuPlanSubeDM$RC_ACCOUNTING_DM"); }
                    }

					/// <summary>
					/// Mu Plan Sube INS,UPD,DEL Seçmeli DM
					/// </summary>
					public static string TBLMUPLANSUBEDM
					{
						// This is the Tbl-prefixed counterpart of MUPLANSUBEDM; the two keys
						// differ only by that prefix.
						get { return Catalogs.GetString("$NDM.Core.Accounting.TblMuPlanSubeDM$RC_ACCOUNTING_DM"); }
					}

					/// <summary>
                    /// Muh. Fiþ Seçmeli DM
					/// </summary>
                    public static string MUHFIS_DM
                    {
                        get { return Catalogs.GetString("$NDM.Core.Accounting.MuhFisDM$RC_ACCOUNTING_DM"); }
                    }

                    /// <summary>
                    /// Muh. Fiþ EKR Seçmeli DM
                    /// </summary>
                    public static string MUHFIS_EKR_DM
                    {
                        get { return Catalogs.GetString("$NDM.Core.Accounting.MuhFisEkrDM$RC_ACCOUNTING_DM"); }
                    }

                    /// <summary>
                    /// Muh. Fiþ EKR Grid Veri Sorgulama Seçmeli DM
                    /// </summary>
                    public static string MUHFIS_EKR_GRIDDM
                    {
                        get { return Catalogs.GetString("$NDM.Core.Accounting.MuhFisEkrGridDM$RC_ACCOUNTING_DM"); }
                    }

                    /// <summary>
					/// Muh. Mas. Seçmeli DM
					/// </summary>
					public static string MUHMAS_DM
					{
						get { return Catalogs.GetString("$NDM.Core.Accounting.MuhMasDM$RC_ACCOUNTING_DM"); }
					}

					/// <summary>
					/// Fatura Muhasebe Fiþi için Mühendislik Çarpanlarý kullanýmý DM
					/// </summary>
					public static string VOUCHER_EDM
					{
						get { return Catalogs.GetString("$NDM.Core.Accounting.VoucherEDM$RC_ACCOUNTING_DM"); }
					}
				}
				#endregion

				#region CostAccounting
				/// <summary>
				/// All three CostAccounting keys end in $RC_COSTACC_DM.
				/// </summary>
				public class CostAccounting : ModuleCatalog
                {
					/// <summary>
					/// Masraf Grubu Seçmeli DM
					/// </summary>
					public static string COST_GROUP_CODE
					{
						// COST_GROUP_CODE requests MaliGrupDM, and MALI_ANAGRUP_DM below requests
						// MaliAnaGDM; the names do not follow the key text.
						get { return Catalogs.GetString("$NDM.Core.CostAccounting.MaliGrupDM$RC_COSTACC_DM"); }
					}

                    /// <summary>
                    /// Mali Ana Grup Seçmeli DM
                    /// </summary>
                    public static string MALI_ANAGRUP_DM
                    {
                        get { return Catalogs.GetString("$NDM.Core.CostAccounting.MaliAnaGDM$RC_COSTACC_DM"); }
                    }

                    /// <summary>
                    /// Masraf Seçmeli DM
                    /// </summary>
                    public static string MASRAF_DM
                    {
                        get { return Catalogs.GetString("$NDM.Core.CostAccounting.MasrafDM$RC_COSTACC_DM"); }
                    }
				}
				#endregion

				#region Budget
				/// <summary>
				/// Every Budget key ends in $RCB. Several property pairs here differ only by a "UI"
				/// prefix that is also present in their keys.
				/// </summary>
				public class Budget : ModuleCatalog
                {
					/// <summary>
					/// Bütçe Master Context
					/// </summary>
					public static string UIBUDGETMASCONTEXT
					{
						// UIButceMasContextDM; BUDGETMASCONTEXT below requests ButceMasContextDM
						// without the UI prefix.
						get { return Catalogs.GetString("$NDM.Core.Budget.UIButceMasContextDM$RCB"); }
					}

					#region MasterContext

					/// <summary>
					/// Bütçe Temel Context Bilgileri
					/// </summary>
					public static string BUDGETMASCONTEXT
					{
						get { return Catalogs.GetString("$NDM.Core.Budget.ButceMasContextDM$RCB"); }
					}

					#endregion

					/// <summary>
					/// Bütçe Bileþen Rol UI login iþ mantýðýna göre DM
					/// </summary>
					public static string UIBUDGETCOMPONENTROLE
					{
						// UIButceBilesenRolDM is distinct from the ButceBilesenRolTraDM key
						// returned by COMPONENTROLSDM.
						get { return Catalogs.GetString("$NDM.Core.Budget.UIButceBilesenRolDM$RCB"); }
					}

					#region Budget Master(ButceMas)

					/// <summary>
					/// Bütçe Master(ButceMas) DM
					/// </summary>
					public static string BUDGETMAS
					{
						get { return Catalogs.GetString("$NDM.Core.Budget.ButceMasDM$RCB"); }
					}

					/// <summary>
					/// UI Bütçe Master(ButceMas) DM
					/// </summary>
					public static string UIBUDGETMAS
					{
						get { return Catalogs.GetString("$NDM.Core.Budget.UIButceMasDM$RCB"); }
					}

					#endregion

					#region Rol Eriþim Tanýmý

					/// <summary>
					/// Bütçe Rol Eriþim Tablosu DM
					/// </summary>
					public static string BUDGETROLS
					{
						get { return Catalogs.GetString("$NDM.Core.Budget.ButceRolTraDM$RCB"); }
					}

					#endregion

					#region Budget Term(ButceDonem)

					/// <summary>
					/// INSERT,UPDATE,DELETE iþlemlerinde bütçe dönemleri geçerlilik kontrollerinin yapýldýðý tablo
					/// </summary>
					public static string TBLBUDGETTERMTRA
					{
						// The Tbl prefix is the only thing separating this key from
						// BUDGETTERMTRA's ButceDonemTraDM.
						get { return Catalogs.GetString("$NDM.Core.Budget.TblButceDonemTraDM$RCB"); }
					}

					/// <summary>
					/// Bütçe dönem tablosu
					/// </summary>
					public static string BUDGETTERMTRA
					{
						get { return Catalogs.GetString("$NDM.Core.Budget.ButceDonemTraDM$RCB"); }
					}

					#endregion

					#region  User Selection Budget Role

					/// <summary>
					/// Kullanýcýya göre seçilebilecek bütçelerin getirildiði ekran DM
					/// </summary>
					public static string USERSELECTIONBUDGETROLEDM
					{
						// BUDGETUSERSELECTIONDM returns this same key. Changing the text here
						// alone makes the two properties stop agreeing.
						get { return Catalogs.GetString("$NDM.Core.Budget.UserSelectionBudgetRoleDM$RCB"); }
					}

					#endregion

					#region Budget Component Context

					/// <summary>
					/// Bütçe Bileþen Context
					/// </summary>
					public static string BUDGETCOMPONENTCONTEXTDM
					{
						get { return Catalogs.GetString("$NDM.Core.Budget.ButceBilesenContextDM$RCB"); }
					}

					/// <summary>
					/// UI Bütçe Bileþen Context
					/// </summary>
					public static string UIBUDGETCOMPONENTCONTEXTDM
					{
						// This is UIButceBilesenContextDM. UIBUDGETCOMPONENTCONTEXT, in the second
						// "Budget Component Context" region, requests UIButceBilesenContextEkrDM,
						// so the two names differ only by "DM" but reach different keys.
						get { return Catalogs.GetString("$NDM.Core.Budget.UIButceBilesenContextDM$RCB"); }
					}

					#endregion

					#region Budget Component Master(ButceBilesenMas)
					
					/// <summary>
					/// Bütçe Bileþen Master(ButceBilesenMas) DM
					/// </summary>
					public static string COMPONENTMASDM
					{
						get { return Catalogs.GetString("$NDM.Core.Budget.ButceBilesenMasDM$RCB"); }
					}

					/// <summary>
					/// UI Bütçe Bileþen Master(ButceBilesenMas) DM
					/// </summary>
					public static string COMPONENTMASDMUI
					{
						get { return Catalogs.GetString("$NDM.Core.Budget.UIButceBilesenMasDM$RCB"); }
					}

					/// <summary>
					/// Bütçe Bileþen Role(ButceBilesenRolTra) DM
					/// </summary>
					public static string COMPONENTROLSDM
					{
						get { return Catalogs.GetString("$NDM.Core.Budget.ButceBilesenRolTraDM$RCB"); }
					}

					/// <summary>
					/// Kullanýcýya göre seçilebilecek bütçelerin getirildiði ekran DM
					/// </summary>
					public static string BUDGETUSERSELECTIONDM
					{
						// This is the same key as USERSELECTIONBUDGETROLEDM, so both properties
						// always return one value. An edit to either key has to be made in both
						// places to keep them equal.
						get { return Catalogs.GetString("$NDM.Core.Budget.UserSelectionBudgetRoleDM$RCB"); }
					}

					/// <summary>
					/// Bütçe Bileþen Dönem Deðerleri Master(BilesenDonemDegerTra) DM
					/// </summary>
					public static string COMPTERMVALUETRA
					{
						get { return Catalogs.GetString("$NDM.Core.Budget.BilesenDonemDegerTraDM$RCB"); }
					}

					#endregion

					#region Budget Component Context
				
					/// <summary>
					/// UI Bütçe Bileþen Context DM
					/// </summary>
					public static string UIBUDGETCOMPONENTCONTEXT
					{
						// The Ekr segment distinguishes this key from UIBUDGETCOMPONENTCONTEXTDM's
						// UIButceBilesenContextDM.
						get { return Catalogs.GetString("$NDM.Core.Budget.UIButceBilesenContextEkrDM$RCB"); }
					}

					#endregion

					#region Butce Param DM

					/// <summary>
					/// Bütçe Parametre DM
					/// </summary>
					public static string BUDGETPARAMDM
					{
						get { return Catalogs.GetString("$NDM.Core.Budget.ButceParamDM$RCB"); }
					}

					/// <summary>
					/// UI Bütçe Parametre DM
					/// </summary>
					public static string UIBUDGETPARAMDM
					{
						get { return Catalogs.GetString("$NDM.Core.Budget.UIButceParamDM$RCB"); }
					}

					#endregion

					#region Butce Kur Tahmin UDM

					/// <summary>
					/// Bütçe Kur Tahmin(TblButceKurTahmin) UDM
					/// </summary>
					public static string BUDGETFXFORECASTMASDM
					{
						// The key carries a Tbl prefix (TblButceKurTahminDM). The UI counterpart
						// below requests UIButceKurTahminDM without it.
						get { return Catalogs.GetString("$NDM.Core.Budget.TblButceKurTahminDM$RCB"); }
					}

					/// <summary>
					/// UI Bütçe Kur Tahmin(TblButceKurTahmin) DM
					/// </summary>
					public static string UIBUDGETFXFORECASTMASDM
					{
						get { return Catalogs.GetString("$NDM.Core.Budget.UIButceKurTahminDM$RCB"); }
					}

					#endregion

					#region Ödeme Plan UDM

					/// <summary>
					/// Ödeme Plan UI DM
					/// </summary>
					public static string UIBUDGETPAYMENTPLANDM
					{
						// UIBUDGETPAYMENTMASDM returns this same key, UIButceOdePlanMasDM, so the
						// two properties are interchangeable and must be changed together.
						get { return Catalogs.GetString("$NDM.Core.Budget.UIButceOdePlanMasDM$RCB"); }
					}

					/// <summary>
					/// Ödeme Plan Master(ButceOdePlanMas) UDM
					/// </summary>
					public static string BUDGETPAYMENTPLANMASDM
					{
						get { return Catalogs.GetString("$NDM.Core.Budget.ButceOdePlanMasDM$RCB"); }
					}

					/// <summary>
					/// Ödeme Plan Master(ButceOdePlanMas) UI DM
					/// </summary>
					public static string UIBUDGETPAYMENTMASDM
					{
						// This key is identical to UIBUDGETPAYMENTPLANDM.
						get { return Catalogs.GetString("$NDM.Core.Budget.UIButceOdePlanMasDM$RCB"); }
					}

					/// <summary>
					/// Ödeme Plan Tra(ButceOdePlanTra) UDM
					/// </summary>
					public static string BUDGETPAYMENTTRADM
					{
						get { return Catalogs.GetString("$NDM.Core.Budget.ButceOdePlanTraDM$RCB"); }
					}

					/// <summary>
					/// Ödeme Plan Tra(ButceOdePlanTra) UDM
					/// </summary>
					public static string UIBUDGETPAYMENTTRADM
					{
						// The summary matches BUDGETPAYMENTTRADM, but this key has the UI prefix
						// and is a separate entry.
						get { return Catalogs.GetString("$NDM.Core.Budget.UIButceOdePlanTraDM$RCB"); }
					}

					#endregion

					#region Butce Bilesen Agac DM
					/// <summary>
					/// Bilesen agacinin elde edildigi SQL sorgusu
					/// </summary>
					public static string BUDGETCOMPONENTTREE
					{
						// The summary describes this as a SQL query for the component tree. Here
						// it is still only a key string handed to Catalogs.GetString.
						get { return Catalogs.GetString("$NDM.Core.Budget.ButceBilesenAgacDM$RCB"); }
					}

					#endregion
				}
				#endregion

				#region CRM
				/// <summary>
				/// Every CRM key ends in $RCB. The casing of the key text varies between neighbours
				/// (CRM, Crm, all capitals), and each string is passed exactly as written, so copy
				/// a key rather than retype it.
				/// </summary>
				public class CRM : ModuleCatalog
                {
                    /// <summary>
                    /// CRM Anket Grup
                    /// </summary>
                    public static string CRM_SURVEYCATEGORY
                    {
                        get { return Catalogs.GetString("$NDM.Core.CRM.CRMAnkGrupDM$RCB"); }
                    }

                    /// <summary>
                    /// CRM Anket Grup
                    /// </summary>
                    public static string CRM_SURVEYCATEGORYEXTENDED
                    {
                        // Both this and CRM_SURVEYCATEGORY carry the summary "CRM Anket Grup". The
                        // EXTENDED name maps to the UI-prefixed key UICRMAnkGrupDM.
                        get { return Catalogs.GetString("$NDM.Core.CRM.UICRMAnkGrupDM$RCB"); }
                    }

					/// <summary>
					/// CRM Sikayet Grup
					/// </summary>
					public static string CRM_COMPLAINTGROUP
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMSkyGrupDM$RCB"); }
					}

					/// <summary>
					/// CRM Anket Ýçerik Grup
					/// </summary>
					public static string CRM_SURVEYCONTENTGROUP
					{
						// AnketIcerikGrupDM is a separate key from the survey content keys further
						// down (UICRMANKICERIKDM, CRMANKICERIKEDM).
						get { return Catalogs.GetString("$NDM.Core.CRM.AnketIcerikGrupDM$RCB"); }
					}
					
					/// <summary>
					/// CRM Sikayet Sum Grup
					/// </summary>
					public static string CRM_COMPLAINTSUMGROUP
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.ComplaintSumDM$RCB"); }
					}

					/// <summary>
					/// CRM Sikayet detaylý Sum Grup
					/// </summary>
					public static string CRM_COMPLAINTSUMSCRGROUP
					{
						// ComplaintSumScrDM differs from CRM_COMPLAINTSUMGROUP's ComplaintSumDM by
						// the Scr segment only.
						get { return Catalogs.GetString("$NDM.Core.CRM.ComplaintSumScrDM$RCB"); }
					}

					/// <summary>
					/// Crm Ortak Parametreler için bir Seçilebilir DM
					/// </summary>
					public static string CRM_PARAM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMParamDM$RCB"); }
					}

                    /// <summary>
                    /// CRM Fýrsat
                    /// </summary>
                    public static string CRM_CRMOPPORTUNITY
                    {
                        get { return Catalogs.GetString("$NDM.Core.CRM.CRMFirsatDM$RCB"); }
                    }

                    /// <summary>
                    /// yeni Firsat Ekrani DM
                    /// </summary>
                    public static string CRM_CRMOPPORTUNITYSEC
                    {
                        // The SEC name maps to CRMFirsatSecDM, while CRM_CRMOPPORTUNITY requests
                        // CRMFirsatDM.
                        get { return Catalogs.GetString("$NDM.Core.CRM.CRMFirsatSecDM$RCB"); }
                    }

                    /// <summary>
                    /// MonitoringOpportunity Ekrani DM
                    /// </summary>
                    public static string CRM_MONITORINGOPPORTUNITY
                    {
                        // Although the name says monitoring, the key requested is UICRMFirsatDM,
                        // the UI-prefixed form of CRMFirsatDM.
                        get { return Catalogs.GetString("$NDM.Core.CRM.UICRMFirsatDM$RCB"); }
                    }

                    /// <summary>
                    /// CRM Fýrsat Satýþ Deðerleri
                    /// </summary>
                    public static string CRM_SALEVALSUM
                    {
                        // This key is written entirely in capitals apart from the trailing "DM"
                        // and the $RCB suffix.
                        get { return Catalogs.GetString("$NDM.Core.CRM.CRMFIRSATSALESUMDM$RCB"); }
                    }

                    /// <summary>
                    /// CRM Kullanilan Para Birimleri DM
                    /// </summary>
                    public static string CRM_KULLANP
                    {
                        get { return Catalogs.GetString("$NDM.Core.CRM.CRMKullanpDM$RCB"); }
                    }

                    /// <summary>
                    /// Potansiyel Musteri DM
                    /// </summary>
                    public static string CRM_CRMCANDIDATE
                    {
                        get { return Catalogs.GetString("$NDM.Core.CRM.CRMAdayDM$RCB"); }
                    }

                    /// <summary>
                    /// Yeni Potansiyel Müþteri yaratma ekraný DM
                    /// </summary>
                    public static string CRM_CRMCANDIDATESEC
                    {
                        get { return Catalogs.GetString("$NDM.Core.CRM.CRMAdaySecDM$RCB"); }
                    }

                    /// <summary>
                    /// Potansiyel Müþteri liste ekranýndaki veriyi gösteren tablodaki DyY DM
                    /// </summary>
                    public static string CRM_CRMCANDIDATETABLE
                    {
                        // The TBL-prefixed candidate key; CRM_CRMCANDIDATE and CRM_CRMCANDIDATEUI
                        // request CRMAdayDM and UICRMAdayDM.
                        get { return Catalogs.GetString("$NDM.Core.CRM.TBLCRMAdayDM$RCB"); }
                    }

                    /// <summary>
                    /// Potansiyel Müþteri UI DyY DM
                    /// </summary>
                    public static string CRM_CRMCANDIDATEUI
                    {
                        get { return Catalogs.GetString("$NDM.Core.CRM.UICRMAdayDM$RCB"); }
                    }

                    /// <summary>
                    /// Satýþ aktiviteleri için 
                    /// </summary>
                    public static string CRM_TBLCRMSATAKT
                    {
                        get { return Catalogs.GetString("$NDM.Core.CRM.TBLCRMSatAktDM$RCB"); }
                    }

                    /// <summary>
                    /// Galileo modeli CRM Satýþ Aktiviteleri Ince Asama
                    /// </summary>
                    public static string CRM_CRMSATAKT
                    {
                        get { return Catalogs.GetString("$NDM.Core.CRM.CRMSatAktDM$RCB"); }
                    }

                    /// <summary>
                    /// Galileo modeli CRM Tum Asamalar
                    /// </summary>
                    public static string CRM_CRMTUMSATAKT
                    {
                        // The key has a Sec segment (CRMTumSatAktSecDM) that the property name
                        // does not show. CRM_UICRMTUMSATAKT requests UICRMTumSatAktDM without it.
                        get { return Catalogs.GetString("$NDM.Core.CRM.CRMTumSatAktSecDM$RCB"); }
                    }

                    /// <summary>
                    /// Galileo modeli CRM Satýþ Aktiviteleri Ekran Yansýmalý
                    /// </summary>
                    public static string CRM_CRMSATAKTEXTENDED
                    {
                        get { return Catalogs.GetString("$NDM.Core.CRM.UICRMSatAktDM$RCB"); }
                    }

                    /// <summary>
                    /// Galileo modeli CRM Tum Satis Aktiviteleri Ekran Yansýmalý
                    /// </summary>
                    public static string CRM_UICRMTUMSATAKT
                    {
                        get { return Catalogs.GetString("$NDM.Core.CRM.UICRMTumSatAktDM$RCB"); }
                    }

                    /// <summary>
                    /// CRM Cari Kayýt secmeli DM
                    /// </summary>
                    public static string CRM_CRMCARIKAYIT
                    {
                        get { return Catalogs.GetString("$NDM.Core.CRM.CRMCaSabitDM$RCB"); }
                    }

                    /// <summary>
                    /// CRM Cari Kayýt (TBLCRMCaSabit sorgusu iþlem branþý atanmýþ olanlarý dönüyordu) secmeli DM
                    /// </summary>
                    public static string CRM_TBLCRMCASABIT
                    {
                        // The TBL prefix is what separates this key from CRM_CRMCARIKAYIT's
                        // CRMCaSabitDM.
                        get { return Catalogs.GetString("$NDM.Core.CRM.TBLCRMCaSabitDM$RCB"); }
                    }

                    #region SIKAYET
                    /// <summary>
                    /// CRM Sikayet DM
                    /// </summary>
                    public static string CRM_COMPLAINTDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMSkySabitDM$RCB"); }
					}

					/// <summary>
					/// CRM Sikayet EK DM
					/// </summary>
					public static string CRM_COMPLAINTEXTENDEDDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMSkySabitEkDM$RCB"); }
					}

					/// <summary>
					/// CRM Sikayet EK Table DM
					/// </summary>
					public static string CRM_COMPLAINTEXTENDEDTBLDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.TBLCRMSkySabitEkDM$RCB"); }
					}

					/// <summary>
					/// CRM Sikayet UI LookupEditor DM
					/// </summary>
					public static string CRM_COMPLAINTSCRDM
					{
						// CRM_COMPLAINTSCRDM returns the UI-prefixed key even though its name ends
						// in SCR, not UI.
						get { return Catalogs.GetString("$NDM.Core.CRM.UICRMSkySabitDM$RCB"); }
					}

					/// <summary>
					/// CRM Sikayet Müþteri Temsilcisi sorgusu
					/// </summary>
					public static string CRM_COMPLAINTCUSTREPRESENTATIVE
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.ComplaintCustRepresentativeDM$RCB"); }
					}

					/// <summary>
					/// CRM Sikayet giren Müþteri Temsilcisi sorgusu
					/// </summary>
					public static string CRM_COMPLAINTBYCUSTREPRESENTATIVE
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.ComplaintByCustRepresentativeDM$RCB"); }
					}

					/// <summary>
					/// CRM Sikayet Detay DM
					/// </summary>
					public static string CRM_COMPLAINTACTIVITYDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMSkyAktDM$RCB"); }
					}

					/// <summary>
					/// CRM Sikayet Detay EK DM
					/// </summary>
					public static string CRM_COMPLAINTACTIVITYEXTENDEDDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMSkyAktEkDM$RCB"); }
					}

					/// <summary>
					/// CRM Sikayet Detay EK Table DM
					/// </summary>
					public static string CRM_COMPLAINTACTIVITYEXTENDEDTBLDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.TBLCRMSkyAktEkDM$RCB"); }
					}

					/// <summary>
					/// CRM Sikayet Detay UI LookupEditor DM
					/// </summary>
					public static string CRM_COMPLAINTACTIVITYUIDM
					{
						// CRM_COMPLAINTACTIVITYUIDM requests UICRMSkyAktDM.
						// CRM_COMPLAINTACTIVITYUI, further down, requests
						// CRMComplaintActivityScrDM, so dropping "DM" from the name switches to an
						// unrelated key.
						get { return Catalogs.GetString("$NDM.Core.CRM.UICRMSkyAktDM$RCB"); }
					}

					/// <summary>
					/// CRM Sikayet Detay Tip LookupEditor DM
					/// </summary>
					public static string CRM_COMPLAINTACTIVITYTYPEDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMSkyAktTipDM$RCB"); }
					}

					/// <summary>
					/// CRM Sikayet Detay Delege DM
					/// </summary>
					public static string CRM_COMPLAINTDELEGATEDM
					{
						// The delegate keys spell out Sikayet, while the other complaint keys use
						// the short form Sky.
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMSikayetDelegeDM$RCB"); }
					}

					/// <summary>
					/// CRM Sikayet UI Detay Delege LookupEditor DM
					/// </summary>
					public static string CRM_COMPLAINTDELEGATESCRDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.UICRMSikayetDelegeDM$RCB"); }
					}

					/// <summary>
					/// CRM Sikayet Durum DM
					/// </summary>
					public static string CRM_COMPLAINTSTATUSDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMSkyDurumDM$RCB"); }
					}
					#endregion

					/// <summary>
					/// CRM Müþteri temsilcisi ve müþteri iliþkisi UI
					/// </summary>
					public static string CRM_UICUSTREPRESANTREL
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.UICustRepresantRelDM$RCB"); }
					}

					/// <summary>
					/// CRM Müþteri temsilcisi ve müþteri iliþkisi
					/// </summary>
					public static string CRM_CUSTREPRESANTREL
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.CustRepresantRelDM$RCB"); }
					}

					/// <summary>
                    /// sabit cari kart ile ayný iþlevli scale. Potansiyel Müþteri ve Fýrsat ilþikilendirmek için.
					/// </summary>
                    public static string CRM_CUSTOMERCANDOPP
                    {
                        get { return Catalogs.GetString("$NDM.Core.CRM.CRMCariAdayFirsatDM$RCB"); }
                    }

					/// <summary>
                    /// sabit cari kart ile ayný iþlevli scale. Potansiyel Müþteri ve Fýrsat ilþikilendirmek için.
					/// </summary>
                    public static string CRM_CUSTOMERCANDOPPUI
                    {
                        // The summary is the same as CRM_CUSTOMERCANDOPP; the only difference in
                        // the key is the UI prefix.
                        get { return Catalogs.GetString("$NDM.Core.CRM.UICRMCariAdayFirsatDM$RCB"); }
                    }

                    /// <summary>
					/// Satýþ Aktivite Tipleri
					/// </summary>
					public static string CRM_SATAKTTIPDM
					{
						// The key is written as CRMSATAKTTIPDM, in capitals, unlike the mixed-case
						// CRMSatAktDM used by CRM_CRMSATAKT.
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMSATAKTTIPDM$RCB"); }
					}

                        #region TopLu Mail Gönderme

          
                    /// <summary>
                    /// Müþteri E-Mail Bilgilerini Dönderen DM
                    /// </summary>
                    public static string CRM_CUSTOMEREMAIL
                    {
                        get { return Catalogs.GetString("$NDM.Core.CRM.CRMCariEmailDM$RCB"); }
                    }

                    /// <summary>
                    /// Müþteri Ýrtibat Bilgilerini Dönderen DM
                    /// </summary>
                    public static string CRM_CUSTOMERCONTACTS
                    {
                        get { return Catalogs.GetString("$NDM.Core.CRM.MusteriIrtibatDM$RCB"); }
                    }

                        #endregion
                        #region Pazarlama Aktivitesi 

                    /// <summary>
					/// Pazarlama Aktivitesi DM
					/// </summary>
					public static string CRM_MARKETINGACTIVITYDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMPazAktDM$RCB"); }
					}

                    /// <summary>
					/// Pazarlama Aktivitesi  Alt DM
					/// </summary>
					public static string CRM_MARKETINGACTIVITYNOTESDM
                    {
                        // CRM_PAZALTAKTDM, declared later under a summary about activity types,
                        // returns this same key, CRMPazAltAktDM. Both properties change together
                        // or diverge.
                        get { return Catalogs.GetString("$NDM.Core.CRM.CRMPazAltAktDM$RCB"); }
                    }

						#endregion
					/// <summary>
					/// CRM Müþteri Temsilcisi Fatura UDM
					/// </summary>
					public static string CRM_CRMINVOICE
					{
						// The name mentions invoices; the key requested is UICRMFatuIrsDM.
						get { return Catalogs.GetString("$NDM.Core.CRM.UICRMFatuIrsDM$RCB"); }
					}

					/// <summary>
					/// CRM Hedef
					/// </summary>
					public static string CRM_CRMTARGET
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMHedefDM$RCB"); }
					}

					/// <summary>
					/// UI CRM Hedef
					/// </summary>
					public static string CRM_UICRMTARGET
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.UICRMHedefDM$RCB"); }
					}
					/// <summary>
					/// UI CRM Ürün Hedef
					/// </summary>
					public static string CRM_UICRMPRODUCTTARGET
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.UICRMUrunHedefDM$RCB"); }
					}
					/// <summary>
					/// CRM Anket Ýçerik DM
					/// </summary>
					public static string CRM_SURVEYCONTENT
					{
						// This name has no UI in it, yet the key is UICRMANKICERIKDM.
						// CRM_SURVEYCONTENTEDM below requests CRMANKICERIKEDM.
						get { return Catalogs.GetString("$NDM.Core.CRM.UICRMANKICERIKDM$RCB"); }
					}

					/// <summary>
					/// CRM Anket Ýçerik EDM
					/// </summary>
					public static string CRM_SURVEYCONTENTEDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMANKICERIKEDM$RCB"); }
					}
					/// <summary>
					/// CRM Anket Ýçerik Bilgi DM
					/// </summary>
					public static string CRM_SURVEYCONTENTINFODM
					{
						// The Bilgi keys use the mixed-case CRMAnketIcerik spelling, unlike the
						// capitalised CRMANKICERIK keys just above.
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMAnketIcerikBilgiDM$RCB"); }
					}
					/// <summary>
					/// CRM Anket Ýçerik Bilgi EDM
					/// </summary>
					public static string CRM_SURVEYCONTENTINFOEDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMAnketIcerikBilgiEDM$RCB"); }
					}
					/// <summary>
					/// CRM Anket Sabit Bilgi DM
					/// </summary>
					public static string CRM_SURVEYDEFDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMAnkSabitDM$RCB"); }
					}
					/// <summary>
					/// UI CRM Anket Sabit Bilgi DM
					/// </summary>
					public static string CRM_UISURVEYDEFDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.UICRMAnkSabitDM$RCB"); }
					}


					/// <summary>
					/// AnketId Bilgi DM
					/// </summary>
					public static string CRM_UISURVEYPARTICIPIANTDM
					{
						// The participant and definition keys share the UICRMAnkSabit stem and
						// differ in the segment before EkrDM.
						get { return Catalogs.GetString("$NDM.Core.CRM.UICRMAnkSabitKatilimciEkrDM$RCB"); }
					}

					/// <summary>
					/// CRM Anket Master Tablosu definition girilen alanlar bilgi save/update/delete iþlemleri
					/// </summary>
					public static string CRM_UISURVEYMASTERDEFINITIONDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.UICRMAnkSabitDefinitionEkrDM$RCB"); }
					}

					/// <summary>
					/// CRM Anket Sabit OTR DM
					/// </summary>
					public static string CRM_SURVEYDEFOTRDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMAnkSabitOtrDM$RCB"); }
					}
					
					/// <summary>
					/// CRM Anket Seçenek DM
					/// </summary>
					public static string CRM_SURVEYCONTENTOPTION
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMANKSECENEKDM$RCB"); }
					}

					/// <summary>
					/// CRM Sikayet Aktivitesi UI Scr DM
					/// </summary>
					public static string CRM_COMPLAINTACTIVITYUI
					{
						// This requests CRMComplaintActivityScrDM, not the UICRMSkyAktDM key
						// behind CRM_COMPLAINTACTIVITYUIDM.
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMComplaintActivityScrDM$RCB"); }
					}
					/// <summary>
					/// CRM Anket Cevap Mas DM
					/// </summary>
					public static string CRM_SURVEYANSWERMASDM
					{
						// The Mas keys mix casing: CrmAnkCevapMasDM here, CRMAnkCevapMasEDM below
						// and UICrmAnkCevapMasDM after it. Each is passed exactly as written.
						get { return Catalogs.GetString("$NDM.Core.CRM.CrmAnkCevapMasDM$RCB"); }
					}
					/// <summary>
					/// CRM Anket Cevap Mas EDM
					/// </summary>
					public static string CRM_SURVEYANSWERMASEDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMAnkCevapMasEDM$RCB"); }
					}
					/// <summary>
					/// UI CRM Anket Cevap Mas DM
					/// </summary>
					public static string CRM_UISURVEYANSWERMASDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.UICrmAnkCevapMasDM$RCB"); }
					}
					/// <summary>
					/// CRM Anket Cevap Tra DM
					/// </summary>
					public static string CRM_SURVEYANSWERTRADM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.CrmAnkCevapTraDM$RCB"); }
					}
					/// <summary>
					/// CRM Þablon DM
					/// </summary>
					public static string CRM_SABLONDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMSablonDM$RCB"); }
					}
					/// <summary>
					/// CRM Anket DM
					/// </summary>
					public static string CRM_SURVEYDM
					{
						// CRMANKDM is distinct from the CRMAnkSabitDM key behind CRM_SURVEYDEFDM.
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMANKDM$RCB"); }
					}
					#region Galileo Specific

					/// <summary>
					/// CRM Satýþ Aþamasý metnini getiren DM
					/// </summary>
					public static string CRM_SATASAMASIDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMSatAsamasiDM$RCB"); }
					}

					/// <summary>
					/// CRM Kayýp nedeni bilgilerini getiren DM
					/// </summary>
					public static string CRM_KAYIPNEDENDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMKayipNedenDM$RCB"); }
					}
					#endregion

					/// <summary>
					/// UI Cari Durum DM
					/// </summary>
					public static string CRM_UICARICRMDURUMDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.UICariCRMDurumDM$RCB"); }
					}
					
					/// <summary>
					/// UI Cari Durum ALL Seçen DM
					/// </summary>
					public static string CRM_UICARICRMDURUMALLSECDM
					{
						// ALLSEC and SEC distinguish these two keys from UICariCRMDurumDM above;
						// all three are separate entries.
						get { return Catalogs.GetString("$NDM.Core.CRM.UICariCRMDurumALLSECDM$RCB"); }
					}

					/// <summary>
					/// UI Cari Durum Seçen DM
					/// </summary>
					public static string CRM_UICARICRMDURUMSECDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.UICariCRMDurumSECDM$RCB"); }
					}

					/// <summary>
					/// CRM Pazarlama Aktivitesi Tip DM
					/// </summary>
					public static string CRM_PAZAKTTIPDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMPazAktTipDM$RCB"); }
					}
					/// <summary>
					/// CRM Pazarlama Alt Aktivitesi Tip DM
					/// </summary>
					public static string CRM_PAZALTAKTDM
					{
						// This is the same key as CRM_MARKETINGACTIVITYNOTESDM, so both properties
						// always return one value.
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMPazAltAktDM$RCB"); }
					}
					/// <summary>
					/// CRM Forecast DM
					/// </summary>
					public static string CRM_FORECASTDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMForecastDM$RCB"); }
					}

					/// <summary>
					/// CRM Pazarlama Aktivitesi Ekran DM 
					/// </summary>
					public static string CRM_MARKETINGACTIVITYSCRDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.UICRMPazAktDM$RCB"); }
					}

					/// <summary>
					/// CRM Pazarlama Alt Aktivitesi Ekran DM
					/// </summary>
					public static string CRM_MARKETINGACTIVITYNOTESCRDM
					{
						// The UI-prefixed form of CRMPazAltAktDM; the two are separate keys.
						get { return Catalogs.GetString("$NDM.Core.CRM.UICRMPazAltAktDM$RCB"); }
					}

					/// <summary>
					/// Tum Cari Kokeninden gelen  VE CRM DE KUllanýcýnýn yetkili olduðu Cari Kökenleri Getiren DM
					/// </summary>
					public static string CRM_TUMCASABITSEC
					{
						// TumCaSabitSecDM carries no CRM prefix in the key even though it sits
						// under Core.CRM.
						get { return Catalogs.GetString("$NDM.Core.CRM.TumCaSabitSecDM$RCB"); }
					}

                    /// <summary>
                    /// Galileo 1:1 müsterim modulu Seçmeli DM
                    /// </summary>
                    public static string CRM_MYCUSTOMERDM
                    {
                        get { return Catalogs.GetString("$NDM.Core.CRM.CRMMyCustomerDM$RCB"); }
                    }

					/// <summary>
					/// Galileo 1:1 müsterim modulu, ayarlar sayfasý için Tablo
					/// </summary>
					public static string CRM_MUSTERIMAYARLARDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.MusterimAyarlarDM$RCB"); }
					}

					/// <summary>
					/// Galileo 1:1 müsterim modulu, ayarlar sayfasý için UI LookupEditor
					/// </summary>
					public static string CRM_UIMUSTERIMAYARLARDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.UIMusterimAyarlarDM$RCB"); }
					}

					/// <summary>
					/// Galileo 1:1 müsterim modulu, ayarlar Sync Settings
					/// </summary>
					public static string CRM_SYNCSETTINGSDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.CRMSyncSettingsDM$RCB"); }
					}
					/// <summary>
					/// CRM Wizard 
					/// </summary>
					public static string CRM_UICRMWIZARDATADM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.UICrmWizardDataDM$RCB"); }
					}

					#region CRMAdayUrun
					/// <summary>
					/// The candidate and opportunity product keys use Urun in the key where the
					/// property names say INVENTORY. The UI forms further down add only the UI
					/// prefix.
					/// </summary>
					public static string CRM_CANDIDATE_INVENTORY
                    {
                        get { return Catalogs.GetString("$NDM.Core.CRM.CRMAdayUrunDM$RCB"); }
                    }
					#endregion
					
					#region CRMFirsatUrun
					public static string CRM_OPPORTUNITY_INVENTORY
                    {
                        get { return Catalogs.GetString("$NDM.Core.CRM.CRMFirsatUrunDM$RCB"); }
                    }
					#endregion

					#region CRMAday_ExtendedDM
					public static string CRM_CRMCANDIDATE_EXTENDED
                    {
                        get { return Catalogs.GetString("$NDM.Core.CRM.CRMAdayEDM$RCB"); }
                    }
                    #endregion

					#region CRMURUN_MASTER_DM
					public static string CRM_INVENTORY_MASTERDM
                    {
                        // CRM_INVENTORY_MASTERDM maps to CRMSTSABITDM.
                        get { return Catalogs.GetString("$NDM.Core.CRM.CRMSTSABITDM$RCB"); }
                    }
                    #endregion

					#region UICrmAdayUrun_DM
					public static string CRM_UICANDIDATEINVENTORYDM
                    {
                        get { return Catalogs.GetString("$NDM.Core.CRM.UICRMAdayUrunDM$RCB"); }
                    }
					#endregion

					#region UICrmFirsatUrun_DM
					public static string CRM_UIOPPORTUNITYINVENTORYDM
					{
						get { return Catalogs.GetString("$NDM.Core.CRM.UICRMFirsatUrunDM$RCB"); }
					}
					#endregion
				}
				#endregion

				#region B2B
				/// <summary>
				/// Some B2B keys carry an extra path segment, .Reports. or .LookUpCatalog., after
				/// Core.B2B. The class has no matching nesting, so the segment must come from the
				/// key text, not from the property's location.
				/// </summary>
				public class B2B : ModuleCatalog
                {
					#region Report
					/// <summary>
					/// Çek / Senet Grafik DM
					/// </summary>
					public static string CHECK_PNOTE_GRAPHIC_DM
					{
						// This key sits under Core.B2B.Reports, so the key path has one more level
						// than the class nesting.
						get { return Catalogs.GetString("$NDM.Core.B2B.Reports.CheckpNoteGraphicDM$RCB"); }
					}

					/// <summary>
					/// Ürün Satýþ Grafik DM
					/// </summary>
					public static string PRODUCT_SALES_GRAPHIC
					{
						get { return Catalogs.GetString("$NDM.Core.B2B.Reports.ProductSalesGraphicDM$RCB"); }
					}

					/// <summary>
					/// ENet Program Parametreleri DM
					/// </summary>
					public static string PRGENETPRM_DM
					{
						// Although it is declared inside the Report region, this key has no
						// .Reports. segment. The region markers do not change the key text.
						get { return Catalogs.GetString("$NDM.Core.B2B.PrgENetPrmDM$RCB"); }
					}

					/// <summary>
					/// ENet Kullanici Kisit DM
					/// </summary>
					public static string ENETKULKISIT_DM
					{
						get { return Catalogs.GetString("$NDM.Core.B2B.ENetKulKisitDM$RCB"); }
					}

					/// <summary>
					/// Bayi A/R raporunun grafiksel gösterimi DM
					/// </summary>
					public static string CURRENT_ACCOUNT_GRAPIC_DM
					{
						get { return Catalogs.GetString("$NDM.Core.B2B.Reports.CurrAccountGraphicDM$RCB"); }
					}
					#endregion

					#region FAT_ACCR_GRAFIK (3Ayýn Açýk Hesap Özeti)

					/// <summary>
					/// Faturalanmayan Satýþ - Alým Ýrsaliyeleri/3 Ayýn Açýk Hesap Özeti Baðlý Bilgi Widgetý DM
					/// </summary>
					public static string OPEN_ACCOUNTS_GRAPHIC
                    {
                        get { return Catalogs.GetString("$NDM.Core.B2B.Reports.OpenAccountsGraphicDM$RCB"); }
                    }

					#endregion

					#region Katalog

					/// <summary>
					/// Katalog Liste DM
					/// </summary>
					public static string CATALOG_DM
                    {
                        // The catalog keys sit under Core.B2B.LookUpCatalog, a segment not
                        // reflected in the class nesting.
                        get { return Catalogs.GetString("$NDM.Core.B2B.LookUpCatalog.CatalogDM$RCB"); }
                    }

                    /// <summary>
					/// Katalog Detým DM
					/// </summary>
                    public static string CATALOG_DISPLAY_DM
                    {
                        get { return Catalogs.GetString("$NDM.Core.B2B.LookUpCatalog.CatalogDisplayDM$RCB"); }
                    }
					/// <summary>
					/// Stok Secme DM 
					/// </summary>
					public static string B2B_INV_MASTER
					{
						// Declared in the Katalog region, yet the key is directly under Core.B2B
						// without the LookUpCatalog segment.
						get { return Catalogs.GetString("$NDM.Core.B2B.B2BSTOKANADM$RCB"); }
					}

					/// <summary>
					/// B2B Siparis Detay DM 
					/// </summary>
					public static string B2B_ORDER_STATUS
					{
						get { return Catalogs.GetString("$NDM.Core.B2B.B2BOrderStatusDM$RCB"); }
					}

					#endregion
				}
				#endregion

				#region Check and Promissory Notes
				public partial class CheckPromissoryNotes : ModuleCatalog
				{
					/// <summary>
					/// Müþteri Senet DM (BA-BS)
					/// </summary>
					public static string MSENDM
					{
						// Each customer (M) and bank (B) cheque and note key has a UI-prefixed
						// twin below. All of them end in $RCB, and the key path uses the same
						// CheckPromissoryNotes segment as the class name.
						get { return Catalogs.GetString("$NDM.Core.CheckPromissoryNotes.MSenDM$RCB"); }
					}

					/// <summary>
					/// Müþteri Çek DM (BA-BS)
					/// </summary>
					public static string MCEKDM
					{
						get { return Catalogs.GetString("$NDM.Core.CheckPromissoryNotes.MCekDM$RCB"); }
					}

					/// <summary>
					/// Banka Senet DM (BA-BS)
					/// </summary>
					public static string BSENDM
					{
						get { return Catalogs.GetString("$NDM.Core.CheckPromissoryNotes.BSenDM$RCB"); }
					}

					/// <summary>
					/// Banka Çek DM (BA-BS)
					/// </summary>
					public static string BCEKDM
					{
						get { return Catalogs.GetString("$NDM.Core.CheckPromissoryNotes.BCekDM$RCB"); }
					}

					/// <summary>
					/// Müþteri Senet LookupEditorDM (BA-BS)
					/// </summary>
					public static string UIMSENDM
					{
						// The UI variants differ from the keys above only by the UI prefix. The
						// summaries call them LookupEditor DMs.
						get { return Catalogs.GetString("$NDM.Core.CheckPromissoryNotes.UIMSenDM$RCB"); }
					}

					/// <summary>
					/// Müþteri Çek LookupEditorDM (BA-BS)
					/// </summary>
					public static string UIMCEKDM
					{
						get { return Catalogs.GetString("$NDM.Core.CheckPromissoryNotes.UIMCekDM$RCB"); }
					}

					/// <summary>
					/// Banka Senet LookupEditorDM (BA-BS)
					/// </summary>
					public static string UIBSENDM
					{
						get { return Catalogs.GetString("$NDM.Core.CheckPromissoryNotes.UIBSenDM$RCB"); }
					}

					/// <summary>
					/// Banka Çek LookupEditorDM (BA-BS)
					/// </summary>
					public static string UIBCEKDM
					{
						get { return Catalogs.GetString("$NDM.Core.CheckPromissoryNotes.UIBCekDM$RCB"); }
					}
				}
				#endregion
			}
			#endregion
		}
    }
}
