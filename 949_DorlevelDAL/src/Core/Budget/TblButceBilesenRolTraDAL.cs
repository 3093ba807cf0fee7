/*
 * Maps a budget component's user-role row: which user (KULLANICI_NO) holds which role on which
 * component, and the approval status of that assignment. Role and status are stored as raw bytes
 * at fields 3 and 5. The ComponentUserRole and ComponentUserStatus properties convert those bytes
 * to and from enums through DBBudgetUserRole and DBComponentUserStatus on every access. The record
 * id sits at 1020, the branch at 1010, and the standard insert and update columns at 1000 to 1003.
 * The class also implements the branch column interface that its DontForceSystemFieldValue
 * attribute names.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Packages;
using System;
using System.Runtime.CompilerServices;

namespace Dorlevel.DAL.Core.Budget
{
    /// <summary>
    /// The index list entry 1020 matches IncKeyNo, and the sequence is named after the table.
    /// </summary>
    [Serializable]
    [RCDesc(0, "TBLBUTCEBILESENROLTRA")]
    [DontForceSystemFieldValue(typeof(TSCommonDALFields.IBranchStdColumn))]
    [TableSequenceName("TBLBUTCEBILESENROLTRA_SEQ")]
    [NECODALClass((PackageType)1, 0, "TBLBUTCEBILESENROLTRA", "TBLBUTCEBILESENROLTRA", new int[] {1020})]
    public class TblButceBilesenRolTraDAL : NECODALRoot, IInsertUpdateStdColumn, IInsertStdColumns, IUpdateStdColumns, IUpdateDateColumn, TSCommonDALFields.IBranchStdColumn, IDALSystemFields
    {
        // The record id sits at 1020 and is named in the RecId attribute, as in
        // TblBilesenDonemDegerTraDAL.
        [CommonDALFields.RecId("INCKEYNO")]
        public int IncKeyNo
        {
            get
            {
                return this.GetFieldIntegerValue(1020);
            }
            set
            {
                this.SetFieldValue(1020, value);
            }
        }

        // The component id is at 1, an int like ComponentId in TblBilesenDonemDegerTraDAL.
        [NECODALProperty(1, "BILESEN_ID")]
        public int ComponentId
        {
            get
            {
                return this.GetFieldIntegerValue(1);
            }
            set
            {
                this.SetFieldValue(1, value);
            }
        }

        // The user number is a short, with the same type and column name as UserCode in
        // TblKullanENetDAL.
        [NECODALProperty(2, "KULLANICI_NO")]
        public short UserId
        {
            get
            {
                return this.GetFieldSmallIntValue(2);
            }
            set
            {
                this.SetFieldValue(2, value);
            }
        }

        // The raw role byte is at 3. ComponentUserRole reads and writes this same field, so
        // setting either one changes both.
        [NECODALProperty(3, "ROL_ID")]
        public byte InternalRoleId
        {
            get
            {
                return this.GetFieldByteValue(3);
            }
            set
            {
                this.SetFieldValue(3, value);
            }
        }

        // This property has no field of its own. The getter wraps the byte from InternalRoleId in
        // a new DBBudgetUserRole and casts its EnumValue. The setter builds a wrapper from the
        // enum and stores its ObjectValue back into InternalRoleId. The attribute gives it index 4
        // and ties it to ROL_ID and DBBudgetUserRole.
        [EnumColExpression(4, "ComponentUserRole", "ROL_ID", typeof(DBBudgetUserRole))]
        public BudgetUserRole ComponentUserRole
        {
            get
            {
                return (BudgetUserRole)new DBBudgetUserRole(this.InternalRoleId).EnumValue;
            }
            set
            {
                this.InternalRoleId = new DBBudgetUserRole(value).ObjectValue;
            }
        }

        // The raw approval byte is at 5; DBComponentUserStatus lists 0 and 1 for it.
        [NECODALProperty(5, "ONAY_DURUMU")]
        public byte InternalApprovalStatus
        {
            get
            {
                return this.GetFieldByteValue(5);
            }
            set
            {
                this.SetFieldValue(5, value);
            }
        }

        // Wraps InternalApprovalStatus the same way as the role property, through
        // DBComponentUserStatus, whose declared default is PendingApproval. A new wrapper is built
        // on each get and set, so nothing is cached.
        [EnumColExpression(6, "ComponentUserStatus", "ONAY_DURUMU", typeof(DBComponentUserStatus))]
        public ComponentUserStatus ComponentUserStatus
        {
            get
            {
                return (ComponentUserStatus)new DBComponentUserStatus(this.InternalApprovalStatus).EnumValue;
            }
            set
            {
                this.InternalApprovalStatus = new DBComponentUserStatus(value).ObjectValue;
            }
        }

        // The reserved block runs from 7 to 20 and is laid out like the other budget table: two
        // strings, four shorts, four doubles and four dates. It is shifted down by 21 from that
        // table's 28 to 41.
        [NECODALProperty(7, "C_YEDEK1")]
        public string ReservedChar1
        {
            get
            {
                return this.GetFieldStringValue(7);
            }
            set
            {
                this.SetFieldValue(7, value);
            }
        }

        [NECODALProperty(8, "C_YEDEK2")]
        public string ReservedChar2
        {
            get
            {
                return this.GetFieldStringValue(8);
            }
            set
            {
                this.SetFieldValue(8, value);
            }
        }

        // Reserved shorts hold only values from -32768 to 32767.
        [NECODALProperty(9, "I_YEDEK1")]
        public short ReservedInt1
        {
            get
            {
                return this.GetFieldSmallIntValue(9);
            }
            set
            {
                this.SetFieldValue(9, value);
            }
        }

        [NECODALProperty(10, "I_YEDEK2")]
        public short ReservedInt2
        {
            get
            {
                return this.GetFieldSmallIntValue(10);
            }
            set
            {
                this.SetFieldValue(10, value);
            }
        }

        [NECODALProperty(11, "I_YEDEK3")]
        public short ReservedInt3
        {
            get
            {
                return this.GetFieldSmallIntValue(11);
            }
            set
            {
                this.SetFieldValue(11, value);
            }
        }

        [NECODALProperty(12, "I_YEDEK4")]
        public short ReservedInt4
        {
            get
            {
                return this.GetFieldSmallIntValue(12);
            }
            set
            {
                this.SetFieldValue(12, value);
            }
        }

        [NECODALProperty(13, "F_YEDEK1")]
        public double ReservedFloat1
        {
            get
            {
                return this.GetFieldDoubleValue(13);
            }
            set
            {
                this.SetFieldValue(13, value);
            }
        }

        [NECODALProperty(14, "F_YEDEK2")]
        public double ReservedFloat2
        {
            get
            {
                return this.GetFieldDoubleValue(14);
            }
            set
            {
                this.SetFieldValue(14, value);
            }
        }

        [NECODALProperty(15, "F_YEDEK3")]
        public double ReservedFloat3
        {
            get
            {
                return this.GetFieldDoubleValue(15);
            }
            set
            {
                this.SetFieldValue(15, value);
            }
        }

        [NECODALProperty(16, "F_YEDEK4")]
        public double ReservedFloat4
        {
            get
            {
                return this.GetFieldDoubleValue(16);
            }
            set
            {
                this.SetFieldValue(16, value);
            }
        }

        // Reserved dates are non-nullable DateTime values.
        [NECODALProperty(17, "D_YEDEK1")]
        public DateTime ReservedDateTime1
        {
            get
            {
                return this.GetFieldDateValue(17);
            }
            set
            {
                this.SetFieldValue(17, value);
            }
        }

        [NECODALProperty(18, "D_YEDEK2")]
        public DateTime ReservedDateTime2
        {
            get
            {
                return this.GetFieldDateValue(18);
            }
            set
            {
                this.SetFieldValue(18, value);
            }
        }

        [NECODALProperty(19, "D_YEDEK3")]
        public DateTime ReservedDateTime3
        {
            get
            {
                return this.GetFieldDateValue(19);
            }
            set
            {
                this.SetFieldValue(19, value);
            }
        }

        [NECODALProperty(20, "D_YEDEK4")]
        public DateTime ReservedDateTime4
        {
            get
            {
                return this.GetFieldDateValue(20);
            }
            set
            {
                this.SetFieldValue(20, value);
            }
        }

        // The standard insert and update columns use 1000 to 1003: 1000 is insert user, 1001
        // insert time, 1002 update user and 1003 update time.
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            get
            {
                return this.GetFieldDateValue(1001);
            }
            set
            {
                this.SetFieldValue(1001, value);
            }
        }

        [InsertUser]
        public string InsertOwner
        {
            get
            {
                return this.GetFieldStringValue(1000);
            }
            set
            {
                this.SetFieldValue(1000, value);
            }
        }

        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get
            {
                return this.GetFieldDateValue(1003);
            }
            set
            {
                this.SetFieldValue(1003, value);
            }
        }

        [UpdateUser]
        public string UpdateOwner
        {
            get
            {
                return this.GetFieldStringValue(1002);
            }
            set
            {
                this.SetFieldValue(1002, value);
            }
        }

        // The branch id at 1010 is an int, unlike the short BranchCode of TblKullanENetDAL. It
        // carries TSCommonDALFields.Branch, from the same type that declares the IBranchStdColumn
        // interface this class implements.
        [TSCommonDALFields.Branch]
        public int BranchId
        {
            get
            {
                return this.GetFieldIntegerValue(1010);
            }
            set
            {
                this.SetFieldValue(1010, value);
            }
        }

        
    }
}
