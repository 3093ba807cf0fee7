/*
 * Defines the stored columns of the slip table as typed properties, each reading and writing one
 * field index through the base getters and setters. Fields 1 to 20 hold raw values: the type and
 * completion flags as single characters, the module number as an Int16, three description texts, a
 * project code and a set of reserved slots. Properties 21 to 23 add enum views over three of those
 * raw fields by converting through DBSlipType, DBYesNo and DBModuleType. Reading or writing either
 * form therefore acts on the same stored field. BranchId stands apart at field 1010 and carries
 * the Branch attribute.
 */
using System;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Packages;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    [RCDesc(0, "TBLBORDROMAS")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLBORDROMAS", "TBLBORDROMAS", 1010, 1, 2, 20)]
    public abstract class TblBordroMasDAL : NECODALRoot, IBranchStdColumn, IDALSystemFields
    {
        /// <summary>
        /// SlipTypeEnum maps this character through DBSlipType, which lists only the Received and
        /// Issued values.
        /// </summary>
        [NECODALProperty(1, "BORDROTIP")]
        public char SlipType
        {
            get { return base.GetFieldCharValue(1); }
            set { base.SetFieldValue(1, value); }
        }

        [NECODALProperty(2, "BORDRONO")]
        public String SlipNo
        {
            get { return base.GetFieldStringValue(2); }
            set { base.SetFieldValue(2, value); }
        }

        [NECODALProperty(3, "ACIKLAMA1")]
        public String Description1
        {
            get { return base.GetFieldStringValue(3); }
            set { base.SetFieldValue(3, value); }
        }

        [NECODALProperty(4, "ACIKLAMA2")]
        public String Description2
        {
            get { return base.GetFieldStringValue(4); }
            set { base.SetFieldValue(4, value); }
        }

        [NECODALProperty(5, "ACIKLAMA3")]
        public String Description3
        {
            get { return base.GetFieldStringValue(5); }
            set { base.SetFieldValue(5, value); }
        }

        [NECODALProperty(6, "PROJE_KODU")]
        public String ProjectCode
        {
            get { return base.GetFieldStringValue(6); }
            set { base.SetFieldValue(6, value); }
        }

        /// <summary>
        /// SlipCompletedEnum reads this single character as a yes/no value through DBYesNo.
        /// </summary>
        [NECODALProperty(7, "BORDROTAMAMLANDI")]
        public char SlipCompleted
        {
            get { return base.GetFieldCharValue(7); }
            set { base.SetFieldValue(7, value); }
        }

        /// <summary>
        /// Fields 8 to 19 are reserved slots grouped by type: four chars, two ints, two doubles,
        /// two dates and two strings.
        /// </summary>
        [NECODALProperty(8, "C_YEDEK1")]
        public char ReservedChar1
        {
            get { return base.GetFieldCharValue(8); }
            set { base.SetFieldValue(8, value); }
        }

        [NECODALProperty(9, "C_YEDEK2")]
        public char ReservedChar2
        {
            get { return base.GetFieldCharValue(9); }
            set { base.SetFieldValue(9, value); }
        }

        [NECODALProperty(10, "C_YEDEK3")]
        public char ReservedChar3
        {
            get { return base.GetFieldCharValue(10); }
            set { base.SetFieldValue(10, value); }
        }

        [NECODALProperty(11, "C_YEDEK4")]
        public char ReservedChar4
        {
            get { return base.GetFieldCharValue(11); }
            set { base.SetFieldValue(11, value); }
        }

        [NECODALProperty(12, "I_YEDEK1")]
        public int ReservedInt1
        {
            get { return base.GetFieldIntegerValue(12); }
            set { base.SetFieldValue(12, value); }
        }

        [NECODALProperty(13, "I_YEDEK2")]
        public int ReservedInt2
        {
            get { return base.GetFieldIntegerValue(13); }
            set { base.SetFieldValue(13, value); }
        }

        [NECODALProperty(14, "F_YEDEK3")]
        public Double ReservedFloat3
        {
            get { return base.GetFieldDoubleValue(14); }
            set { base.SetFieldValue(14, value); }
        }

        [NECODALProperty(15, "F_YEDEK4")]
        public Double ReservedFloat4
        {
            get { return base.GetFieldDoubleValue(15); }
            set { base.SetFieldValue(15, value); }
        }

        [NECODALProperty(16, "D_YEDEK5")]
        public DateTime ReservedDateTime5
        {
            get { return base.GetFieldDateValue(16); }
            set { base.SetFieldValue(16, value); }
        }

        [NECODALProperty(17, "D_YEDEK6")]
        public DateTime ReservedDateTime6
        {
            get { return base.GetFieldDateValue(17); }
            set { base.SetFieldValue(17, value); }
        }

        [NECODALProperty(18, "V_YEDEK7")]
        public String ReservedString7
        {
            get { return base.GetFieldStringValue(18); }
            set { base.SetFieldValue(18, value); }
        }

        [NECODALProperty(19, "V_YEDEK8")]
        public String ReservedString8
        {
            get { return base.GetFieldStringValue(19); }
            set { base.SetFieldValue(19, value); }
        }

        /// <summary>
        /// ModuleNo is the raw Int16; ModuleNoEnum converts it through DBModuleType, which lists
        /// CustomerCheck, CustomerPNote, CompanyCheck and CompanyPNote.
        /// </summary>
        [NECODALProperty(20, "MODULNO")]
        public Int16 ModuleNo
        {
            get { return base.GetFieldSmallIntValue(20); }
            set { base.SetFieldValue(20, value); }
        }

        /// <summary>
        /// Each enum property builds a new converter on every access. The getter wraps the raw char
        /// in a DBSlipType and returns EnumValue. The setter wraps the enum and writes ObjectValue
        /// back into field 1, so SlipType and SlipTypeEnum always read the same stored value. For
        /// example, setting SlipTypeEnum to SlipType.Issued stores the character DBSlipType
        /// produces for Issued, and SlipType then returns that character.
        /// </summary>
        [EnumColExpression(21, "SlipTypeEnum", "BORDROTIP", typeof(DBSlipType))]
        public SlipType SlipTypeEnum
        {
            get { return new DBSlipType(this.SlipType).EnumValue; }
            set { this.SlipType = new DBSlipType(value).ObjectValue; }
        }

        /// <summary>
        /// The same round trip applies over field 7 with DBYesNo, so SlipCompleted and
        /// SlipCompletedEnum share one stored value.
        /// </summary>
        [EnumColExpression(22, "SlipCompletedEnum", "BORDROTAMAMLANDI", typeof(DBYesNo))]
        public YesNo SlipCompletedEnum
        {
            get { return new DBYesNo(this.SlipCompleted).EnumValue; }
            set { this.SlipCompleted = new DBYesNo(value).ObjectValue; }
        }

        /// <summary>
        /// The same round trip applies over field 20: the getter reads the Int16 through
        /// DBModuleType, and the setter writes ObjectValue back as ModuleNo.
        /// </summary>
        [EnumColExpression(23, "ModuleNoEnum", "MODULNO", typeof(DBModuleType))]
        public ModuleType ModuleNoEnum
        {
            get { return new DBModuleType(this.ModuleNo).EnumValue; }
            set { this.ModuleNo = new DBModuleType(value).ObjectValue; }
        }

        /// <summary>
        /// Index 1010 lies well outside the 1 to 23 range used by the slip columns, so BranchId
        /// cannot collide with them.
        /// </summary>
        [BranchAttribute]
        public int BranchId
        {
            get { return base.GetFieldIntegerValue(1010); }
            set { base.SetFieldValue(1010, value); }
        }
    }
}
