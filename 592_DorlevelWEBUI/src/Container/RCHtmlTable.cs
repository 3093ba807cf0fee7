/*
 * Wraps HtmlTable, HtmlTableRow, HtmlTableCell, TableRow and HtmlGenericControl to add the
 * IRCWebControl and INECOPOPUIImplementation members. Each class stores UIPOPKey in its own view
 * state through UIPOPUtil and hands itself to UIPOPUtil.EnableDynamicInterface in DoPopOperation.
 * TabStop is always false, and TabIndex, where declared, is always 0 and ignores writes. The cell
 * and div replace the base begin-tag and end-tag rendering with fixed td and div tags.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using RCNav = Dorlevel.WEB.UI.Common;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB;
using Dorlevel.Database;

namespace Dorlevel.WEB.UI.Container
{
    [ToolboxData("<{0}:RCHtmlTable runat=server></{0}:RCHtmlTable>")]
    [RCDesc("Dorlevel HtmlTable")]
    [ToolboxItem(true)]
    public class RCHtmlTable : System.Web.UI.HtmlControls.HtmlTable, RCNav.IRCWebControl, INECOPOPUIImplementation
    {
        public RCHtmlTable()
            : base()
        {
        }

        /// <summary>
        /// Returns base.Rows unchanged.
        /// </summary>
        public override HtmlTableRowCollection Rows
        {
            get
            {
                return base.Rows;
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            base.Render(writer);
        }

        #region INECOPOPUIImplementation Members

        /// <summary>
        /// Kept in this control's own view state through UIPOPUtil, so each instance holds its own
        /// key.
        /// </summary>
        [Localizable(true)]
        [Bindable(true)]
        [DefaultValue("")]
        [DorlevelCategory]
        public string UIPOPKey
        {
            get
            {
                return UIPOPUtil.GetPopKey(this.ViewState);
            }
            set
            {
                UIPOPUtil.SetPopKey(this.ViewState, value);
            }
        }

        /// <summary>
        /// Passes this control itself to UIPOPUtil.EnableDynamicInterface.
        /// </summary>
        public void DoPopOperation()
        {
            UIPOPUtil.EnableDynamicInterface(this);
        }

        #endregion

        #region IRCWebControl Members

        /// <summary>
        /// Getter only and always false, so the table never reports itself as a tab stop.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(true)]
        public bool TabStop
        {
            get { return false; }
        }

        /// <summary>
        /// Always reads 0; assigned values are discarded.
        /// </summary>
        public short TabIndex
        {
            get
            {
                return (0);
            }
            set
            {
            }
        }

        #endregion
    }

    [ToolboxData("<{0}:RCHtmlTableRow runat=server></{0}:RCHtmlTableRow>")]
    [RCDesc("Dorlevel HtmlTableRow")]
    [ToolboxItem(true)]
    public class RCHtmlTableRow : System.Web.UI.HtmlControls.HtmlTableRow, RCNav.IRCWebControl, INECOPOPUIImplementation
    {
        public RCHtmlTableRow()
            : base()
        {
        }

        public override HtmlTableCellCollection Cells
        {
            get
            {
                return base.Cells;
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            base.Render(writer);
        }

        #region INECOPOPUIImplementation Members

        /// <summary>
        /// The key is stored per row in the row's own view state.
        /// </summary>
        [Bindable(true)]
        [DefaultValue("")]
        [Localizable(true)]
        [DorlevelCategory]
        public string UIPOPKey
        {
            get
            {
                return UIPOPUtil.GetPopKey(this.ViewState);
            }
            set
            {
                UIPOPUtil.SetPopKey(this.ViewState, value);
            }
        }

        public void DoPopOperation()
        {
            UIPOPUtil.EnableDynamicInterface(this);
        }

        #endregion

        #region IRCWebControl Members

        [DefaultValue(true)]
        [Browsable(false)]
        public bool TabStop
        {
            // Always false for the row.
            get { return false; }
        }

        public short TabIndex
        {
            // Always 0, and the setter ignores its value.
            get
            {
                return (0);
            }
            set
            {
            }
        }
        #endregion
    }

    [ToolboxData("<{0}:RCHtmlTableCell runat=server></{0}:RCHtmlTableCell>")]
    [RCDesc("Dorlevel HtmlTableCell")]
    [ToolboxItem(true)]
    public class RCHtmlTableCell : System.Web.UI.HtmlControls.HtmlTableCell, RCNav.IRCWebControl, INECOPOPUIImplementation
    {
        public RCHtmlTableCell()
            : base()
        {
        }

        /// <summary>
        /// The tag name goes to the base, but RenderBeginTag below always opens td, so a name such
        /// as "th" is not used when rendering.
        /// </summary>
        public RCHtmlTableCell(String tagName)
            : base(tagName)
        {
        }

        protected override void Render(HtmlTextWriter writer)
        {
            base.Render(writer);
        }

        /// <summary>
        /// Replaces the base begin tag with a plain td. The control's Attributes collection is not
        /// written by this method.
        /// </summary>
        protected override void RenderBeginTag(HtmlTextWriter writer)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
        }

        /// <summary>
        /// Closes the tag opened by RenderBeginTag; the two calls must stay paired.
        /// </summary>
        protected override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.RenderEndTag();
        }

        #region INECOPOPUIImplementation Members

        [DefaultValue("")]
        [Localizable(true)]
        [Bindable(true)]
        [DorlevelCategory]
        public string UIPOPKey
        {
            get
            {
                // The key is stored per cell in the cell's own view state.
                return UIPOPUtil.GetPopKey(this.ViewState);
            }
            set
            {
                UIPOPUtil.SetPopKey(this.ViewState, value);
            }
        }

        public void DoPopOperation()
        {
            UIPOPUtil.EnableDynamicInterface(this);
        }

        #endregion

        #region IRCWebControl Members

        [Browsable(false)]
        [DefaultValue(true)]
        public bool TabStop
        {
            get { return false; }
        }

        public short TabIndex
        {
            get
            {
                return (0);
            }
            set
            {
            }
        }

        #endregion
    }

    /// <summary>
    /// A WebControls TableRow rather than an HtmlTableRow. It declares no TabIndex, so the
    /// inherited one stays in effect, while TabStop is still always false.
    /// </summary>
    [ToolboxData("<{0}:RCAspTableRow runat=server></{0}:RCAspTableRow>")]
    [RCDesc("Dorlevel AspTableRow")]
    public class RCAspTableRow : TableRow, RCNav.IRCWebControl, INECOPOPUIImplementation
    {
        [DefaultValue("")]
        [DorlevelCategory]
        [Bindable(true)]
        [Localizable(true)]
        public string UIPOPKey
        {
            get
            {
                return UIPOPUtil.GetPopKey(this.ViewState);
            }
            set
            {
                UIPOPUtil.SetPopKey(this.ViewState, value);
            }
        }



        public void DoPopOperation()
        {
            UIPOPUtil.EnableDynamicInterface(this);
        }

        /// <summary>
        /// Always false.
        /// </summary>
        public bool TabStop
        {
            get { return false; }
        }
    }

    [ToolboxData("<{0}:RCDiv runat=server></{0}:RCDiv>")]
    [RCDesc("Dorlevel AspTableRow")]
    public class RCDiv : HtmlGenericControl, RCNav.IRCWebControl, INECOPOPUIImplementation
    {
        public RCDiv()
            : base()
        {
        }

        /// <summary>
        /// The tag name goes to the base, but RenderBeginTag always writes div.
        /// </summary>
        public RCDiv(string tagName)
            : base(tagName)
        {
        }


        /// <summary>
        /// Stored in view state under "CssClass" and written as the class attribute when the tag
        /// opens.
        /// </summary>
        [Browsable(true)]
        [CssClassProperty]
        [DefaultValue("")]
        public string CssClass
        {
            get { return this.ViewState.GetValue<string>("CssClass"); }
            set { this.ViewState["CssClass"] = value; }
        }
        protected override void Render(HtmlTextWriter writer)
        {
            base.Render(writer);
        }

        /// <summary>
        /// The class attribute must be added before RenderBeginTag, because the writer attaches
        /// pending attributes to the next tag it opens. It is skipped when RCCoreLib.Assigned
        /// rejects CssClass.
        /// </summary>
        protected override void RenderBeginTag(HtmlTextWriter writer)
        {
            if (RCCoreLib.Assigned(CssClass))
                writer.AddAttribute(HtmlTextWriterAttribute.Class, CssClass);
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
        }

        protected override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.RenderEndTag();
        }

        [DefaultValue("")]
        [DorlevelCategory]
        [Localizable(true)]
        [Bindable(true)]
        public string UIPOPKey
        {
            get
            {
                return UIPOPUtil.GetPopKey(this.ViewState);
            }
            set
            {
                UIPOPUtil.SetPopKey(this.ViewState, value);
            }
        }

        public void DoPopOperation()
        {
            UIPOPUtil.EnableDynamicInterface(this);
        }

        [DefaultValue(true)]
        [Browsable(false)]
        public bool TabStop
        {
            // Always false; TabIndex below always reads 0 and ignores writes.
            get { return false; }
        }

        public short TabIndex
        {
            get
            {
                return (0);
            }
            set
            {
            }
        }
    }
}
