/*
 * Adds two image-button members to the BSENEKR record type. Their getters return string.Empty and
 * hold no data; the attribute carries the image path, the command text and SC_NO.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;


namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "BSENEKR", "BSENEKR", new int[] { 1 })]
    [RCDesc(0, "BSENEKR")]
    public class UIBSenExtendedDAL : BSenEkrDAL
    {
        // Path and command are given as quoted expressions, single quotes included.
        [ImgButtonExpression(92, "ReturnPNote",
            "'NImages/go.png'", "'RETURNPNOTE'", "SC_NO")]
        public string ReturnPNote
        {
            get { return string.Empty; }
        }

        // Same pattern as ReturnPNote, with its own number and image.
        [ImgButtonExpression(93, "PNotePayment",
            "'NImages/CPN/cek_kucuk.png'", "'PNOTEPAYMENT'", "SC_NO")]
        public string PNotePayment
        {
            get { return string.Empty; }
        }
    }
}
