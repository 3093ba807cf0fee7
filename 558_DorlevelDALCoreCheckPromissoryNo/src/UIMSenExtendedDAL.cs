/*
 * Gives the MSenEkrDAL row two image-button columns at indexes 93 and 94, the same indexes
 * UIMCekExtendedDAL uses for its first two buttons. Both getters return String.Empty, and all
 * button settings live in the attributes.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    [RCDesc(0, "MSENEKR")]
    [NECODALClass(PackageType.TEMELSET, 0, "MSENEKR", "MSENEKR", 1)]
    public class UIMSenExtendedDAL : MSenEkrDAL
    {
        [ImgButtonExpression(93, "ProtestedPNote", "'NImages/CPN/cek_kucuk.png'", "'PROTESTEDPNOTE'", "SC_NO")]
        public String ProtestedPNote
        {
            get { return String.Empty; }
        }

        [ImgButtonExpression(94, "ReturnPNote", "'NImages/go.png'", "'RETURNPNOTE'", "SC_NO")]
        public String ReturnPNote
        {
            get { return String.Empty; }
        }
    }
}
