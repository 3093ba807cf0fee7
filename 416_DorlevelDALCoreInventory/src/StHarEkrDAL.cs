/*
 * Maps the extended transaction table on top of StHarDAL and adds five values that can only be
 * read, each fetched by the field index given in its attribute.
 */
using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Inventory
{
    /// <summary>
    /// Description: STHAR_EKR TableType for DAL (runtime) class
    /// </summary>
    [Serializable]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "STHAR_EKR", "STHAR_EKR", new int[] { 1020 })]
    public class StHarEkrDAL : StHarDAL
    {
        // Each getter looks its value up by index alone, so indices 100 to 104 must not collide
        // with any field index used in StHarDAL. None of these five properties has a setter.
        [NECODALProperty(100, "CLC_GIRIS_MIK", false, true)]
        public int InAmount
        {
            get { return base.GetFieldIntegerValue(100); }
        }

        [NECODALProperty(101, "CLC_CIKIS_MIK", false, true)]
        public int OutAmount
        {
            get { return base.GetFieldIntegerValue(101); }
        }

        [NECODALProperty(102, "CLC_YAPACIK", false, true)]
        public string ConfigurationDescription
        {
            get { return base.GetFieldStringValue(102); }
        }

        [NECODALProperty(103, "CLC_MAMYAPACIK", false, true)]
        public string ProductConfigDescripion
        {
            get { return base.GetFieldStringValue(103); }
        }

        [NECODALProperty(104, "CLC_ACIKLAMA", false, true)]
        public string Description
        {
            get { return base.GetFieldStringValue(104); }
        }

    }
}
