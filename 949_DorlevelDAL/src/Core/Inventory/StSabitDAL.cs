/*
 * Binds StSabitDAL to the source named StSabit on top of TblStSabitDAL. StSabitExtDAL adds two
 * get-only computed columns, read with GetValue from slots 100 and 101.
 */
using System;
using System.Data.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Inventory
{
    /// <summary>
    /// StSabitDAL
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "StSabitDAL", "StSabit", new int[] { 0 })]
    public class StSabitDAL : TblStSabitDAL
    {
        public StSabitDAL() : base() { }
    }

    /// <summary>
    /// StSabitExtDAL
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "StSabitDAL", "StSabitDAL", new int[] { 0 })]
    public class StSabitExtDAL : StSabitDAL
    {
        public StSabitExtDAL() : base() { }

        // The two computed columns are read one as a string and one as a byte; with no setters
        // they are only ever read.
        [RTMColumnExpression(100, "UpdatedDescriptionAsString")]
        public string UpdatedDescriptionAsString
        { 
            get { return GetValue<string>(100); } 
        }

        [RTMColumnExpression(101, "UpdatedDescriptionAsByte")]         public byte               UpdatedDescriptionAsByte
        { 
            get { return GetValue<byte>(101); } 
        }
    }
}
