/*
 * Shows an invoice's supplemental description lines and decides whether their group is displayed.
 * During form creation it reads the invoice parameters and, when supplemental descriptions are
 * switched on, shows each of fourteen label and text rows whose description is set, with that text
 * as its caption. The group is shown only when at least one row was shown. The Visible override
 * reports this control as visible whenever that group is. On load it hooks the active data source:
 * it adds a member name to the active member list and seeds three entries into the parameters
 * before each invoke.
 */
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Database;
using Dorlevel.UIService;
using Dorlevel.UIService.Common;
using Dorlevel.WEB;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.DAL.Common;

using Dorlevel.POPS.Core.Common;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.WebForms.Core.Common.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.WebForms.Core.Invoice.Common;
using Dorlevel.WEB.UI.Editors;

namespace Dorlevel.WEB.WebForms.Core.Common.UI
{
    /// <summary>
    /// Fatura Ekran
    /// </summary>
    [BWFProgramAttribute(1)]
    [BWFModuleAttribute(44)]
    public class InvoiceSupplemental : RCDataSourceUserControl<InvoiceUI, InvoicePOPS>, IConsume, ICodeDefinition
    {
        protected LanguageBagExtender LangBagExt;
        protected HiddenField hdnDocNo;
        protected HiddenField hdnCustCode;
        /// <summary>
        /// Each numbered RCLabelEKn, RCTextEditEKn and trekn set makes up one description line.
        /// DrawContent shows trekn and writes DESCn into RCLabelEKn. The tdNN cells are only
        /// declared here.
        /// </summary>
        protected RCLabel RCLabelEK1;
        protected HtmlTableCell td9;
        protected RCTextEdit RCTextEditEK1;
        protected HtmlTableCell td10;
        protected RCHtmlTableRow trek1;
        protected RCLabel RCLabelEK2;
        protected HtmlTableCell td11;
        protected RCTextEdit RCTextEditEK2;
        protected HtmlTableCell td12;
        protected RCHtmlTableRow trek2;
        protected RCLabel RCLabelEK3;
        protected HtmlTableCell td13;
        protected RCTextEdit RCTextEditEK3;
        protected HtmlTableCell td14;
        protected RCHtmlTableRow trek3;
        protected RCLabel RCLabelEK4;
        protected HtmlTableCell td15;
        protected RCTextEdit RCTextEditEK4;
        protected HtmlTableCell td16;
        protected RCHtmlTableRow trek4;
        protected RCLabel RCLabelEK5;
        protected HtmlTableCell td17;
        protected RCTextEdit RCTextEditEK5;
        protected HtmlTableCell td18;
        protected RCHtmlTableRow trek5;
        protected RCLabel RCLabelEK6;
        protected HtmlTableCell td19;
        protected RCTextEdit RCTextEditEK6;
        protected HtmlTableCell td20;
        protected RCHtmlTableRow trek6;
        protected RCLabel RCLabelEK7;
        protected HtmlTableCell td21;
        protected RCTextEdit RCTextEditEK7;
        protected HtmlTableCell td22;
        protected RCHtmlTableRow trek7;
        protected RCLabel RCLabelEK8;
        protected HtmlTableCell td23;
        protected RCTextEdit RCTextEditEK8;
        protected HtmlTableCell td24;
        protected RCHtmlTableRow trek8;
        protected RCLabel RCLabelEK9;
        protected HtmlTableCell td25;
        protected RCTextEdit RCTextEditEK9;
        protected HtmlTableCell td26;
        protected RCHtmlTableRow trek9;
        protected RCLabel RCLabelEK10;
        protected HtmlTableCell td27;
        protected RCTextEdit RCTextEditEK10;
        protected HtmlTableCell td28;
        protected RCHtmlTableRow trek10;
        protected RCLabel RCLabelEK11;
        protected HtmlTableCell td29;
        protected RCTextEdit RCTextEditEK11;
        protected HtmlTableCell td30;
        protected RCHtmlTableRow trek11;
        protected RCLabel RCLabelEK12;
        protected HtmlTableCell td31;
        protected RCTextEdit RCTextEditEK12;
        protected HtmlTableCell td32;
        protected RCHtmlTableRow trek12;
        protected RCLabel RCLabelEK13;
        protected HtmlTableCell td33;
        protected RCTextEdit RCTextEditEK13;
        protected HtmlTableCell td34;
        protected RCHtmlTableRow trek13;
        protected RCLabel RCLabelEK14;
        protected HtmlTableCell td35;
        protected RCTextEdit RCTextEditEK14;
        protected HtmlTableCell td36;
        protected RCHtmlTableRow trek14;
        protected HtmlTable tblek;
        /// <summary>
        /// The group around all the description rows. DrawContent sets its visibility and the
        /// Visible getter reads it.
        /// </summary>
        protected DGroup DGEK;

        protected System.Web.Profile.DefaultProfile Profile
        {
            get { return (global::System.Web.Profile.DefaultProfile)this.Context.Profile; }
        }

        protected ASP.global_asax ApplicationInstance
        {
            get { return (global::ASP.global_asax)this.Context.ApplicationInstance; }
        }
        /// <summary>
        /// The base creation step runs first, then the rows are drawn once from the parameters read
        /// at that moment. Later parameter changes are not reflected until the next creation.
        /// </summary>
        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);

            DrawContent();
        }

        /// <summary>
        /// Requires the hosting Page to implement IInvoiceContainer. Otherwise `as` yields null and
        /// reading DocumentType throws NullReferenceException.
        /// </summary>
        private InvoiceUseType DocumentType
        {
            get
            {
                var container = Page as IInvoiceContainer;
                return container.DocumentType;
            }
        }


        private void DrawContent()
        {
            // When no parameters are returned, neither the rows nor DGEK are touched, so they keep
            // their markup visibility.
            var param = InvoiceWebHelper.GetInvoiceParams(this);

            if (RCCoreLib.Assigned(param))
            {
                // True only when SUPPLEMENTALONSALES is Yes. With any other value every row keeps
                // its markup visibility, and DGEK is hidden at the end.
                bool TicarBelgeEkAciklama = RCCoreLib.Assigned(param) && param.SUPPLEMENTALONSALES == YesNo.Yes;
                // Turns true as soon as any description is assigned, and never back to false.
                bool DrawPanel = false;
                if (TicarBelgeEkAciklama)
                {
                    // The same test repeats for DESC1 through DESC14. An assigned description
                    // shows its row and sets the label caption. An unassigned one hides the row,
                    // so a row shown on an earlier draw cannot stay visible.
                    if (RCCoreLib.Assigned(param.DESC1))
                    {
                        trek1.Visible = true;
                        RCLabelEK1.Text = param.DESC1;
                        DrawPanel = true;
                    }
                    else
                    {
                        trek1.Visible = false;
                    }

                    if (RCCoreLib.Assigned(param.DESC2))
                    {
                        trek2.Visible = true;
                        RCLabelEK2.Text = param.DESC2;
                        DrawPanel = true;
                    }
                    else
                    {
                        trek2.Visible = false;
                    }

                    if (RCCoreLib.Assigned(param.DESC3))
                    {
                        trek3.Visible = true;
                        RCLabelEK3.Text = param.DESC3;
                        DrawPanel = true;
                    }
                    else
                    {
                        trek3.Visible = false;
                    }

                    if (RCCoreLib.Assigned(param.DESC4))
                    {
                        trek4.Visible = true;
                        RCLabelEK4.Text = param.DESC4;
                        DrawPanel = true;
                    }
                    else
                    {
                        trek4.Visible = false;
                    }

                    if (RCCoreLib.Assigned(param.DESC5))
                    {
                        trek5.Visible = true;
                        RCLabelEK5.Text = param.DESC5;
                        DrawPanel = true;
                    }
                    else
                    {
                        trek5.Visible = false;
                    }

                    if (RCCoreLib.Assigned(param.DESC6))
                    {
                        trek6.Visible = true;
                        RCLabelEK6.Text = param.DESC6;
                        DrawPanel = true;
                    }
                    else
                    {
                        trek6.Visible = false;
                    }

                    if (RCCoreLib.Assigned(param.DESC7))
                    {
                        trek7.Visible = true;
                        RCLabelEK7.Text = param.DESC7;
                        DrawPanel = true;
                    }
                    else
                    {
                        trek7.Visible = false;
                    }

                    if (RCCoreLib.Assigned(param.DESC8))
                    {
                        trek8.Visible = true;
                        RCLabelEK8.Text = param.DESC8;
                        DrawPanel = true;
                    }
                    else
                    {
                        trek8.Visible = false;
                    }

                    if (RCCoreLib.Assigned(param.DESC9))
                    {
                        trek9.Visible = true;
                        RCLabelEK9.Text = param.DESC9;
                        DrawPanel = true;
                    }
                    else
                    {
                        trek9.Visible = false;
                    }

                    if (RCCoreLib.Assigned(param.DESC10))
                    {
                        trek10.Visible = true;
                        RCLabelEK10.Text = param.DESC10;
                        DrawPanel = true;
                    }
                    else
                    {
                        trek10.Visible = false;
                    }

                    if (RCCoreLib.Assigned(param.DESC11))
                    {
                        trek11.Visible = true;
                        RCLabelEK11.Text = param.DESC11;
                        DrawPanel = true;
                    }
                    else
                    {
                        trek11.Visible = false;
                    }

                    if (RCCoreLib.Assigned(param.DESC12))
                    {
                        trek12.Visible = true;
                        RCLabelEK12.Text = param.DESC12;
                        DrawPanel = true;
                    }
                    else
                    {
                        trek12.Visible = false;
                    }

                    if (RCCoreLib.Assigned(param.DESC13))
                    {
                        trek13.Visible = true;
                        RCLabelEK13.Text = param.DESC13;
                        DrawPanel = true;
                    }
                    else
                    {
                        trek13.Visible = false;
                    }

                    if (RCCoreLib.Assigned(param.DESC14))
                    {
                        trek14.Visible = true;
                        RCLabelEK14.Text = param.DESC14;
                        DrawPanel = true;
                    }
                    else
                    {
                        trek14.Visible = false;
                    }
                }
                // Worked example: with the setting at Yes and only DESC3 assigned, trek3 is the
                // one visible row and DGEK is shown. With the setting at Yes and no descriptions,
                // or with the setting at No, DGEK is hidden.
                DGEK.Visible = TicarBelgeEkAciklama == true ? DrawPanel : false;
            }
        }

        // Set while the Visible getter runs, so the panel's walk up its parent chain stops here.
        private bool _readingVisible;

        /// <summary>
        /// The result is true if either this control's own visibility or DGEK's holds. So the
        /// control counts as visible while DGEK is visible even if its own flag was set false.
        /// </summary>
        public override bool Visible
        {
            get
            {
                // When the panel asks for this control's state while its own flag is being read,
                // this control is treated as not hiding it, so the panel's flag decides.
                if (_readingVisible)
                    return true;
                // The flag is raised before DGEK.Visible is read, so the reentrant call from
                // DGEK's parent walk takes the early return above instead of recursing.
                _readingVisible = true;
                try
                {
                    // base.Visible is evaluated first. DGEK.Visible, and the reentrant walk it
                    // triggers, is read only when base.Visible is false.
                    return base.Visible || DGEK.Visible;
                }
                finally
                {
                    // Reset in finally so that an exception thrown while reading DGEK cannot leave
                    // the flag set. A flag left set would make every later read return true.
                    _readingVisible = false;
                }
            }
            // Setting only changes this control's own flag. Reading can still return true through
            // DGEK.
            set { base.Visible = value; }
        }

        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);

            // The handlers are attached each time this method runs. If it ran twice on the same
            // data source, each handler would fire twice.
            base.ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
            base.ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
        }
        private void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
        {
            // Adds the member name to the list collected before the data source runs, alongside
            // whatever other collectors add. The list may end up with the same name more than
            // once.
            memberList.Add("TBLFATUEK");
        }

        private void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
        {
            // Hashtable.Add throws ArgumentException if MemberName, ParentKey or _Members is
            // already in allParams. This handler therefore expects none of the three to be present
            // when the invoke starts. ParentKey and _Members are stored as null values.
            allParams.Add("MemberName", "");
            allParams.Add("ParentKey", null);
            allParams.Add("_Members", null);
        }

        /// <summary>
        /// Only delegates to the base binding step. No extra binding happens for the description
        /// rows here.
        /// </summary>
        protected override void DoActivationDataBind()
        {
            base.DoActivationDataBind();
        }

        public void LoadUIData()
        {
        }

        public void SaveUIData()
        {

        }


        public void Consume(Hashtable ht)
        {
        }

        /// <summary>
        /// Each read returns a new zero-length array. Callers iterating Keys see no entries, and
        /// changes to the returned array do not affect later reads.
        /// </summary>
        public string[] Keys
        {
            get { return new string[0]; }
        }
    }
}
