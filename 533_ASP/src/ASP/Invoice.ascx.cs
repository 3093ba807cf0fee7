/*
 * Builds, entirely in code, the control tree of a receipt-type user control: HTML tables, panels,
 * labels, text and numeric editors, lookup descriptions and nested user controls. The constructor
 * loads a shared string resource once. FrameworkInitialize points the control at that resource and
 * then calls BuildControlTree. BuildControlTree asks one Build method per screen region for its
 * subtree and splices the results between literal markup strings through AddParts. Each Build
 * method also stores the controls it creates in same-named members of the class, so other code of
 * the class can reach them by name after construction.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Infragistics.WebUI.WebDataInput;

using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;

namespace ASP
{
    public class nusercontrols_nptemelset_cash_receipttypecontrols_invoice_ascx : global::NUserControls_NPTemelSet_Cash_ReceiptTypeControls_Invoice
    {
        /// <summary>
        /// Whitespace-only literals placed around controls inside cells. They change only the
        /// indentation of the emitted HTML, never the layout. FieldLead/FieldTrail serve the "other
        /// information" rows and AmountLead/AmountTrail serve the amount cells.
        /// </summary>
        private const string FieldLead = "\r\n                                        ";
        private const string FieldTrail = "\r\n                                    ";
        private const string AmountLead = "\r\n                                                    ";
        private const string AmountTrail = "\r\n                                                ";

        /// <summary>
        /// Static, so the resource is read at most once per type rather than once per instance. The
        /// flag records that the first constructor already filled stringResource.
        /// </summary>
        private static bool stringResourceLoaded;
        private static object stringResource;

        public nusercontrols_nptemelset_cash_receipttypecontrols_invoice_ascx()
        {
            // Virtual path that identifies this control's markup file. It is set before anything
            // else so the ReadStringResource call below runs with the path already in place.
            AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/Invoice.ascx";
            // Only the first construction reads the resource. Every later instance reuses the
            // cached object through SetStringResourcePointer in FrameworkInitialize.
            if (!stringResourceLoaded)
            {
                stringResource = ReadStringResource();
                stringResourceLoaded = true;
            }
        }

        /// <summary>
        /// Runs while the control is being set up, before any of its own lifecycle events. That is
        /// why the whole tree is created here.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Must come before BuildControlTree. BuildVoucherPanel calls
            // CreateResourceBasedLiteralControl, which slices text out of this resource, so
            // without the pointer those literals would have nothing to read.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            // The language extender and callback helper are added first, ahead of the table
            // markup. They are children of this control but are not inside any table cell.
            LanguageBagExtender langBag = new LanguageBagExtender();
            LangBag = langBag;
            langBag.ID = "LangBag";

            RCCallBackHelper callBackHelper = new RCCallBackHelper();
            rccbhDesc = callBackHelper;
            callBackHelper.ID = "rccbhDesc";

            // Parts are added in argument order, and that order is the render order. The Build
            // calls are also evaluated left to right, so controls are created top to bottom.
            // Strings become LiteralControls; here they open and close the outer table tblInvoice
            // and its nested tables around the rows and cells the Build methods return.
            AddParts(this,
                langBag,
                "\r\n",
                callBackHelper,
                "\r\n<table id=\"tblInvoice\" cellspacing=\"0\" cellpadding=\"0\">\r\n    ",
                BuildExpenseRow(),
                "\r\n    ",
                BuildItemCountRow(),
                "\r\n    <tr>\r\n        <td valign=\"top\">\r\n            <table cellpadding=\"0\" cellspacing=\"0\">\r\n                <tr>\r\n                    ",
                BuildInvoiceInfoCell(),
                "\r\n                    <td valign=\"top\">\r\n                        <table cellpadding=\"0\" cellspacing=\"0\">\r\n                            ",
                BuildFxRow(),
                "\t\r\n                            <tr>\r\n                                <td valign=\"top\">\r\n                                    ",
                BuildVoucherPanel(),
                "    \r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </td>\r\n                    <td valign=\"top\">\r\n                        ",
                BuildOtherPanel(),
                "\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </td>\r\n    </tr>\r\n</table>");
        }

        /// <summary>
        /// Produces the first table row: a grouping panel that wraps the ucGKG user control inside
        /// a scrolling div 100px high. The panel sits in a top-aligned cell of row rchtr1.
        /// </summary>
        private Control BuildExpenseRow()
        {
            nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_expenseacccodeentry_ascx expenseEntry =
                CreateUserControl<nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_expenseacccodeentry_ascx>("ucGKG");
            ucGKG = expenseEntry;

            Panel panel = CreatePanel("pnlMuhKalemler", "Gider Kalem Girişi",
                "\r\n                <div id=\"divMuhKalemler\" style=\"overflow:auto; height:100px;\">\r\n                    ",
                expenseEntry,
                "\r\n                </div>\r\n            ");
            // Visible is set to true explicitly. Code elsewhere in the class can still hide the
            // whole expense row through pnlMuhKalemler.
            panel.Visible = true;
            pnlMuhKalemler = panel;

            HtmlTableCell cell = CreateCell("\r\n            ", panel, "\r\n        ");
            cell.VAlign = "top";

            // This row and RCHtmlTableRow1 both receive the pop key "Code". Anything keyed on
            // "Code" therefore reaches both rows.
            RCHtmlTableRow row = CreateRow("rchtr1", "Code", cell);
            rchtr1 = row;
            return row;
        }

        /// <summary>
        /// Produces the second row: an empty, larger, italic label in a left-aligned cell. Its text
        /// starts as "" and stays empty unless other code of the class writes to lbKalemSayisi.
        /// </summary>
        private Control BuildItemCountRow()
        {
            Label itemCount = new Label();
            itemCount.ApplyStyleSheetSkin(Page);
            itemCount.ID = "lbKalemSayisi";
            itemCount.Text = "";
            itemCount.Font.Size = FontUnit.Larger;
            itemCount.Font.Italic = true;
            lbKalemSayisi = itemCount;

            HtmlTableCell cell = CreateCell("\r\n            ", itemCount, "\r\n        ");
            cell.Align = "left";

            RCHtmlTableRow row = CreateRow("RCHtmlTableRow1", "Code", cell);
            RCHtmlTableRow1 = row;
            return row;
        }

        /// <summary>
        /// Returns a bare cell rather than a row, because BuildControlTree places it inside an
        /// existing &lt;tr&gt; next to the voucher and "other" columns.
        /// </summary>
        private Control BuildInvoiceInfoCell()
        {
            nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_invoiceinfo_ascx invoiceInfo =
                CreateUserControl<nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_invoiceinfo_ascx>("ucInvoiceInfo");
            ucInvoiceInfo = invoiceInfo;

            Panel panel = CreatePanel("pnlInvoiceInfo", "Fatura Belge Bilgileri",
                "\r\n                            ",
                invoiceInfo,
                "\r\n                        ");
            pnlInvoiceInfo = panel;

            HtmlTableCell cell = CreateCell("\r\n                        ", panel, "\r\n                    ");
            cell.VAlign = "top";
            cell.ID = "tdInvoiceInfo";
            // Hidden with an inline display:none rather than Visible=false. The cell and the
            // ucInvoiceInfo control inside it are still rendered and sent to the browser, just not
            // shown.
            cell.Attributes["style"] = "display:none";
            tdInvoiceInfo = cell;
            return cell;
        }

        /// <summary>
        /// Wraps the fxPnl user control in a row keyed "ExchangeRate". It sits above the voucher
        /// panel in the same column.
        /// </summary>
        private Control BuildFxRow()
        {
            nusercontrols_nptemelset_cash_cashfxinputpanel_ascx fxPanel =
                CreateUserControl<nusercontrols_nptemelset_cash_cashfxinputpanel_ascx>("fxPnl");
            fxPnl = fxPanel;

            HtmlTableCell cell = CreateCell("\r\n                                    ", fxPanel, "\r\n                                ");
            cell.VAlign = "top";

            RCHtmlTableRow row = CreateRow("trFxPnl", "ExchangeRate", cell);
            trFxPnl = row;
            return row;
        }

        /// <summary>
        /// Builds the voucher and amount panel as a four-column grid. Each row pairs a label with
        /// an editor, and the FX columns (the Dorlevel "D" labels) sit in their own cells so each
        /// can be addressed separately. Each label/editor pair shares a pop key, for example
        /// "FXValue" for both rclbKDVDahilDTut and rcneKDVDahilDTut.
        /// </summary>
        private Control BuildVoucherPanel()
        {
            RCLabel voucherLabel = CreateLabel("rclbFis", "Fiş No", "VoucherNo");
            rclbFis = voucherLabel;
            // Passing null for the description ID leaves DescriptionObjID at its default, so this
            // editor is not linked to any lookup description control.
            RCTextEdit voucherEdit = CreateTextEdit("rcteFis", "VoucherNo", "FISNO", null);
            rcteFis = voucherEdit;

            RCLabel fxGrossLabel = CreateLabel("rclbKDVDahilDTut", "KDV li Döv. Tut.", "FXValue");
            rclbKDVDahilDTut = fxGrossLabel;
            // Only the FX label and editor cells receive IDs and are stored (tdKDVDahilDTut,
            // tdKDVDahilDTut_t and the others). This lets other code of the class reach those
            // cells as a pair; the local-currency cells are anonymous literal markup.
            HtmlTableCell fxGrossLabelCell = CreateAmountCell("tdKDVDahilDTut", fxGrossLabel);
            tdKDVDahilDTut = fxGrossLabelCell;
            RCNumericEdit fxGrossEdit = CreateNumericEdit("rcneKDVDahilDTut", "FXValue", "DOVIZTUT", true);
            rcneKDVDahilDTut = fxGrossEdit;
            HtmlTableCell fxGrossEditCell = CreateAmountCell("tdKDVDahilDTut_t", fxGrossEdit);
            tdKDVDahilDTut_t = fxGrossEditCell;

            RCLabel grossLabel = CreateLabel("rclbKDVDahilTut", "KDV Dahil Tutar", "Amount");
            rclbKDVDahilTut = grossLabel;
            RCNumericEdit grossEdit = CreateNumericEdit("rcneKDVDahilTut", "Amount", "TUTAR", true);
            rcneKDVDahilTut = grossEdit;

            RCLabel taxRateLabel = CreateLabel("rclbKDVOran", "KDV Oran(%)", "TaxRate");
            rclbKDVOran = taxRateLabel;
            RCNumericEdit taxRateEdit = CreateNumericEdit("rcneTaxRate", "TaxRate", "KDV_ORAN", true);
            rcneTaxRate = taxRateEdit;

            RCLabel fxNetLabel = CreateLabel("rclbKDVOncesiDTop", "KDV siz Döv. Top.", "TaxableFxAmount");
            rclbKDVOncesiDTop = fxNetLabel;
            HtmlTableCell fxNetLabelCell = CreateAmountCell("tdKDVOncesiDTop", fxNetLabel);
            tdKDVOncesiDTop = fxNetLabelCell;
            // The two taxable-amount editors, this one and rcneKDVOncesiTop, are the only amount
            // editors created without AutoPostBack. Editing them does not post the page back by
            // itself, while every other amount editor here does.
            RCNumericEdit fxNetEdit = CreateNumericEdit("rcneKDVOncesiDTop", "TaxableFxAmount", "TAXABLEFXAMOUNT", false);
            rcneKDVOncesiDTop = fxNetEdit;
            HtmlTableCell fxNetEditCell = CreateAmountCell("tdKDVOncesiDTop_t", fxNetEdit);
            tdKDVOncesiDTop_t = fxNetEditCell;

            RCLabel netLabel = CreateLabel("rclbKDVOncesiTop", "KDV Öncesi Top.", "TaxableAmount");
            rclbKDVOncesiTop = netLabel;
            RCNumericEdit netEdit = CreateNumericEdit("rcneKDVOncesiTop", "TaxableAmount", "TAXABLEAMOUNT", false);
            rcneKDVOncesiTop = netEdit;

            RCLabel fxVatLabel = CreateLabel("rclbKDVDTut", "KDV Döv. Tut.", "FxVatAmount");
            rclbKDVDTut = fxVatLabel;
            HtmlTableCell fxVatLabelCell = CreateAmountCell("tdKDVDTut", fxVatLabel);
            tdKDVDTut = fxVatLabelCell;
            RCNumericEdit fxVatEdit = CreateNumericEdit("rcneKDVDTut", "FxVatAmount", "YEDEK4", true);
            rcneKDVDTut = fxVatEdit;
            HtmlTableCell fxVatEditCell = CreateAmountCell("tdKDVDTut_t", fxVatEdit);
            tdKDVDTut_t = fxVatEditCell;

            RCLabel vatLabel = CreateLabel("rclbKDVTut", "KDV Tutarı", "VatAmount");
            rclbKDVTut = vatLabel;
            RCNumericEdit vatEdit = CreateNumericEdit("rcneKDVTut", "VatAmount", "YEDEK5", true);
            rcneKDVTut = vatEdit;

            // The first and the 15th parts come from the string resource rather than inline
            // strings: characters 0–259 (offset 0, size 260) and then 260–544 (offset 260, size
            // 285). Those two slices are contiguous. Everything else between the controls is
            // inline markup that closes and opens <td> and <tr> elements.
            Panel panel = CreatePanel("pnlFisNo", "Fiş ve Tutar Bilgileri",
                CreateResourceBasedLiteralControl(0, 260, true),
                voucherLabel,
                "\r\n                                                </td>\r\n                                                <td colspan=\"3\">\r\n                                                    ",
                voucherEdit,
                "\r\n                                                </td> \r\n                                            </tr>  \r\n                                            <tr>\r\n                                                ",
                fxGrossLabelCell,
                "\r\n                                                ",
                fxGrossEditCell,
                "\r\n                                                <td>\r\n                                                    ",
                grossLabel,
                "\r\n                                                </td>\r\n                                                <td>\r\n                                                    ",
                grossEdit,
                CreateResourceBasedLiteralControl(260, 285, true),
                taxRateLabel,
                "\r\n                                                </td>\r\n                                                <td colspan=\"3\">\r\n                                                    ",
                taxRateEdit,
                "\r\n                                                </td>                        \r\n                                            </tr>\r\n                                            <tr>\r\n                                                ",
                fxNetLabelCell,
                "\r\n                                                ",
                fxNetEditCell,
                "                                                            \r\n                                                <td>\r\n                                                    ",
                netLabel,
                "\r\n                                                </td>\r\n                                                <td>\r\n                                                    ",
                netEdit,
                "\r\n                                                </td>\r\n                                            </tr>                                \r\n                                            <tr>\r\n                                                ",
                fxVatLabelCell,
                "\r\n                                                ",
                fxVatEditCell,
                "                                                            \r\n                                                <td>\r\n                                                    ",
                vatLabel,
                "\r\n                                                </td>\r\n                                                <td>\r\n                                                    ",
                vatEdit,
                "\r\n                                                </td>\r\n                                            </tr>                                \r\n                                        </table>\r\n                                    ");
            pnlFisNo = panel;
            return panel;
        }

        /// <summary>
        /// Builds the "other information" panel as a three-column table. Each row holds a label, an
        /// editor and either a lookup description or a colspan-2 editor cell. The rows come back as
        /// RCHtmlTableRow instances with pop keys matching their labels, so each row as a whole can
        /// be addressed by that key.
        /// </summary>
        private Control BuildOtherPanel()
        {
            RCLabel vatAccountLabel = CreateLabel("rclbKDVHesKod", "KDV Hesap Kodu", "VatAccountCode");
            rclbKDVHesKod = vatAccountLabel;
            // The editor is given the description ID "rcldKDVHesKod", but this method creates no
            // control with that ID.
            RCTextEdit vatAccountEdit = CreateTextEdit("rcteKDVHesKod", "VatAccountCode", "VATACCOUNTCODE", "rcldKDVHesKod");
            rcteKDVHesKod = vatAccountEdit;
            HtmlTableCell vatAccountEditCell = CreateCell(FieldLead, vatAccountEdit, FieldTrail);
            // ColSpan 2 lets the editor take the place of the missing description column, so the
            // row still spans three columns like the project, salesman and reference rows.
            vatAccountEditCell.ColSpan = 2;
            RCHtmlTableRow vatAccountRow = CreateRow("RCHtmlTableRow2", "VatAccountCode",
                CreateCell(" " + FieldLead, vatAccountLabel, FieldTrail),
                vatAccountEditCell);
            RCHtmlTableRow2 = vatAccountRow;

            RCLabel projectLabel = CreateLabel("rclbProje", "Proje Kodu", "ProjectCode");
            rclbProje = projectLabel;
            // The description ID "rcldProje" matches the RCLookUpDesc created on the next line.
            // This is how the code editor and its description display are tied together; the
            // salesman, reference and customer rows follow the same pattern.
            RCTextEdit projectEdit = CreateTextEdit("rcteProje", "ProjectCode", "PROJE_KODU", "rcldProje");
            rcteProje = projectEdit;
            RCLookUpDesc projectDesc = CreateLookUpDesc("rcldProje", "ProjectDescription", "PROJE_ACIKLAMA");
            rcldProje = projectDesc;
            RCHtmlTableRow projectRow = CreateRow("trProje", "ProjectCode",
                CreateCell(FieldLead, projectLabel, FieldTrail),
                CreateCell(FieldLead, projectEdit, FieldTrail),
                CreateCell(FieldLead, projectDesc, FieldTrail));
            trProje = projectRow;

            RCLabel salesmanLabel = CreateLabel("rclbPlasiyer", "Plasiyer Kodu", "SalesmanCode");
            rclbPlasiyer = salesmanLabel;
            RCTextEdit salesmanEdit = CreateTextEdit("rctePlasiyer", "SalesmanCode", "PLASIYER_KODU", "rcldPlasiyer");
            rctePlasiyer = salesmanEdit;
            RCLookUpDesc salesmanDesc = CreateLookUpDesc("rcldPlasiyer", "SalesManDescription", "PLASIYER_ACIKLAMA");
            rcldPlasiyer = salesmanDesc;
            RCHtmlTableRow salesmanRow = CreateRow("RCHtmlTableRow3", "SalesmanCode",
                CreateCell(FieldLead, salesmanLabel, FieldTrail),
                CreateCell(FieldLead, salesmanEdit, FieldTrail),
                CreateCell(FieldLead, salesmanDesc, "    " + FieldTrail));
            RCHtmlTableRow3 = salesmanRow;

            RCLabel referenceLabel = CreateLabel("rclbReferans", "Referans Kodu", "ReferenceCode");
            rclbReferans = referenceLabel;
            RCTextEdit referenceEdit = CreateTextEdit("rcteReferans", "ReferenceCode", "REFKOD", "rcldReferans");
            rcteReferans = referenceEdit;
            RCLookUpDesc referenceDesc = CreateLookUpDesc("rcldReferans", "ReferenceDescription", "GRUP_ISIM");
            rcldReferans = referenceDesc;
            RCHtmlTableRow referenceRow = CreateRow("RCHtmlTableRow4", "ReferenceCode",
                CreateCell(FieldLead, referenceLabel, FieldTrail),
                CreateCell(FieldLead, referenceEdit, FieldTrail),
                CreateCell(FieldLead, referenceDesc, FieldTrail));
            RCHtmlTableRow4 = referenceRow;

            RCLabel bFormLabel = CreateLabel("rclbBForm", "B Formu", "CheckBForm");
            rclbBForm = bFormLabel;
            // Built by hand because CreateLabel and the other helpers have no check-box variant.
            // The stored checked/unchecked values are the single letters "E" and "H", and they are
            // bound to data field YEDEK6.
            RCCheckBox bFormCheck = new RCCheckBox();
            bFormCheck.ApplyStyleSheetSkin(Page);
            bFormCheck.ID = "rccbBForm";
            bFormCheck.Text = "B Formu";
            bFormCheck.UIPOPKey = "CheckBForm";
            bFormCheck.CheckValues = "E";
            bFormCheck.UnCheckValues = "H";
            bFormCheck.DataField = "YEDEK6";
            rccbBForm = bFormCheck;
            HtmlTableCell bFormCheckCell = CreateCell(" " + FieldLead, bFormCheck, FieldTrail);
            bFormCheckCell.ColSpan = 2;
            RCHtmlTableRow bFormRow = CreateRow("htrCheckBForm", "CheckBForm",
                CreateCell(FieldLead, bFormLabel, FieldTrail),
                bFormCheckCell);
            htrCheckBForm = bFormRow;

            // The customer row reuses the B-form pop key family ("BFormCustomerCode"). Anything
            // keyed on that key reaches both the row and its label and editor.
            RCLabel customerLabel = CreateLabel("rclbCariKod", "Cari Kodu", "BFormCustomerCode");
            rclbCariKod = customerLabel;
            RCTextEdit customerEdit = CreateTextEdit("rcteCariKod", "BFormCustomerCode", "BFORMCARIKODU", "rcldCariKod");
            rcteCariKod = customerEdit;
            RCLookUpDesc customerDesc = CreateLookUpDesc("rcldCariKod", "BFormCustomerName", "BFORMCARIISIM");
            rcldCariKod = customerDesc;
            RCHtmlTableRow customerRow = CreateRow("htrBFormCustomerCode", "BFormCustomerCode",
                CreateCell(" " + FieldLead, customerLabel, FieldTrail),
                CreateCell(FieldLead, customerEdit, FieldTrail),
                CreateCell(FieldLead, customerDesc, FieldTrail));
            htrBFormCustomerCode = customerRow;

            RCLabel descriptionLabel = CreateLabel("rclbKasaAcik", "Kasa Açıklaması", "Description");
            rclbKasaAcik = descriptionLabel;
            // Built directly rather than through CreateTextEdit because it needs a fixed 300px
            // width, which that helper cannot set. It also has no description link.
            RCTextEdit descriptionEdit = new RCTextEdit();
            descriptionEdit.ApplyStyleSheetSkin(Page);
            descriptionEdit.ID = "rcteKasaAcik";
            descriptionEdit.Width = Unit.Pixel(300);
            descriptionEdit.UIPOPKey = "Description";
            descriptionEdit.DataField = "ACIKLAMA";
            rcteKasaAcik = descriptionEdit;

            Panel panel = CreatePanel("pnlDiger", "Diğer Bilgiler",
                "\r\n                            <table cellpadding=\"0\" cellspacing=\"0\">\r\n                                ",
                vatAccountRow,
                "\r\n                                ",
                projectRow,
                "\r\n                                ",
                salesmanRow,
                "\r\n                                ",
                referenceRow,
                "                             \r\n                                ",
                bFormRow,
                "\r\n                                ",
                customerRow,
                "\r\n                                <tr>        \r\n                                    <td style=\"width:130px;\">\r\n                                        ",
                descriptionLabel,
                "\r\n                                    </td>\r\n                                    <td colspan=\"2\">\r\n                                        ",
                descriptionEdit,
                "\r\n                                    </td>                        \r\n                                </tr>                                                                    \r\n                            </table>\r\n                        ");
            pnlDiger = panel;
            return panel;
        }

        /// <summary>
        /// Feeds parts to the parent through IParserAccessor.AddParsedSubObject, in the order
        /// given. Strings are wrapped in a LiteralControl and any other object is passed through
        /// unchanged, so callers can mix markup text and controls freely.
        /// </summary>
        private static void AddParts(Control parent, params object[] parts)
        {
            IParserAccessor accessor = parent;
            foreach (object part in parts)
            {
                string text = part as string;
                accessor.AddParsedSubObject(text != null ? new LiteralControl(text) : part);
            }
        }

        /// <summary>
        /// Creates a nested user control and initializes it against this control's Page before
        /// giving it its ID. The type constraint requires a public parameterless constructor.
        /// </summary>
        private T CreateUserControl<T>(string id) where T : UserControl, new()
        {
            T control = new T();
            control.InitializeAsUserControl(Page);
            control.ID = id;
            return control;
        }

        /// <summary>
        /// Applies the page skin before setting the ID and grouping text, so the explicit values
        /// set afterwards take precedence over skin values. The parts then become the panel's
        /// children in order.
        /// </summary>
        private Panel CreatePanel(string id, string groupingText, params object[] parts)
        {
            Panel panel = new Panel();
            panel.ApplyStyleSheetSkin(Page);
            panel.ID = id;
            panel.GroupingText = groupingText;
            AddParts(panel, parts);
            return panel;
        }

        /// <summary>
        /// Creates a plain &lt;td&gt; and fills it with the parts in order. No attributes are set
        /// here; callers add VAlign, Align, ColSpan or ID afterwards.
        /// </summary>
        private static HtmlTableCell CreateCell(params object[] parts)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            AddParts(cell, parts);
            return cell;
        }

        /// <summary>
        /// Used only for the FX amount cells. It gives the cell an ID so other code can reach the
        /// label or editor cell as a unit.
        /// </summary>
        private static HtmlTableCell CreateAmountCell(string id, Control child)
        {
            HtmlTableCell cell = CreateCell(AmountLead, child, AmountTrail);
            cell.ID = id;
            return cell;
        }

        /// <summary>
        /// Cells are appended in argument order, so the first cell passed renders as the leftmost
        /// column. With no cells the row is created empty.
        /// </summary>
        private static RCHtmlTableRow CreateRow(string id, string popKey, params HtmlTableCell[] cells)
        {
            RCHtmlTableRow row = new RCHtmlTableRow();
            row.ID = id;
            row.UIPOPKey = popKey;
            foreach (HtmlTableCell cell in cells)
            {
                row.Cells.Add(cell);
            }
            return row;
        }

        /// <summary>
        /// Each label is skinned first, then given its ID, visible text and the pop key it shares
        /// with its editor.
        /// </summary>
        private RCLabel CreateLabel(string id, string text, string popKey)
        {
            RCLabel label = new RCLabel();
            label.ApplyStyleSheetSkin(Page);
            label.ID = id;
            label.Text = text;
            label.UIPOPKey = popKey;
            return label;
        }

        /// <summary>
        /// Binds the editor to a data field. It sets DescriptionObjID only when an ID is passed, so
        /// a null argument leaves the property at the editor's default.
        /// </summary>
        private RCTextEdit CreateTextEdit(string id, string popKey, string dataField, string descriptionObjId)
        {
            RCTextEdit edit = new RCTextEdit();
            edit.ApplyStyleSheetSkin(Page);
            edit.ID = id;
            edit.UIPOPKey = popKey;
            edit.DataField = dataField;
            if (descriptionObjId != null)
            {
                edit.DescriptionObjID = descriptionObjId;
            }
            return edit;
        }

        /// <summary>
        /// The AutoPostBack flag is applied only when true. Passing false leaves whatever default
        /// RCNumericEdit has, rather than forcing the property off.
        /// </summary>
        private RCNumericEdit CreateNumericEdit(string id, string popKey, string dataField, bool autoPostBack)
        {
            RCNumericEdit edit = new RCNumericEdit();
            edit.ApplyStyleSheetSkin(Page);
            edit.ID = id;
            edit.DataMode = (NumericDataMode)1;
            edit.UIPOPKey = popKey;
            edit.DataField = dataField;
            if (autoPostBack)
            {
                edit.AutoPostBack = true;
            }
            return edit;
        }

        /// <summary>
        /// Creates the read-only-style description partner of a code editor. Its ID must equal the
        /// DescriptionObjID passed to CreateTextEdit for the pair to be linked.
        /// </summary>
        private RCLookUpDesc CreateLookUpDesc(string id, string popKey, string dataField)
        {
            RCLookUpDesc desc = new RCLookUpDesc();
            desc.ApplyStyleSheetSkin(Page);
            desc.ID = id;
            desc.UIPOPKey = popKey;
            desc.DataField = dataField;
            return desc;
        }
    }
}
