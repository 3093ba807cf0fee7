/*
 * Adds the currency name shown on screen to the budget component context row and keeps every base
 * field.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Budget
{
    /// <summary>
    /// A screen class over the BUTCEBILESENCONTEXTEKR view. It keeps the base key,
    /// BILESEN_ID.
    /// </summary>
    [Serializable]
    [RCDesc(0, "BUTCEBILESENCONTEXTEKR")]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "BUTCEBILESENCONTEXTEKR", "BUTCEBILESENCONTEXTEKR", new int[] { (int)BUTCEBILESENCONTEXTEnum.BILESEN_ID })]
    public class UIButceBilesenContextDAL : ButceBilesenContextDAL
    {
        // Read-only. Its index comes from BUTCEBILESENCONTEXTEKREnum, not from the base class's
        // BUTCEBILESENCONTEXTEnum.
        [NECODALProperty((int)BUTCEBILESENCONTEXTEKREnum.CLC_DOVIZ_ISIM, "CLC_DOVIZ_ISIM", false, true)]
        public string FXName
        {
            get { return GetFieldStringValue((int)BUTCEBILESENCONTEXTEKREnum.CLC_DOVIZ_ISIM); }
        }
    }
}
