/*
 * Adds three image-button columns, indexed 93 to 95, to the MCekEkrDAL row. Each getter returns
 * String.Empty because the button's image, its quoted string argument and the SC_NO column name
 * are given only in its attribute.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Core.UI;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [NECODALClass(PackageType.TEMELSET, 0, "MCEKEKR", "MCEKEKR", 1)]
    [RCDesc(0, "MCEKEKR")]
    [Serializable]
    public class UIMCekExtendedDAL : MCekEkrDAL
    {
        [ImgButtonExpression(93, "BouncedCheck", "'NImages/CPN/cek_kucuk.png'", "'BOUNCEDCHECK'", "SC_NO")]
        public String BouncedCheck
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// ReturnCheck and CollectedCheckStatement use the same image but differ in their quoted
        /// string arguments.
        /// </summary>
        [ImgButtonExpression(94, "ReturnCheck", "'NImages/go.png'", "'RETURNCHECK'", "SC_NO")]
        public String ReturnCheck
        {
            get { return String.Empty; }
        }

        [ImgButtonExpression(95, "CollectedCheckStatement", "'NImages/go.png'", "'COLLECTEDCHECKSTATEMENT'", "SC_NO")]
        public String CollectedCheckStatement
        {
            get { return String.Empty; }
        }
    }
}
