/*
 * Adds a button column to the CRM group record. The getter always returns an empty string, so the
 * image and the GRUPKODU column the button refers to come only from the ImgButtonExpression
 * attribute.
 */
namespace Dorlevel.DAL.Core.CRM
{
    using System;
    using Dorlevel.Core;
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;
    using Dorlevel.Core.UI;

    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMANKGRUP", "CRMANKGRUP", new int[] { 0 })]
    [RCDesc(0, "UICRMAnkGrupDAL")]
    public class UICRMAnkGrupDAL : CRMAnkGrupDAL
    {
        [ImgButtonExpression(100, "'NImages/go.png'", "'GRUPKODU'", "GRUPKODU")]
        public string OpenRecordButton
        {
            get { return string.Empty; }
        }
    }
}
