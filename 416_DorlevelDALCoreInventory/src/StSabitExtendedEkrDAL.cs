/*
 * Extends the STSABIT mapping with twelve read-only text values for names and descriptions, mapped
 * to columns prefixed CLC_. Each getter reads a string from the base class by the index in its
 * attribute. No property can be set through this class.
 */
using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Inventory
{
    /// <summary>
    /// Description: STSABITEKR TableType for extended DAL (runtime) class
    /// </summary>
    [Serializable]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "STSABITEKR", "STSABITEKR", new int[] { 0 })]
    public class StSabitExtendedEkrDAL : StSabitExtendedDAL
    {
        // Indices start at 129, right after the 128 used by StSabitExtendedDAL, and run without
        // gaps to 140. A new field here needs an index not already taken anywhere in this chain,
        // because a shared index would make two properties read the same value.
        [NECODALProperty(129, "CLC_DEPOISIM", false, true)]
        public string DepotName
        {
            get { return base.GetFieldStringValue(129); }
        }

        [NECODALProperty(130, "CLC_HACIMISIM", false, true)]
        public string VolumeName
        {
            get { return base.GetFieldStringValue(130); }
        }

        [NECODALProperty(131, "CLC_STOKFIATACIK", false, true)]
        public string PriceDescription
        {
            get { return base.GetFieldStringValue(131); }
        }

        [NECODALProperty(132, "CLC_ALISDOVISIM", false, true)]
        public string BuyingFXName
        {
            get { return base.GetFieldStringValue(132); }
        }

        [NECODALProperty(133, "CLC_SATISDOVISIM", false, true)]
        public string SalesFXName
        {
            get { return base.GetFieldStringValue(133); }
        }

        [NECODALProperty(134, "CLC_SATICIISIM", false, true)]
        public string SellerName
        {
            get { return base.GetFieldStringValue(134); }
        }

        [NECODALProperty(135, "CLC_GRUPKODACIKLAMA", false, true)]
        public string GroupCodeDescription
        {
            get { return base.GetFieldStringValue(135); }
        }

        // The five code descriptions follow one pattern: column CLC_KODnACIKLAMA sits at index 135
        // plus n, so code 1 is at 136 and code 5 is at 140.
        [NECODALProperty(136, "CLC_KOD1ACIKLAMA", false, true)]
        public string Code1Desription
        {
            get { return base.GetFieldStringValue(136); }
        }

        [NECODALProperty(137, "CLC_KOD2ACIKLAMA", false, true)]
        public string Code2Desription
        {
            get { return base.GetFieldStringValue(137); }
        }

        [NECODALProperty(138, "CLC_KOD3ACIKLAMA", false, true)]
        public string Code3Desription
        {
            get { return base.GetFieldStringValue(138); }
        }

        [NECODALProperty(139, "CLC_KOD4ACIKLAMA", false, true)]
        public string Code4Desription
        {
            get { return base.GetFieldStringValue(139); }
        }

        [NECODALProperty(140, "CLC_KOD5ACIKLAMA", false, true)]
        public string Code5Desription
        {
            get { return base.GetFieldStringValue(140); }
        }
    }
}
