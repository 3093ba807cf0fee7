    /*
     * Maps price group rows: a group code and a description, plus branch and entity ids from the
     * shared TSCommonDALFields columns. TblFiatGrupDAL targets TBLFIATGRUP. FiatGrupDAL targets
     * FIATGRUP with the same key and inherits every property, so both tables use one column
     * layout.
     */
    #region NameSpace

    using System;
    using Dorlevel.Core;
    using Dorlevel.Database;
    using Dorlevel.Database.DAL;
    using Dorlevel.DAL.Core.Common;
    using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
    using Dorlevel.Packages;

    #endregion

    namespace Dorlevel.DAL.Core.Customer
    {
        /// <summary>
        /// Price group table. KeyFields lists only FGRUP, so GroupCode is the only column this
        /// mapping uses as the key. The branch and entity columns come from TSCommonDALFields.
        /// </summary>
        [Serializable]
        [NECODALClass(PackageType.TEMELSET, 0, "TBLFIATGRUP", "TBLFIATGRUP", Field.FGRUP)]
        [RCDesc(0, "TBLFIATGRUP")]
        public partial class TblFiatGrupDAL : NECODALRoot, IBranchEntityStdColumns
        {
            #region GetterSetter

            /// <summary>
            /// GroupCode and Description use the plain property attribute, so neither declares a
            /// size here.
            /// </summary>
            [NECODALProperty(Field.FGRUP, "FGRUP")]
            public string GroupCode
            {
                get { return base.GetFieldStringValue(Field.FGRUP); }
                set { base.SetFieldValue(Field.FGRUP, value); }
            }

            [NECODALProperty(Field.GACIKLAMA, "GACIKLAMA")]
            public string Description
            {
                get { return base.GetFieldStringValue(Field.GACIKLAMA); }
                set { base.SetFieldValue(Field.GACIKLAMA, value); }
            }

            /// <summary>
            /// Each get builds a new EntityBranchId over this record, and the setter wraps this
            /// record afresh and calls Assign on it. Unlike CariAnaDAL, this property carries no
            /// EntityBranchIdExpression attribute.
            /// </summary>
            public EntityBranchId EntityBranchId
            {
                get { return new EntityBranchId(this); }
                set { this.EntityBranchId.Assign(value); }
            }

            [Branch]
            public int BranchId
            {
                get { return base.GetFieldIntegerValue(BRANCH_COL_ID); }
                set { base.SetFieldValue(BRANCH_COL_ID, value); }
            }

            [Entity]
            public int EntityId
            {
                get { return base.GetFieldIntegerValue(ENTITY_COL_ID); }
                set { base.SetFieldValue(ENTITY_COL_ID, value); }
            }

            #endregion
        }

        /// <summary>
        /// FiatGrupDAL adds no members. Only its attributes differ, pointing the same mapping and
        /// FGRUP key at FIATGRUP.
        /// </summary>
        [Serializable]
        [RCDesc(0, "FIATGRUP")]
        [NECODALClass(PackageType.TEMELSET, 0, "FIATGRUP", "FIATGRUP", Field.FGRUP)]
        public class FiatGrupDAL : TblFiatGrupDAL
        {

        }
    }
