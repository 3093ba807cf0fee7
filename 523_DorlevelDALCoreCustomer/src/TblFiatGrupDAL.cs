    #region NameSpace

    using System;
    using Dorlevel.Core;
    using Dorlevel.Database;
    using Dorlevel.Database.DAL;
    using Dorlevel.DAL.Core.Common;
    using Dorlevel.Packages;

    #endregion

    namespace Dorlevel.DAL.Core.Customer
    {
        /// <summary>
        /// Price group table. KeyFields lists only FGRUP, so GroupCode is the only column this
        /// mapping uses as the key. The branch and entity columns come from TKCommon.
        /// </summary>
        [Serializable]
        [NECODALClass(PackageType.Core, RC = "TBLFIATGRUP", Table = "TBLFIATGRUP", KeyFields = new int[] { Field.FGRUP })]
        [RCDesc("TBLFIATGRUP")]
        public class TblFiatGrupDAL : NECODALRoot, IBranchEntityStdColumns
        {
            #region GetterSetter

            [NECODALProperty(Field.FGRUP)]
            public string GroupCode
            {
                get { return base.GetFieldStringValue(Field.FGRUP); }
                set { base.SetFieldValue(Field.FGRUP, value); }
            }

            [NECODALProperty(Field.GACIKLAMA)]
            public string Description
            {
                get { return base.GetFieldStringValue(Field.GACIKLAMA); }
                set { base.SetFieldValue(Field.GACIKLAMA, value); }
            }

            // A new wrapper is built over this record on every read. The setter assigns into that
            // wrapper instead of storing the passed object.
            public EntityBranchId EntityBranchId
            {
                get { return new EntityBranchId(this); }
                set { this.EntityBranchId.Assign(value); }
            }

            [Branch]
            public int BranchId
            {
                get { return base.GetFieldIntegerValue(TKCommon.Field.BranchId); }
                set { base.SetFieldValue(TKCommon.Field.BranchId, value); }
            }

            [Entity]
            public int EntityId
            {
                get { return base.GetFieldIntegerValue(TKCommon.Field.EntityId); }
                set { base.SetFieldValue(TKCommon.Field.EntityId, value); }
            }

            #endregion
        }

        /// <summary>
        /// Has the same properties and the same FGRUP key as TblFiatGrupDAL, but is mapped to the
        /// FIATGRUP table. Only the class attributes differ.
        /// </summary>
        [Serializable]
        [RCDesc("FIATGRUP")]
        [NECODALClass(PackageType.Core, RC = "FIATGRUP", Table = "FIATGRUP", KeyFields = new int[] { Field.FGRUP })]
        public class FiatGrupDAL : TblFiatGrupDAL
        {

        }
    }
