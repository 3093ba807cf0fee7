/*
 * Extends the survey content info record with read-only display columns. Slots 50–52 hold text
 * forms of the content status, content type and answer type, and slot 53 holds an image button
 * column tied to ICERIKKODU.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Core.UI;
using static Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable()]
    [RCDesc(0, "CRMANKETICERIKBILGI")]
    [NECODALClass(Packages.PackageType.TEMELSET, 0, "CRMANKETICERIKBILGI ", "CRMANKETICERIKBILGI", new int[] { 40, 0 })]
    public class CRMAnketIcerikBilgiDAL : CRMAnketIcerikBilgiBaseDAL
    {
        #region Properties

        // Getter only, so this text form of the status is read from slot 50 and cannot be set
        // here.
        [RTMColumnExpression(50, "ContentStatusAsString")]
        public string ContentStatusAsString { get { return GetFieldStringValue(50); } }

        [RTMColumnExpression(51, "ContentTypeAsString")]
        public string ContentTypeAsString { get { return GetFieldStringValue(51); } }

        [RTMColumnExpression(52, "AnswerTypeAsString")]
        public string AnswerTypeAsString { get { return GetFieldStringValue(52); } }


        // The getter returns an empty string; the image, the 'SELECTCONTENT' command and the
        // ICERIKKODU column come only from the attribute.
        [ImgButtonExpression(53, "SELECTCONTENT", "'NImages/go.png'", "'SELECTCONTENT'", "ICERIKKODU")]
        public string SelectContent { get { return string.Empty; } }

        #endregion
    }
}
