namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Compiled class of ~/NUserControls/ShowMessage.ascx: builds the markup's message table (title, icon,
    /// message cell, details button and link) on the ShowMessage code-behind.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_showmessage_ascx : global::ShowMessage {

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_showmessage_ascx() {
            // Relative URLs and skins in this control resolve against the markup file's path.
            this.AppRelativeVirtualPath = "~/NUserControls/ShowMessage.ascx";
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildCell(string align, string valign) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__ctrl.Align = align;
            @__ctrl.VAlign = valign;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 1px; background-color: Menu; color: MenuText");
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = this.@__BuildCell("center", null);
            @__cell.ColSpan = 2;
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__title = new global::System.Web.UI.HtmlControls.HtmlGenericControl("h3");
            // The code-behind reaches the title, icon, message cell, button and link through these
            // fields, so each is assigned as it is built.
            this.title = @__title;
            @__title.ID = "title";
            @__title.InnerText = "Başlık";
            @__cell.Controls.Add(@__title);
            @__ctrl.Cells.Add(@__cell);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell1 = this.@__BuildCell("center", "middle");
            // The 1px width shrinks the icon column to its content, leaving the rest of the row to
            // the message and detail cells.
            @__cell1.Style.Add("width", "1px");
            global::System.Web.UI.WebControls.Image @__img = new global::System.Web.UI.WebControls.Image();
            this.Image1 = @__img;
            // The skin is applied before the markup's properties are set, so the ID and alignment
            // below override any skin values.
            @__img.ApplyStyleSheetSkin(this.Page);
            @__img.ID = "Image1";
            @__img.ImageAlign = ImageAlign.Middle;
            @__cell1.Controls.Add(@__img);
            @__ctrl.Cells.Add(@__cell1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__message = this.@__BuildCell("center", "middle");
            this.message = @__message;
            @__message.ID = "message";
            @__ctrl.Cells.Add(@__message);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell3 = this.@__BuildCell("right", "middle");
            global::System.Web.UI.WebControls.LinkButton @__go = new global::System.Web.UI.WebControls.LinkButton();
            this.go = @__go;
            @__go.ApplyStyleSheetSkin(this.Page);
            @__go.ID = "go";
            @__go.Text = "Detay İzlemek İçin Tıklayınız";
            // The details button skips page validation, so it still posts back when other fields
            // on the page hold invalid input.
            @__go.CausesValidation = false;
            @__cell3.Controls.Add(@__go);
            global::System.Web.UI.WebControls.HyperLink @__hl = new global::System.Web.UI.WebControls.HyperLink();
            this.hl = @__hl;
            @__hl.ApplyStyleSheetSkin(this.Page);
            @__hl.ID = "hl";
            @__hl.Text = "Detaya Git";
            // The detail link opens in a new window, so the page showing the message stays open.
            @__hl.Target = "_blank";
            @__cell3.Controls.Add(@__hl);
            @__ctrl.Cells.Add(@__cell3);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControltrMain() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.trMain = @__ctrl;
            @__ctrl.ID = "trMain";
            @__ctrl.Width = "100%";
            @__ctrl.Rows.Add(this.@__BuildControl__control2());
            @__ctrl.Rows.Add(this.@__BuildControl__control3());
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_showmessage_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControltrMain());
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The markup's control tree is built inside FrameworkInitialize, so the code-behind
            // finds its controls already in place from its Init onward.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
