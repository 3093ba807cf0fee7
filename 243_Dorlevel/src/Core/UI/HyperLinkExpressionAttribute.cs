/*
 * Builds SQL string expressions that, when the database evaluates them, join column values into a
 * small XML document wrapped in an XDoc element, so that a grid cell can carry several values at
 * once. The abstract base gives three helpers: GetNode makes a plain element, GetDataNode makes an
 * element whose value is inside CDATA, and GetDoc wraps the nodes in XDoc. Each sealed attribute
 * sends its combined expression to DALColumnExpressionAttribute with the string type, which makes
 * the property a virtual, computed column. The shorter constructors fill in a placeholder column
 * name constant.
 */
using System.Linq;
using Dorlevel.Database.DAL;

namespace Dorlevel.Core.UI
{
    public abstract class POPActionExpressionAttribute :
        DALColumnExpressionAttribute
    {
        public const string XDOC = "XDoc";

        public POPActionExpressionAttribute(int index, string dbFieldName,
            string expression)
            : base(index, dbFieldName, typeof(string),
                expression)
        {            
        }

        /// <summary>
        /// Returns SQL text, not XML. The tag names become quoted literals, and val is joined to
        /// them with the SQL + operator, so val must be a string-typed SQL expression such as a
        /// column name.
        /// </summary>
        protected static string GetNode(string key, string val)
        {
            // For example, GetNode("Text", "NAME") gives '<Text>'+NAME+'</Text>'.
            return string.Format("'<{0}>'+{1}+'</{0}>'", key, val);
        }

        protected static string GetDataNode(string key, string val)
        {
            // Putting the value inside CDATA keeps any markup characters in it as text inside the
            // resulting XML.
            return string.Format(@"'<{0}><![CDATA['+{1}+']]></{0}>'", key, val);
        }

        protected static string GetDoc(params string[] nodes)
        {
            // The nodes are joined with "+" so they form one SQL concatenation. For example,
            // GetDoc(A, B) gives '<XDoc>'+A+B+'</XDoc>'.
            return GetNode(XDOC, string.Join("+", nodes));
        }
    }

    /// <summary>
    /// POP:HyperLink column expression
    /// </summary>
    public sealed class HyperlinkExpressionAttribute : POPActionExpressionAttribute
    {
        public const string DEFAULT_COLUMN_NAME = "HYPERLINK_DEF_COL_NAME";

        private static string GetExpression(string captionColName,
            string navigateColName)
        {
            // Both the caption and the URL go inside CDATA, so URLs that contain & or < stay as
            // text.
            return GetDoc(
                GetDataNode("Text", captionColName),
                GetDataNode("NavigateUrl", navigateColName));
        }

        public HyperlinkExpressionAttribute(int index,  string dbFieldName,
            string captionFieldName, string navigateURLFieldName)
            : base(index, dbFieldName, GetExpression(captionFieldName, navigateURLFieldName))
        {
        }

        /// <summary>
        /// Uses DEFAULT_COLUMN_NAME as the database field name when the caller names none.
        /// </summary>
        public HyperlinkExpressionAttribute(int index, 
            string captionFieldName, string navigateURLFieldName)
            : this(index, DEFAULT_COLUMN_NAME, captionFieldName, navigateURLFieldName)
        {
        }
    }

    /// <summary>
    /// POP:Button column expression
    /// </summary>
    public sealed class ButtonExpressionAttribute : POPActionExpressionAttribute
    {
        public const string DEFAULT_COLUMN_NAME = "BUTTON_DEF_COL_NAME";

        private static string GetExpression(string textColName,
            string commandNameColName)
        {
            // Both nodes are plain elements here, with no CDATA, unlike the hyperlink expression.
            return GetDoc(
                GetNode("Text", textColName),
                GetNode("CommandName", commandNameColName));
        }

        public ButtonExpressionAttribute(int index, string dbFieldName,
            string textColName, string commandNameColName)
            : base(index, dbFieldName, GetExpression(textColName, commandNameColName))
        {
        }

        public ButtonExpressionAttribute(int index, string textColName,
            string commandNameColName)
            : this(index, DEFAULT_COLUMN_NAME, textColName, commandNameColName)
        {
        }
    }

    /// <summary>
    /// POP:ImageButton column expression
    /// </summary>
    public sealed class ImgButtonExpressionAttribute : POPActionExpressionAttribute
    {
        public const string DEFAULT_COLUMN_NAME = "IMGBUTTON_DEF_COL_NAME";

        private static string GetExpression(string imageName,
            string textColName, string commandNameColName)
        {
            // imageName goes through the SQL concatenation in the same way as the column values,
            // so it must be a SQL expression (for example a quoted literal or a column), not a
            // bare path. Only CommandName is wrapped in CDATA.
            return GetDoc(
                GetNode("ImageUrl", imageName),
                GetNode("Text", textColName),
                GetDataNode("CommandName", commandNameColName));
        }

        public ImgButtonExpressionAttribute(int index, string dbFieldName,
            string imageName, string textColName, string commandNameColName)
            : base(index, dbFieldName, GetExpression(imageName, textColName, commandNameColName))
        {
        }

        public ImgButtonExpressionAttribute(int index,
            string imageName, string textColName, string commandNameColName)
            : this(index, DEFAULT_COLUMN_NAME, imageName, textColName, commandNameColName)
        {
        }
    }
}
