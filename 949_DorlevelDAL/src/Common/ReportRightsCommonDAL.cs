/*
 * Describes a report-rights grid row. The delete, comment and owner rights are stored as raw char
 * or byte fields and exposed as YesNo enums through converters. Several read-only properties
 * return empty strings and exist only to carry attributes declaring image buttons, a hyperlink and
 * computed text columns, whose content comes from expressions over the row's columns. The
 * image-button expressions choose an enabled or disabled icon from the rights columns and pass
 * REPORT_ID as the argument.
 */
using System;

using Dorlevel.Database.DAL;
using Dorlevel.Packages;

using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Common
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "REPORTRIGHTS", "REPORTRIGHTS", new int[] { 0 })]
    public class ReportRightsCommonDAL : ReportingBaseDAL
    {
        // Kept protected so callers set the right through CanBeDelete and the YesNo converter
        // rather than writing a raw char.
        [NECODALProperty(8, "CANDELETE")]
        protected Char InternalDeleteRight
        {
            get { return GetValue<Char>(8); }
            set { SetFieldValue(8, value); }
        }

        // DBYesNo converts the char column; IsOwner uses DBByteYesNo instead because OWNER is
        // stored as a byte.
        [EnumColExpression(9, "CanBeDelete", "CANDELETE", typeof(DBYesNo))]
        public YesNo CanBeDelete
        {
            get
            {
                return new DBYesNo(InternalDeleteRight).EnumValue;
            }
            set
            {
                InternalDeleteRight = new DBYesNo(value).ObjectValue;
            }
        }

        [NECODALProperty(10, "CANCOMMENT")]
        protected Char InternalCommentRight
        {
            get { return GetValue<Char>(10); }
            set { SetFieldValue(10, value); }
        }

        [EnumColExpression(11, "CanBeComment", "CANCOMMENT", typeof(DBYesNo))]
        public YesNo CanBeComment
        {
            get
            {
                return new DBYesNo(InternalCommentRight).EnumValue;
            }
            set
            {
                InternalCommentRight = new DBYesNo(value).ObjectValue;
            }
        }

        [NECODALProperty(12, "OWNER")]
        protected Byte InternalIsOwner
        {
            get { return GetValue<Byte>(12); }
            set { SetFieldValue(12, value); }
        }

        [EnumColExpression(13, "IsOwner", "OWNER", typeof(DBByteYesNo))]
        public YesNo IsOwner
        {
            get
            {
                return new DBByteYesNo(InternalIsOwner).EnumValue;
            }
            set
            {
                InternalIsOwner = new DBByteYesNo(value).ObjectValue;
            }
        }

        // Unlike the other buttons, this icon has no condition, so it is the same on every row.
        [ImgButtonExpression(14, "ViewComments",
            "'NImages/NGridColActions/yorumlari_izle.gif'",
            "'VIEWCOMMENTS'", "REPORT_ID")]
        public string ViewComments
        {
            get
            {
                return String.Empty;
            }
        }

        // Read-only; slot 15 is only read here, never set by this class.
        [RTMColumnExpression(15, "VIEWSTATUSASSTRING")]
        public string VIEWSTATUSASSTRING
        {
            get { return GetValue<String>(15); }
        }


        // Example: a row with CANDELETE '0' shows rapor_sil_dis.gif, any other value shows
        // rapor_sil.gif; either way the button sends 'DELETEREPORT' with that row's REPORT_ID.
        [ImgButtonExpression(16, "DeleteReport",
            "iif(CANDELETE='0','NImages/NGridColActions/rapor_sil_dis.gif','NImages/NGridColActions/rapor_sil.gif')",
            "'DELETEREPORT'", "REPORT_ID")]
        public string DeleteReport
        {
            get
            {
                return String.Empty;
            }
        }

        [ImgButtonExpression(17, "CommentReport",
            "iif(CANCOMMENT='0','NImages/NGridColActions/yorum_ekle_dis.gif','NImages/NGridColActions/yorum_ekle.gif')",
            "'COMMENTREPORT'", "REPORT_ID")]
        public string CommentReport
        {
            get
            {
                return String.Empty;
            }
        }

        // The condition tests a column named ISOWNER, not the OWNER column name used by slot 12.
        [ImgButtonExpression(18, "ShareReport",
            "iif(ISOWNER='0','NImages/NGridColActions/rapor_hakverme_dis.gif','NImages/NGridColActions/rapor_hakverme.gif')",
            "'SHAREREPORT'", "REPORT_ID")]
        public string ShareReport
        {
            get
            {
                return String.Empty;
            }
        }

        [RTMColumnExpression(19, "OWNERCELLASSTRING")]
        public string OWNERCELLASSTRING
        {
            get { return GetValue<String>(19); }
        }

        // Shows '...' only when FLAG is '1', otherwise an empty cell. The link's script checks
        // FLAG again and, for '1', opens ReportViewer.aspx with id set to the row's REPORT_ID in a
        // new window.
        [HyperlinkExpression(112, "ShowReport",
            "iif(FLAG='1', '...', '')",
            "'javascript:if ('''+FLAG+'''==''1''){" +
            "void window.open(''ReportViewer.aspx?id=''+'''+REPORT_ID+'''); }'")]
        public string ShowReport
        {
            get { return String.Empty; }
        }

        // Unlike the string columns in slots 15 and 19, this one is writable.
        [NECODALProperty(20, "OWNER_NAME")]
        public string OwnerName
        {
            get { return GetValue<String>(20); }
            set { SetFieldValue(20, value); }
        }
    }
}
