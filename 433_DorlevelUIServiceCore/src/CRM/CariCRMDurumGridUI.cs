/*
 * Builds a grid over UICariCRMDurumPOPS with thirteen columns and CustomerCode as its only order
 * column, plus a helper that fetches the next customer code. GridColumns and GridOrderColumns are
 * lazy iterators that look up properties by name in NECOPOPS, and GetNextCustomerCode repeats the
 * call made by CRMCustomerRegistrationUI.
 */
using System.Collections;
using System.Collections.Generic;
using Dorlevel.UIService.Common;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using static Dorlevel.Catalog.Catalogs.DM;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Core.UI.Actions;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    public class CariCRMDurumGridUI : InputGridNECOUI<UICariCRMDurumPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get 
            {
                return Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_UICARICRMDURUMDM;

            }
        }

        public override LanguageResource Caption
        {
            get 
            {
                return new LanguageResource((int)ModuleKind.CRM, (int)LanguageLabels.Cari_CRM_Durum_Listesi);

            }
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Yields thirteen columns in this fixed order, starting with SelectCustomer, and
                // looks them up again on each enumeration.
                yield return this.NECOPOPS["SelectCustomer"];
                yield return this.NECOPOPS["CustomerCode"];
                yield return this.NECOPOPS["CustomerName"];
                yield return this.NECOPOPS["LastStatusAsString"];
                yield return this.NECOPOPS["CustomerPhone"];
                yield return this.NECOPOPS["Fax"];
                yield return this.NECOPOPS["CurrentAddress"];
                yield return this.NECOPOPS["CurrentDistrict"];
                yield return this.NECOPOPS["CustomerProvince"];
                yield return this.NECOPOPS["CountryCode"];
                yield return this.NECOPOPS["ZipCode"];
                yield return this.NECOPOPS["TaxDept"];
                yield return this.NECOPOPS["TaxNumber"];
                yield break;
            }


        }


        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // CustomerCode is the single order column, so no secondary key is supplied.
                yield return this.NECOPOPS["CustomerCode"];
                yield break;
            }

           
           
        }


        /// <summary>
        /// Bir sonraki cari kodunu getirir
        /// </summary>
        public string GetNextCustomerCode()
        {
            // This is the same InvokeBll call, with the same arguments, as
            // CRMCustomerRegistrationUI.GetNextCustomerCode, so both screens send the same
            // request.
            object result = this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRMCommonBLL, "GetNextIncrementalField", Dorlevel.DAL.Core.CRM.CRMIncrementalField.Customer, string.Empty);
            // Unassigned results become an empty string, never null.
            return RCCoreLib.Assigned(result) ? result.ToString() : string.Empty;
        }





    }

}
