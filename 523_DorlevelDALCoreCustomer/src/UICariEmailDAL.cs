/*
 * Adds read-only display columns to CariEmailDAL. Each column is built by an attribute expression
 * that concatenates address or phone fields.
 */
using System;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Customer
{
    [Serializable]
    [RCDesc(0, "CariEmailDAL")]
    [NECODALClass(Packages.PackageType.TEMELSET, 0, "CARIEMAIL", "CARIEMAIL", new int[] { 1020 })]
    public class UICariEmailDAL : CariEmailDAL
    {
        #region UI Expressions
        /// <summary>
        /// AddressInfo UI Expression
        /// </summary>
        [DALColumnExpression(102, "ADRES_BILGISI", typeof(string), "ADRES+'<br>'+ILCE+'/'+IL+'<br>'+POSTAKODU")]
        public string AddressInfo
        {
            // The property has only a getter. The value at index 102 joins ADRES, ILCE, IL and
            // POSTAKODU with '<br>' and '/' as the attribute gives, so it carries HTML line
            // breaks.
            get { return GetFieldStringValue(102); }
        }

        /// <summary>
        /// PhoneInfo UI Expression
        /// </summary>
        [DALColumnExpression(103, "EXP_TEL", typeof(string), "ULKETELKODU+TEL")]
        public string PhoneInfo
        {
            // The country code column and the number column are joined with no separator between
            // them; the same pattern is used for indexes 104 and 105.
            get { return GetFieldStringValue(103); }
        }

        /// <summary>
        /// Phone2Info UI Expression
        /// </summary>
        [DALColumnExpression(104, "EXP_TEL2", typeof(string), "ULKETEL2KODU+TEL2")]
        public string Phone2Info
        {
            get { return GetFieldStringValue(104); }
        }

        /// <summary>
        /// DirectTelInfo UI Expression
        /// </summary>
        [DALColumnExpression(105, "EXP_DIREKTTEL", typeof(string), "ULKEDIREKTTELKODU+DIREKTTEL")]
        public string DirectTelInfo
        {
            get { return GetFieldStringValue(105); }
        }
        #endregion
    }
}
