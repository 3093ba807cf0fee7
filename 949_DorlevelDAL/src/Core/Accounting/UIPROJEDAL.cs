/*
 * Extends ProjeDAL for a PROJE screen with two display columns: a read-only text expression at
 * index 23 and an image button at index 24.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Accounting
{
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "PROJE", "PROJE", 1)]
    [RCDescAttribute(0, "PROJE")]
    [Serializable]
    public class UIPROJEDAL : ProjeDAL
    {
        /// <summary>
        /// ProjectType
        /// </summary>
        [RTMColumnExpressionAttribute(23, "TYPEASSTRING")]
        public System.String TYPEASSTRING
        {
            get { return this.GetFieldStringValue(23); }
        }

        //job button column
        [ImgButtonExpressionAttribute(24, "'NImages/go.png'", "'GOO'", "PROJE_KODU")]
        public String OpenRecordButton 
        {
            // Returns empty; the button's image, command literal and PROJE_KODU key all come from
            // the attribute, not from the getter.
            get { return String.Empty; }
        }
    }
}
