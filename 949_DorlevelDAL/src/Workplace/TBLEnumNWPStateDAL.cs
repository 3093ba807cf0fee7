/*
 * Maps the TBLEnumNWPState table, under the custom package type, onto two properties read and
 * written by ordinal. RecId is at ordinal 0 and is flagged true in its attribute, like the KAYITNO
 * record column; Description is at ordinal 1.
 */
namespace Dorlevel.DAL.Workplace
{
    using System;
    using Dorlevel.Core;
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;

    [Serializable()]
    [NECODALClass(PackageType.ptDorlevelCustom, 0, "TBLEnumNWPState", "TBLEnumNWPState", 0)]
    public class TBLEnumNWPStateDAL : NECODALRoot
    {
        #region DAL Specific Attributes

        [NECODALProperty(0, "RECID", true)]
        public int RecId
        {
            get { return GetValue<int>(0); }
            set { SetFieldValue<int>(0, value); }
        }

        [NECODALProperty(1, "DESCRIPTION")]
        public string Description
        {
            get { return GetValue<string>(1); }
            set { SetFieldValue<string>(1, value); }
        }
        #endregion
    }
}
