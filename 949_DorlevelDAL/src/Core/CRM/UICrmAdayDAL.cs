/*
 * Adds two image-button columns to UICrmAdayFirsatBaseDAL under CRMADAYEKR. It pairs KOD with
 * ADAYKOD and names the CRMYENIALAN custom-field tables.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    [NECODALAlterFieldNameClass("KOD", "ADAYKOD")]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMADAYEKR", "CRMADAYEKR", new int[] { 0 })]
    [RCDesc(0, "UICRMADAY")]
    [CustomFieldInfo("CRMYENIALAN", "CRMYENIALANDEGER", "CRMYENIALANTABLO", "TBLCRMADAY")]
    public class UICrmAdayDAL : UICrmAdayFirsatBaseDAL
    {
        // The getter always returns an empty string. The attribute supplies the image, the action
        // name and the argument, which is ADAYKOD and CARI_KOD joined by a comma.
        [ImgButtonExpression(200, "SELECTLEAD", "'NImages/go.png'", "'SELECTLEAD'", "ADAYKOD+','+CARI_KOD")]
        public string SelectLead
        {
            get { return String.Empty; }
        }

        // Unlike SelectLead, this attribute passes no separate name string, only four arguments.
        [ImgButtonExpression(249, "'NImages/go.png'", "'SELECTLEADRECORD'", "ADAYKOD+','+CARI_KOD")]
        public string SelectLeadRecord
        {
            get { return String.Empty; }
        }
    }
}
