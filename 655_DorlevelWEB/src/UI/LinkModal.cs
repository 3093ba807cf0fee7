/*
 * A span-rendered web control that shows an optional image and a caption link, either of which
 * opens a modal page. The constructor builds a one-row table with an image cell and a link cell,
 * plus an UpdatePanel that holds a hidden Button. In pre-render the link's URL becomes script that
 * clicks the hidden button, and the image's onclick reuses that script. The click posts back
 * through the UpdatePanel, and the button's handler calls WebModal.ShowModalPage with the caption,
 * page URL, size, OK and Cancel controls and client scripts. In design mode only the caption text
 * is written.
 */
using System;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Drawing.Design;
using Dorlevel.Core;
using System.Web;

namespace Dorlevel.WEB.UI
{
    [
    ToolboxData("<{0}:LinkModal runat=\"server\" Width=\"100px\" Height=\"30px\"></{0}:LinkModal>"),
    DefaultProperty("Caption")
    ]
    public class LinkModal : WebControl
    {
        /// <summary>
        /// Caption, image and page URLs, cell visibility, control IDs and client scripts live in
        /// plain fields, not ViewState, so they keep their value across postbacks only when set
        /// again on each request, as markup does.
        /// </summary>
        private string fCaption = "";
        private string fImageURL = "";
        private string fPageURL = "";
        private SpeedButton fImage;
        private UpdatePanel fUpdPanel;
        private HyperLink fLink;
        private Button fButton;
        private TableCell fTCImage = null;
        private TableCell fTCLink = null;
        private bool fImageCellVisible = false;
        private bool fLinkCellVisible = true;
        private TableItemStyle fImageCellStyle = new TableItemStyle();
        private TableItemStyle fLinkCellStyle = new TableItemStyle();

        public LinkModal()
            : base(HtmlTextWriterTag.Span)
        {
            // Child controls are created only when this test passes, and OnPreRender and
            // RenderContents branch on DesignMode before using them.
            if (!this.DesignMode)
            {
                CreateElements();
            }
        }

        private void openModalForm(object sender, EventArgs e)
        {
            // FindControl resolves these IDs through the naming container; an ID that is not found
            // gives null, which is passed on as is.
            Control okCtrl = FindControl(OKControlId);
            Control cancelCtrl = FindControl(CancelControlId);

            // The UpdatePanel's content container is passed as the host for the modal.
            // ResolveClientUrl turns an app-relative '~/' pageUrl into a client URL first.
            WebModal.ShowModalPage(fUpdPanel.ContentTemplateContainer, 
                Caption, 
                ResolveClientUrl(pageUrl), 
                pageWidth, 
                pageHeight, 
                okCtrl, 
                cancelCtrl, 
                OKClientScript, 
                CancelClientScript);
        }

        protected override void OnPreRender(EventArgs e)
        {
            if (!DesignMode)
            {
                fLink.Text = Caption;
                // Example: for a hidden button whose ClientID is 'X1', the link navigates to
                // javascript:$get('X1').click();, clicking that button from script.
                fLink.NavigateUrl = String.Format("javascript:$get('{0}').click();", fButton.ClientID);
                fImage.Attributes.Add("Title", Caption);
                // The image has no link of its own; its onclick runs the same script as the link.
                fImage.Attributes.Add("onclick", fLink.NavigateUrl);
                fImage.ImageUrl = RCWEBCoreLib.CorrectThemePath(ImageUrl);
                // Cell visibility and styles are applied here rather than at creation, so values
                // set after construction, from markup or code, take effect.
                fTCImage.Visible = fImageCellVisible;
                fTCImage.ApplyStyle(fImageCellStyle);

                fTCLink.Visible = fLinkCellVisible;
                fTCLink.ApplyStyle(fLinkCellStyle);

            }
            base.OnPreRender(e);
        }

        protected override void RenderContents(HtmlTextWriter output)
        {
            if (DesignMode)
            {
                // In the designer only the caption text is rendered, without the table or the
                // panel.
                output.Write(Caption);
                return;
            }

            base.RenderContents(output);
        }

        private void CreateElements()
        {
            fUpdPanel = new UpdatePanel();
            fLink = new HyperLink();
            fButton = new Button();
            fImage = new SpeedButton();

            Table t = new Table();

            fTCImage = new TableCell();
            fTCLink = new TableCell();
            TableRow tr = new TableRow();
            tr.VerticalAlign = VerticalAlign.Middle;

            fTCImage.Controls.Add(fImage);
            tr.Cells.Add(fTCImage);

            fTCLink.Controls.Add(fLink);
            tr.Cells.Add(fTCLink);

            t.Rows.Add(tr);

            // The table fills the span, which the toolbox markup sizes at 100px by 30px.
            t.Width = Unit.Percentage(100);
            t.Height = Unit.Percentage(100);
            t.CellPadding = 0;
            t.CellSpacing = 0;
            t.Style.Add("margin", "0");

            if (!DesignMode)
            {
                // The hidden button sits inside the UpdatePanel so its click, fired by the link or
                // image script, posts back through the panel and runs openModalForm.
                fUpdPanel.ContentTemplateContainer.Controls.Add(fButton);

                // display:none hides the button but still renders it, so $get can find it by
                // ClientID.
                this.fButton.Style["display"] = "none";

                fButton.Click += new EventHandler(openModalForm);
            }
            // The table is added before the panel, so the visible link and image come before the
            // hidden button in the markup.
            Controls.Add(t);
            Controls.Add(fUpdPanel);
        }

        [DorlevelCategory()]
        [DefaultValueAttribute("")]
        public String Caption
        {
            get
            {
                return fCaption;
            }
            set
            {
                fCaption = value;
            }
        }

        [UrlProperty()]
        [DefaultValueAttribute(""), 
        EditorAttribute(typeof(System.Web.UI.Design.ImageUrlEditor), typeof(UITypeEditor)),
        DorlevelCategory()]
        public String ImageUrl
        {
            get
            {
                return fImageURL;
            }
            set
            {
                fImageURL = value;
            }
        }

        [DefaultValueAttribute(""),
        EditorAttribute(typeof(System.Web.UI.Design.UrlEditor), typeof(UITypeEditor)),
        UrlProperty(),
        DorlevelCategory()]
        public string pageUrl
        {
            get
            {
                return fPageURL;
            }
            set
            {
                fPageURL = value;
            }
        }

        /// <summary>
        /// Kept in ViewState so it survives postbacks, with 100 returned when unset; it is passed
        /// as the modal page width.
        /// </summary>
        [DefaultValueAttribute("100"),
        DorlevelCategory()]
        public int pageWidth
        {
            get
            {
                return RCWEBCoreLib.GetValue<int>(ViewState, "pageWidth", 100);
            }
            set
            {
                ViewState["pageWidth"] = value;
            }
        }

        [DefaultValueAttribute("100"),
        DorlevelCategory()]
        public int pageHeight
        {
            get 
            {
                return RCWEBCoreLib.GetValue<int>(ViewState, "pageHeight", 100);
            }
            set
            {
                ViewState["pageHeight"] = value;
            }
        }

        [DefaultValueAttribute(false),
        DorlevelCategory()]
        public bool ImageCellVisible
        {
            get
            {
                return fImageCellVisible;
            }
            set
            {
                fImageCellVisible = value;
            }
        }

        [DefaultValueAttribute(true),
        DorlevelCategory()]
        public bool LinkCellVisible
        {
            get
            {
                return fLinkCellVisible;
            }
            set
            {
                fLinkCellVisible = value;
            }
        }

        /// <summary>
        /// Only a getter is exposed; the style is persisted as inner markup content and applied to
        /// the image cell in OnPreRender.
        /// </summary>
        [DefaultValueAttribute(null),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        PersistenceModeAttribute(PersistenceMode.InnerProperty),
        NotifyParentProperty(true),
        DorlevelCategory()]
        public TableItemStyle ImageCellStyle
        {
            get
            {
                return fImageCellStyle;
            }
        }

        [DefaultValueAttribute(null),
        PersistenceModeAttribute(PersistenceMode.InnerProperty),
        NotifyParentProperty(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        DorlevelCategory()]
        public TableItemStyle LinkCellStyle
        {
            get
            {
                return fLinkCellStyle;
            }
        }


        /// <summary>
        /// Looked up with FindControl only when the modal opens, not at load.
        /// </summary>
        [DefaultValueAttribute(""),
        DorlevelCategory(),
        TypeConverter(typeof(ControlIDConverter)),
        IDReferenceProperty(typeof(Control))]
        public string OKControlId
        {
            get
            {
                return fOKControlId;
            }
            set
            {
                fOKControlId = value;
            }
        }

        [DefaultValueAttribute(""),
        DorlevelCategory(),
        TypeConverter(typeof(ControlIDConverter)),
        IDReferenceProperty(typeof(Control))]
        public string CancelControlId
        {
            get
            {
                return fCancelControlId;
            }
            set
            {
                fCancelControlId = value;
            }
        }

        private string fOKControlId = "";
        private string fCancelControlId = "";
        private string fOKClientScript = "";
        private string fCancelClientScript = "";

        /// <summary>
        /// Passed to ShowModalPage unchanged, together with the Cancel script.
        /// </summary>
        [DefaultValueAttribute(""),
        DorlevelCategory()]
        public string OKClientScript
        {
            get
            {
                return fOKClientScript;
            }
            set
            {
                fOKClientScript = value;
            }
        }

        [DefaultValueAttribute(""),
        DorlevelCategory()]
        public string CancelClientScript
        {
            get
            {
                return fCancelClientScript;
            }
            set
            {
                fCancelClientScript = value;
            }
        }
    }
}
