/*
 * Maps one row of BUTCEBILESENCONTEXT onto typed properties, each reading its column by index
 * through the base class's field accessors. The first four fields are read-only here. Role and
 * status are stored as raw bytes, and each also has an enum view that converts through a DB
 * wrapper type. Writing an enum view writes the byte field underneath, so both views always show
 * the same value.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Budget
{
    [Serializable]
    [RCDesc(0, "BUTCEBILESENCONTEXT")]
    [NECODALClass(PackageType.TEMELSET, 0, "BUTCEBILESENCONTEXT", "BUTCEBILESENCONTEXT", new int[] { 0 })]
    public class BudgetComponentInfoDAL : NECODALRoot
    {
        #region NECODALPropertyAttribute Attributes

        // Each property uses the same index in its attribute and in its accessor call. Here that
        // index is 0 in both places.
        [NECODALProperty(0, "BILESEN_ID", true, true)]
        public int ComponentId
        {
            get { return GetFieldIntegerValue(0); }
        }

        [NECODALProperty(1, "BILESEN_ISMI", false, true)]
        public string ComponentName
        {
            get { return GetFieldStringValue(1); }
        }

        [NECODALProperty(2, "UST_BILESEN_ID", false, true)]
        public int ParentComponentId
        {
            get { return GetFieldIntegerValue(2); }
        }

        [NECODALProperty(3, "ACIKLAMA", false, true)]
        public string Description
        {
            get { return GetFieldStringValue(3); }
        }

        [NECODALProperty(4, "ROL_ID")]
        public byte InternalRoleId
        {
            get { return GetFieldByteValue(4); }
            set { SetFieldValue(4, value); }
        }

        // This has no storage of its own. The getter wraps the byte from field 4 and takes
        // EnumValue. The setter converts back through ObjectValue and writes through
        // InternalRoleId.
        [EnumColExpression(5, "BudgetUserRole", "ROL_ID", typeof(DBBudgetUserRole))]
        public BudgetUserRole UserRole
        {
            get { return new DBBudgetUserRole(InternalRoleId).EnumValue; }
            set { InternalRoleId = new DBBudgetUserRole(value).ObjectValue; }
        }

        [NECODALProperty(6, "BILESEN_TIPI")]
        public byte ComponentType
        {
            get { return GetFieldByteValue(6); }
            set { SetFieldValue(6, value); }
        }

        [NECODALProperty(7, "DURUMU")]
        public byte InternalStatus
        {
            get { return GetFieldByteValue(7); }
            set { SetFieldValue(7, value); }
        }

        // Works the same way as UserRole, but over field 7 (DURUMU). Setting Status only ever
        // changes InternalStatus.
        [EnumColExpression(8, "Status", "DURUMU", typeof(DBComponentStatus))]
        public ComponentStatus Status
        {
            get { return new DBComponentStatus(InternalStatus).EnumValue; }
            set { InternalStatus = new DBComponentStatus(value).ObjectValue; }
        }
        #endregion

    }
}
