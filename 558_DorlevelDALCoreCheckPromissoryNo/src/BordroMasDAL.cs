/*
 * Builds the slip record classes in layers. BordroMasDAL binds the table-level base to its own
 * mapping attribute. UIBordroMasDAL adds text columns computed from the type, completion and
 * module values, and two abstract branches add received-side or issued-side computed fields. The
 * concrete slip classes each derive from one branch and supply only their own mapping attribute.
 * Every property added here has a getter only, so none of these values can be written back through
 * these classes.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Core.UI;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    [RCDesc(0, "BORDROMAS")]
    [NECODALClass(PackageType.TEMELSET, 0, "BORDROMAS", "BORDROMAS", 1010, 1, 2, 20)]
    public class BordroMasDAL : TblBordroMasDAL
    {
    }

    /// <summary>
    /// Columns 24 to 26 are read through GetValue by column index, not through the field getters
    /// that the stored slip columns use.
    /// </summary>
    [Serializable]
    [RCDesc(0, "UIBordroMas")]
    [NECODALClass(PackageType.TEMELSET, 0, "BORDROMAS", "BORDROMAS", 1010, 1, 2, 20)]
    public class UIBordroMasDAL : BordroMasDAL
    {
        /// <summary>
        /// SlipTypeEnum as string
        /// </summary>
        [RTMColumnExpression(24, "SlipTypeAsString")]
        public String SlipTypeAsString
        {
            get { return GetValue<String>(24); }
        }

        /// <summary>
        /// SlipCompleted as string
        /// </summary>
        [RTMColumnExpression(25, "SlipCompletedAsString")]
        public String SlipCompletedAsString
        {
            get { return GetValue<String>(25); }
        }

        /// <summary>
        /// ModuleNoEnum as string
        /// </summary>
        [RTMColumnExpression(26, "ModuleNoAsString")]
        public String ModuleNoAsString
        {
            get { return GetValue<String>(26); }
        }
    }
    
    [Serializable]
    public abstract class UIBordroMasReceivedDAL : UIBordroMasDAL
    {
        /// <summary>
        /// The issued branch uses indexes 101 to 103 for different columns; each concrete class
        /// derives from one branch only, so the indexes do not clash.
        /// </summary>
        [NECODALProperty(101, "CLC_SC_GIRTRH", false, true)]
        public DateTime Received_Date
        {
            get { return base.GetFieldDateValue(101); }
        }

        [NECODALProperty(102, "CLC_SC_VERENK", false, true)]
        public String ReceivedFromAsString
        {
            get { return base.GetFieldStringValue(102); }
        }

        [NECODALProperty(103, "CLC_SC_VERENISIM", false, true)]
        public String ReceivedFromNameAsString
        {
            get { return base.GetFieldStringValue(103); }
        }
    }

    [Serializable]
    public abstract class UIBordroMasIssuedDAL : UIBordroMasDAL
    {
        /// <summary>
        /// Index 100 exists only on the issued side, and its text form is read from expression
        /// column 104 below.
        /// </summary>
        [NECODALProperty(100, "SC_YERI", false, true)]
        public Char PlaceCode
        {
            get { return base.GetFieldCharValue(100); }
        }

        [NECODALProperty(101, "CLC_SC_CIKTRH", false, true)]
        public DateTime Issued_Date
        {
            get { return base.GetFieldDateValue(101); }
        }

        [NECODALProperty(102, "CLC_SC_VERILENK", false, true)]
        public String IssuedToAsString
        {
            get { return base.GetFieldStringValue(102); }
        }

        [NECODALProperty(103, "CLC_SC_VERILENISIM", false, true)]
        public String IssuedToNameAsString
        {
            get { return base.GetFieldStringValue(103); }
        }

        /// <summary>
        /// PlaceCode as string
        /// </summary>
        [RTMColumnExpression(104, "PlaceCodeAsString")]
        public String PlaceCodeAsString
        {
            get { return GetValue<String>(104); }
        }
    }
}
