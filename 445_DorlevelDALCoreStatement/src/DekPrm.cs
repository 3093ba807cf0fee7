/*
 * Maps the DEKPRM parameter table into two classes. The abstract TblDekPrmDAL declares each column
 * as an indexed field that it reads and writes through the NECODALRoot base. The concrete
 * DekPrmDAL adds no members, only its own DEKPRM class attributes, so it is the type to
 * instantiate. Fields 1 to 4 hold two code-and-rate pairs. The high indices 1000 to 1003 and 1011
 * are standard columns, and the voucher transaction classes reuse 1000 to 1003 as well.
 */
using System;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.DAL.Common;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.Statement
{
    /// <summary>
    /// The number array passed to NECODALClass names field index 1011, the EntityId column declared
    /// below, and it matches the array given for DekPrmDAL.
    /// </summary>
    [Serializable]
	[NECODALClass(Packages.PackageType.TEMELSET, 0, "TBLDEKPRM", "TBLDEKPRM", new int[] { 1011 })]
	[RCDesc(0, "TBLDEKPRM")]
	public abstract class TblDekPrmDAL : NECODALRoot, IEntityStdColumn
	{
        #region Properties

        // ST_KOD
        [NECODALStrProperty(1, "ST_KOD", 35)]
        public string STCode
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }

        // ST_OR
        [NECODALProperty(2, "ST_OR")]
        public double STRate
        {
            get { return GetFieldDoubleValue(2); }
            set { SetFieldValue(2, value); }
        }

        // SF_KOD
        [NECODALStrProperty(3, "SF_KOD", 35)]
        public string SFCode
        {
            get { return GetFieldStringValue(3); }
            set { SetFieldValue(3, value); }
        }

        // SF_OR
        [NECODALProperty(4, "SF_OR")]
        public double SFRate
        {
            get { return GetFieldDoubleValue(4); }
            set { SetFieldValue(4, value); }
        }

        #endregion

        #region Standard Columns

        // Index 1011 sits apart from the table's own fields 1 to 4, in the range used for standard
        // columns, and its attribute marks it as the entity column.
        [EntityAttribute]
        public int EntityId
        {
            get { return GetFieldIntegerValue(1011); }
            set { SetFieldValue(1011, value); }
        }

        [InsertDateTimeAttribute]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue(1001); }
            set { SetFieldValue(1001, value); }
        }

        [InsertUserAttribute]
        public string InsertOwner
        {
            get { return GetFieldStringValue(1000); }
            set { SetFieldValue(1000, value); }
        }

        [UpdateDateTimeAttribute]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(1003); }
            set { SetFieldValue(1003, value); }
        }

        [UpdateUserAttribute]
        public string UpdateOwner
        {
            get { return GetFieldStringValue(1002); }
            set { SetFieldValue(1002, value); }
        }

        #endregion
    }

    [Serializable]
	[RCDesc(0, "DEKPRM")]
    [NECODALClass(Packages.PackageType.TEMELSET, 0, "DEKPRM", "DEKPRM", new int[] { 1011 })]
    public class DekPrmDAL : TblDekPrmDAL
    {
        #region Constructor

        public DekPrmDAL()
            : base()
        {
        }

        #endregion
    }
}
