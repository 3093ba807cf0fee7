/*
 * Common grid row for the KASAEKR screen variants, which derive from it and inherit its fields. It
 * adds a virtual quantity and a print-button column on top of KasaEkrBaseDAL.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using System;

namespace Dorlevel.DAL.Core.Cash
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "KASAEKR", "KASAEKR", (int)FieldNames.Sequence)]
    [System.Runtime.InteropServices.Guid("096E0172-DEC2-45ae-8B44-C865F9765F89")]
    [RCDesc(0, "KASAEKR")]
    public  class KasaGridDAL : KasaEkrBaseDAL
    {
        #region Virtual fields

        [NECODALProperty((int)FieldNames.Quantity, "MIKTAR", IsVirtual = true)]
        public double Quantity
        {
            get { return GetFieldDoubleValue((int)FieldNames.Quantity); }
            set { SetFieldValue((int)FieldNames.Quantity, value); }
        }

        /// <summary>
        /// The getter always returns an empty string. The button's image, command name and SIRA
        /// reference come entirely from the ImgButtonExpression arguments.
        /// </summary>
        [ImgButtonExpression((int)FieldNames.DOPRINT, "PRINTDOCUMENT", "'NImages/NButtons/print_16x16.png'", "'PRINTDOCUMENT'", "SIRA")]
        public string DOPRINT
        {
            get { return string.Empty; }
        }

        #endregion
    }
}
