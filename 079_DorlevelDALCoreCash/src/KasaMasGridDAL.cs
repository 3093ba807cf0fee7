/*
 * Grid row form of the cash master record, inherited through KasaMasEkrDAL, that adds columns for
 * display only. Four image buttons at slots 50, 51, 52 and 55 return an empty string, because
 * their content comes wholly from the attribute: an image path, a command name and the KSMAS_KOD
 * key column. Two expression columns at slots 53 and 54 read text from their slots and have no
 * setter.
 */
using System;
using System.Runtime.InteropServices;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Cash
{
    /// <summary>
    /// Summary description for KasaMasGridDAL.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "KASAMAS", "KASAMAS", 0)]
    [Guid("DB08D792-561D-4f6d-9FDE-32AA8D109AAE")]
    [RCDesc(0, "KASAMAS")]
    public class KasaMasGridDAL : KasaMasEkrDAL
    {
        #region Other Functions
        [ImgButtonExpression(50, "SELECTCASH", "'NImages/Cash/kasabilgileri_16.png'", "'SELECTCASH'", "KSMAS_KOD")]
        public String SelectCash
        {
            get { return String.Empty; }
        }
        #endregion

        #region Other Functions
        /// <summary>
        /// ShowCashTransactions and NewCashTransaction share the same image path and differ only in
        /// their command string.
        /// </summary>
        [ImgButtonExpression(51, "SHOWCASHTRANSACTIONS", "'NImages/Cash/kasa_hareketleri.png'", "'SHOWCASHTRANSACTIONS'", "KSMAS_KOD")]
        public String ShowCashTransactions
        {
            get { return String.Empty; }
        }
        #endregion

        #region Other Functions
        [ImgButtonExpression(52, "NEWCASHTRANSACTION", "'NImages/Cash/kasa_hareketleri.png'", "'NEWCASHTRANSACTION'", "KSMAS_KOD")]
        public String NewCashTransaction
        {
            get { return String.Empty; }
        }
        #endregion

        #region PrintTypeAsString
        /// <summary>
        /// Slots 53 and 54 fall between the button slots. PrintTypeAsString and PrintAsString are
        /// read-only, so any value in them is filled outside these properties.
        /// </summary>
        [RTMColumnExpression(53, "PrintTypeAsString")]
        public String PrintTypeAsString
        {
            get { return GetFieldStringValue(53); }
        }
        #endregion

        #region PrintAsString
        [RTMColumnExpression(54, "PrintAsString")]
        public String PrintAsString
        {
            get { return GetFieldStringValue(54); }
        }
        #endregion

        #region Other Functions
        [ImgButtonExpression(55, "SHOWCASHFINALSTATE", "'NImages/Cash/kasasondurum_16x16.png'", "'SHOWCASHFINALSTATE'", "KSMAS_KOD")]
        public String ShowCashFinalState
        {
            get { return String.Empty; }
        }
        #endregion
   }
}
