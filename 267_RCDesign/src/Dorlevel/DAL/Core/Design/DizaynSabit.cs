/*
 * Defines the DIZAYNSABIT entity classes for TEMELSET. DizaynSabitDAL is a plain registration over
 * TblDizaynSabitDAL. UIDizaynSabitDAL adds columns for a grid view: a computed design-type string
 * and three image buttons. UIDizaynSabitTasarımDAL reuses all of this under the name
 * DIZAYNSABITTASARIM.
 */
using System;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Design;

namespace Dorlevel.DAL.Core.Design
{
    [NECODALClass(PackageType.TEMELSET,
        0, "DIZAYNSABIT", "DIZAYNSABIT", 1020)]
    [RCDesc(0, "DIZAYNSABIT")]
    [Serializable()]
    public class DizaynSabitDAL : TblDizaynSabitDAL
    {
    }


    [RCDesc(0, "DIZAYNSABIT")]
    [NECODALClass(PackageType.TEMELSET,
        0, "DIZAYNSABIT", "DIZAYNSABIT", 1020)]
    [Serializable()]
    public class UIDizaynSabitDAL : DizaynSabitDAL
    {
        /// <summary>
        /// The value is read from position 29 as the expression column DESIGNTYPEASSTRING; it has
        /// no setter.
        /// </summary>
        [RTMColumnExpression(29, "DESIGNTYPEASSTRING")]
        public string DESIGNTYPEASSTRING
        {
            get
            {
                return GetValue<string>(29);
            }
        }

        /// <summary>
        /// Button columns 100 to 102 each carry an image path, a command name and DIZAYNNO as the
        /// key passed along. The getter returns an empty string because the attribute, not the
        /// value, describes the button.
        /// </summary>
        [ImgButtonExpression(100, "SELECTDESIGN", "'NImages/go.png'", "'SELECTDESIGN'", "DIZAYNNO")]
        public String SelectDesign
        {
            get
            {
                return string.Empty;
            }
        }

        [ImgButtonExpression(101, "COPYDESIGN", "'NImages/NButtons/file_copy_16x16.png'", "'COPYDESIGN'", "DIZAYNNO")]
        public String CopyDesign
        {
            get
            {
                return string.Empty;
            }
        }

        [ImgButtonExpression(102, "DELETEDESIGN", "'NImages/NButtons/delete.gif'", "'DELETEDESIGN'", "DIZAYNNO")]
        public String DeleteDesign
        {
            get
            {
                return string.Empty;
            }
        }
    }
}



namespace Dorlevel.DAL.Core.Design
{
    /// <summary>
    /// Same columns as UIDizaynSabitDAL, registered under a different table name.
    /// </summary>
    [RCDesc(0, "DIZAYNSABITTASARIM")]
    [NECODALClass(PackageType.TEMELSET,
        0, "DIZAYNSABITTASARIM", "DIZAYNSABITTASARIM", 1020)]
    [Serializable()]
    public class UIDizaynSabitTasarımDAL : UIDizaynSabitDAL
    {
    }
}
