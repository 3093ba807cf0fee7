#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///nusercontrols_leftpart_ascx 的特定于应用程序的类型。
    ///</summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_leftpart_ascx : global::UserControls_leftPart {

        /// <summary>
        /// Starts false. The first constructor call to finish the resource read sets it, and every
        /// later instance then skips ReadStringResource.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the object returned by ReadStringResource, shared by every instance of this type.
        /// FrameworkInitialize passes it to SetStringResourcePointer, and the three resource-based
        /// literals in __BuildControlTree read consecutive slices of it.
        /// </summary>
        private static object @__stringResource;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_leftpart_ascx() {
            // Records which markup file this type stands for, so paths relative to the control
            // resolve against the ~/NUserControls/ folder.
            this.AppRelativeVirtualPath = "~/NUserControls/leftPart.ascx";

            // The flag is tested before the read, so later instances reuse the cached object. It
            // is set only after the assignment, so if ReadStringResource throws, the flag stays
            // false and the next constructed instance tries the read again.
            if ((global::ASP.nusercontrols_leftpart_ascx.__initialized == false)) {
                global::ASP.nusercontrols_leftpart_ascx.__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_leftpart_ascx.__initialized = true;
            }
        }

        /// <summary>
        /// Creates the minimize image and returns it. __BuildControlTree inserts it straight after
        /// the first resource literal, so it renders ahead of the close image.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image __BuildControlminimize() {
            global::System.Web.UI.WebControls.Image @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Image();
            // Assigning the inherited field before configuring the control is what lets code in
            // UserControls_leftPart reach this image through the minimize field.
            this.minimize = @__ctrl;

            // SkinID must be set before ApplyStyleSheetSkin, because that call picks the skin from
            // the page's style sheet theme by this ID.
            @__ctrl.SkinID = "wp_minimize";
            // Skin values are applied at this point, so the ID and AlternateText assigned on the
            // following lines replace anything the skin set for those two properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "minimize";
            @__ctrl.AlternateText = "Küçült";

            return @__ctrl;
        }

        /// <summary>
        /// Follows the same steps as the minimize builder with the wp_close skin.
        /// __BuildControlTree places the result inside the wp_ikonos cell that opens right after
        /// minimize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image __BuildControlclose() {
            global::System.Web.UI.WebControls.Image @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.close = @__ctrl;

            @__ctrl.SkinID = "wp_close";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "close";
            @__ctrl.AlternateText = "Kapat";

            return @__ctrl;
        }

        /// <summary>
        /// First of the eleven icon builders. Each icon is paired with the link button built after
        /// it, and the pair fills one table row: icon in the modulsIcons cell, link in the
        /// modulsLink cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image __BuildControlImage1() {
            global::System.Web.UI.WebControls.Image @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.Image1 = @__ctrl;

            @__ctrl.SkinID = "banka";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image1";
            @__ctrl.AlternateText = "Banka";

            return @__ctrl;
        }

        /// <summary>
        /// Builds the link for the first row. It sets no SkinID, so ApplyStyleSheetSkin can apply
        /// only a default LinkButton skin, if the theme defines one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlmenu1() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser;

            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.menu1 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "menu1";
            // The visible caption is supplied through IParserAccessor. The literal is added as
            // parsed content, the same way text written between the control's tags would be.
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Banka"));

            return @__ctrl;
        }

        /// <summary>
        /// Icon for the second row. __BuildControlTree inserts it just before LinkButton1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image __BuildControlImage2() {
            global::System.Web.UI.WebControls.Image @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.Image2 = @__ctrl;

            @__ctrl.SkinID = "cari";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image2";
            @__ctrl.AlternateText = "Banka";

            return @__ctrl;
        }

        /// <summary>
        /// Link for the second row. Like menu1, its caption arrives as a literal child added
        /// through the parser accessor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlLinkButton1() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser;

            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton1 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton1";
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Cari"));

            return @__ctrl;
        }

        /// <summary>
        /// Icon for the third row, paired with LinkButton2. It is configured in the same order as
        /// the other icons: field, skin ID, skin, ID, alternate text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image __BuildControlImage3() {
            global::System.Web.UI.WebControls.Image @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.Image3 = @__ctrl;

            @__ctrl.SkinID = "dagitim";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image3";
            @__ctrl.AlternateText = "Dağıtım";

            return @__ctrl;
        }

        /// <summary>
        /// Link for the third row. The literal text is the only content added to the button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlLinkButton2() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser;

            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton2 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton2";
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Dağıtım"));

            return @__ctrl;
        }

        /// <summary>
        /// Icon for the fourth row, whose skin ID is dinamik_depo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image __BuildControlImage4() {
            global::System.Web.UI.WebControls.Image @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.Image4 = @__ctrl;

            @__ctrl.SkinID = "dinamik_depo";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image4";
            @__ctrl.AlternateText = "Dinamik Depo";

            return @__ctrl;
        }

        /// <summary>
        /// Link for the fourth row, paired with Image4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlLinkButton3() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser;

            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton3 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton3";
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Dinamik Depo"));

            return @__ctrl;
        }

        /// <summary>
        /// Icon for the fifth row, paired with LinkButton4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image __BuildControlImage5() {
            global::System.Web.UI.WebControls.Image @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.Image5 = @__ctrl;

            @__ctrl.SkinID = "fatura";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image5";
            @__ctrl.AlternateText = "Fatura";

            return @__ctrl;
        }

        /// <summary>
        /// Link for the fifth row. Its numbering runs one behind the row number because the first
        /// row uses menu1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlLinkButton4() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser;

            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton4 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton4";
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Fatura"));

            return @__ctrl;
        }

        /// <summary>
        /// Icon for the sixth row, paired with LinkButton5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image __BuildControlImage6() {
            global::System.Web.UI.WebControls.Image @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.Image6 = @__ctrl;

            @__ctrl.SkinID = "kasa";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image6";
            @__ctrl.AlternateText = "Kasa";

            return @__ctrl;
        }

        /// <summary>
        /// Link for the sixth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlLinkButton5() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser;

            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton5 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton5";
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Kasa"));

            return @__ctrl;
        }

        /// <summary>
        /// Icon for the seventh row, paired with LinkButton6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image __BuildControlImage7() {
            global::System.Web.UI.WebControls.Image @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.Image7 = @__ctrl;

            @__ctrl.SkinID = "muhasebe";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image7";
            @__ctrl.AlternateText = "Muhasebe";

            return @__ctrl;
        }

        /// <summary>
        /// Link for the seventh row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlLinkButton6() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser;

            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton6 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton6";
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Muhasebe"));

            return @__ctrl;
        }

        /// <summary>
        /// Icon for the eighth row, paired with LinkButton7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image __BuildControlImage8() {
            global::System.Web.UI.WebControls.Image @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.Image8 = @__ctrl;

            @__ctrl.SkinID = "rapor";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image8";
            @__ctrl.AlternateText = "Rapor";

            return @__ctrl;
        }

        /// <summary>
        /// Link for the eighth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlLinkButton7() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser;

            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton7 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton7";
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Rapor"));

            return @__ctrl;
        }

        /// <summary>
        /// Icon for the ninth row, paired with LinkButton8. Its alternate text and the button
        /// caption use the same string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image __BuildControlImage9() {
            global::System.Web.UI.WebControls.Image @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.Image9 = @__ctrl;

            @__ctrl.SkinID = "devir";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image9";
            @__ctrl.AlternateText = "Sene Sonu Devir";

            return @__ctrl;
        }

        /// <summary>
        /// Link for the ninth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlLinkButton8() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser;

            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton8 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton8";
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Sene Sonu Devir"));

            return @__ctrl;
        }

        /// <summary>
        /// Icon for the tenth row, paired with LinkButton9.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image __BuildControlImage10() {
            global::System.Web.UI.WebControls.Image @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.Image10 = @__ctrl;

            @__ctrl.SkinID = "stok";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image10";
            @__ctrl.AlternateText = "Stok";

            return @__ctrl;
        }

        /// <summary>
        /// Link for the tenth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlLinkButton9() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser;

            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton9 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton9";
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Stok"));

            return @__ctrl;
        }

        /// <summary>
        /// Icon for the last row, paired with LinkButton10. It is the final image added before the
        /// closing resource slice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image __BuildControlImage11() {
            global::System.Web.UI.WebControls.Image @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.Image11 = @__ctrl;

            @__ctrl.SkinID = "uretim";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image11";
            @__ctrl.AlternateText = "Üretim";

            return @__ctrl;
        }

        /// <summary>
        /// Link for the last row. __BuildControlTree adds it right before the final resource
        /// literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlLinkButton10() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser;

            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton10 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton10";
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Uretim"));

            return @__ctrl;
        }

        /// <summary>
        /// Assembles the control body in render order. Each AddParsedSubObject call appends one
        /// child to __ctrl, alternating HTML literals with server controls. Reordering or dropping
        /// a literal would leave the table tags unbalanced around the controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.nusercontrols_leftpart_ascx __ctrl) {
            // Children are added through the IParserAccessor view of the passed control. From
            // FrameworkInitialize, that control is this instance.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            // Adds the first slice of the cached resource, offset 0 and length 818. The three
            // resource slices are contiguous: 0+818 = 818, 818+613 = 1431 and 1431+440 = 1871.
            // They can only be read after SetStringResourcePointer has run.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 818, false));

            // Building a control only creates it and fills its field. It appears on the page only
            // once the next line adds it as a child.
            global::System.Web.UI.WebControls.Image minimize = this.__BuildControlminimize();
            @__parser.AddParsedSubObject(((global::System.Web.UI.WebControls.Image)(minimize)));

            // Ends the cell holding minimize and opens the wp_ikonos cell for close. The
            // whitespace and line breaks in the literal are emitted as written.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td " +
                        "class=\"wp_ikonos\">\r\n                                    "));

            global::System.Web.UI.WebControls.Image close = this.__BuildControlclose();
            @__parser.AddParsedSubObject(((global::System.Web.UI.WebControls.Image)(close)));

            // Adds the second resource slice, offset 818 and length 613, between the close image
            // and Image1.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(818, 613, true));

            // From here, each row is added in four steps: icon image, a literal moving into the
            // modulsLink cell, the link button, then a literal that closes the row and opens the
            // next row's modulsIcons cell.
            global::System.Web.UI.WebControls.Image Image1 = this.__BuildControlImage1();
            @__parser.AddParsedSubObject(((global::System.Web.UI.WebControls.Image)(Image1)));

            // Switches from the icon cell to the link cell. The same literal text recurs after
            // every icon.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                    <td class=\"modulsLink\">"));

            global::System.Web.UI.WebControls.LinkButton menu1 = this.__BuildControlmenu1();
            @__parser.AddParsedSubObject(((global::System.Web.UI.WebControls.LinkButton)(menu1)));

            // Row boundary between the first and second rows. The later boundary literals differ
            // from this one only in whitespace.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                </tr>\r\n                                <tr>\r\n     " +
                        "                               <td class=\"modulsIcons\">"));

            global::System.Web.UI.WebControls.Image Image2 = this.__BuildControlImage2();
            @__parser.AddParsedSubObject(((global::System.Web.UI.WebControls.Image)(Image2)));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                    <td class=\"modulsLink\">"));

            // Second row link, added after the icon so the icon renders to its left in the same
            // row.
            global::System.Web.UI.WebControls.LinkButton LinkButton1 = this.__BuildControlLinkButton1();
            @__parser.AddParsedSubObject(((global::System.Web.UI.WebControls.LinkButton)(LinkButton1)));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                </tr>             \r\n                                <tr" +
                        ">\r\n                                    <td class=\"modulsIcons\">"));

            global::System.Web.UI.WebControls.Image Image3 = this.__BuildControlImage3();
            @__parser.AddParsedSubObject(((global::System.Web.UI.WebControls.Image)(Image3)));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                    <td class=\"modulsLink\">"));

            // Third row link.
            global::System.Web.UI.WebControls.LinkButton LinkButton2 = this.__BuildControlLinkButton2();
            @__parser.AddParsedSubObject(((global::System.Web.UI.WebControls.LinkButton)(LinkButton2)));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                </tr>  \r\n                                <tr>" +
                        "\r\n                                    <td class=\"modulsIcons\">"));

            global::System.Web.UI.WebControls.Image Image4 = this.__BuildControlImage4();
            @__parser.AddParsedSubObject(((global::System.Web.UI.WebControls.Image)(Image4)));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                    <td class=\"modulsLink\">"));

            // Fourth row link.
            global::System.Web.UI.WebControls.LinkButton LinkButton3 = this.__BuildControlLinkButton3();
            @__parser.AddParsedSubObject(((global::System.Web.UI.WebControls.LinkButton)(LinkButton3)));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                </tr>  \r\n                                 <tr" +
                        ">\r\n                                    <td class=\"modulsIcons\">"));

            global::System.Web.UI.WebControls.Image Image5 = this.__BuildControlImage5();
            @__parser.AddParsedSubObject(((global::System.Web.UI.WebControls.Image)(Image5)));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                    <td class=\"modulsLink\">"));

            // Fifth row link.
            global::System.Web.UI.WebControls.LinkButton LinkButton4 = this.__BuildControlLinkButton4();
            @__parser.AddParsedSubObject(((global::System.Web.UI.WebControls.LinkButton)(LinkButton4)));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                </tr>  \r\n                                 <tr" +
                        ">\r\n                                    <td class=\"modulsIcons\">"));

            global::System.Web.UI.WebControls.Image Image6 = this.__BuildControlImage6();
            @__parser.AddParsedSubObject(((global::System.Web.UI.WebControls.Image)(Image6)));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                    <td class=\"modulsLink\">"));

            // Sixth row link.
            global::System.Web.UI.WebControls.LinkButton LinkButton5 = this.__BuildControlLinkButton5();
            @__parser.AddParsedSubObject(((global::System.Web.UI.WebControls.LinkButton)(LinkButton5)));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                </tr>  \r\n                                 <tr" +
                        ">\r\n                                    <td class=\"modulsIcons\">"));

            global::System.Web.UI.WebControls.Image Image7 = this.__BuildControlImage7();
            @__parser.AddParsedSubObject(((global::System.Web.UI.WebControls.Image)(Image7)));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                    <td class=\"modulsLink\">"));

            // Seventh row link.
            global::System.Web.UI.WebControls.LinkButton LinkButton6 = this.__BuildControlLinkButton6();
            @__parser.AddParsedSubObject(((global::System.Web.UI.WebControls.LinkButton)(LinkButton6)));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                </tr>  \r\n                                 <tr" +
                        ">\r\n                                    <td class=\"modulsIcons\">"));

            global::System.Web.UI.WebControls.Image Image8 = this.__BuildControlImage8();
            @__parser.AddParsedSubObject(((global::System.Web.UI.WebControls.Image)(Image8)));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                    <td class=\"modulsLink\">"));

            // Eighth row link.
            global::System.Web.UI.WebControls.LinkButton LinkButton7 = this.__BuildControlLinkButton7();
            @__parser.AddParsedSubObject(((global::System.Web.UI.WebControls.LinkButton)(LinkButton7)));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                </tr>  \r\n                                 <tr" +
                        ">\r\n                                    <td class=\"modulsIcons\">"));

            global::System.Web.UI.WebControls.Image Image9 = this.__BuildControlImage9();
            @__parser.AddParsedSubObject(((global::System.Web.UI.WebControls.Image)(Image9)));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                    <td class=\"modulsLink\">"));

            // Ninth row link.
            global::System.Web.UI.WebControls.LinkButton LinkButton8 = this.__BuildControlLinkButton8();
            @__parser.AddParsedSubObject(((global::System.Web.UI.WebControls.LinkButton)(LinkButton8)));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                </tr>  \r\n                                <tr" +
                        ">\r\n                                    <td class=\"modulsIcons\">"));

            global::System.Web.UI.WebControls.Image Image10 = this.__BuildControlImage10();
            @__parser.AddParsedSubObject(((global::System.Web.UI.WebControls.Image)(Image10)));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                    <td class=\"modulsLink\">"));

            // Tenth row link.
            global::System.Web.UI.WebControls.LinkButton LinkButton9 = this.__BuildControlLinkButton9();
            @__parser.AddParsedSubObject(((global::System.Web.UI.WebControls.LinkButton)(LinkButton9)));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                </tr> \r\n                                <tr>" +
                        "\r\n                                    <td class=\"modulsIcons\">"));

            global::System.Web.UI.WebControls.Image Image11 = this.__BuildControlImage11();
            @__parser.AddParsedSubObject(((global::System.Web.UI.WebControls.Image)(Image11)));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                    <td class=\"modulsLink\">"));

            // Last row link. No row-boundary literal follows it, because the closing markup comes
            // from the final resource slice.
            global::System.Web.UI.WebControls.LinkButton LinkButton10 = this.__BuildControlLinkButton10();
            @__parser.AddParsedSubObject(((global::System.Web.UI.WebControls.LinkButton)(LinkButton10)));

            // Adds the final resource slice, offset 1431 and length 440, which ends at character
            // 1871 of the cached resource.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1431, 440, true));
        }

        /// <summary>
        /// The order of the steps matters. Base initialization runs first, then the resource
        /// pointer is set, and only then is the tree built, because the resource-based literals
        /// read through that pointer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Offset 0 means the offsets passed to CreateResourceBasedLiteralControl count from
            // the start of the cached resource object.
            this.SetStringResourcePointer(global::ASP.nusercontrols_leftpart_ascx.__stringResource, 0);
            // Passes this instance as the root, so all children and fields belong to the control
            // being initialized.
            this.__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
namespace __ASP {
    /// <summary>
    /// Holds a static creation method for the control type. The private constructor means this
    /// class itself has no instances.
    /// </summary>
    internal class FastObjectFactory_app_web_leftpart_ascx_14061941 {

        private FastObjectFactory_app_web_leftpart_ascx_14061941() {
        }


        /// <summary>
        /// Returns a new control through its public constructor, so the one-time resource read
        /// still happens on the first creation made this way.
        /// </summary>
        private static object Create_ASP_nusercontrols_leftpart_ascx() {
            return new global::ASP.nusercontrols_leftpart_ascx();
        }


    }

}
