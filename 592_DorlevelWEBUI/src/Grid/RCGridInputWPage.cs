/*
 * Base for a page that builds an input form for grid columns, rebuilt on every load. Grid
 * information comes from Session on the first request and from ViewState on postbacks. The page
 * creates the business UI object that this information names, then uses the input columns when any
 * exist and otherwise the grid columns. One labeled editor row is added per column that yields an
 * editor, inside a full-size background panel on the derived page's form. A client script resource
 * is registered before render.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using System.Collections;
using System.Web.UI;
using System.Web;
using Dorlevel.WEB.Session.SLP;
using Dorlevel.WEB.UI.Common;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;
using Dorlevel.WEB.UI.ASPxLib;
using System.Drawing;

namespace Dorlevel.WEB.UI.Grid
{
    [BWFCommonModule]
    [BWFCommonProgram]
    public abstract class RCGridInputWPage : RCBusinessPage
    {
        private List<NECOPOP> sourcePOPs;

        private LanguageBagExtender LBEX;

        private string JSObjName = "";

        protected abstract HtmlForm GetHTMLForm();

        /// <summary>
        /// The Session entry keyed "Grd_" plus the Code request value is removed after its first
        /// read and kept in ViewState, so postbacks read it from ViewState instead.
        /// </summary>
        private Hashtable ReadGridInfoHT()
        {
            Hashtable ht = null;
            if (!this.IsPostBack)
            {
                string htKey = "Grd_" + Request["Code"];
                ht = (Hashtable)Session[htKey];
                Session.Remove(htKey);
                this.ViewState.Add("GrdInf", ht);
            }
            else
            {
                ht = (Hashtable)this.ViewState["GrdInf"];
            }
            return ht;
        }

        private void ReadGridInfo()
        {
            Hashtable ht = this.ReadGridInfoHT();

            JSObjName = "";
            string assemblyQName;
            RCGridStatic.ReadGridInfo(ht, out JSObjName, out assemblyQName);

            // The type named by the grid info is instantiated, and its GridColumns and
            // GridInputColumns properties are read by reflection. GridColumns needs at least one
            // item because POPS is taken from its first element.
            UIObject = (BaseNECOUI)TypeCaching.CreateInstance(assemblyQName);

            GridCols = new List<NECOPOP>(((IEnumerable<NECOPOP>)UIObject.GetType().GetProperty("GridColumns").GetValue(UIObject, null)));
            IEnumerable<NECOPOP> inpColumns = (IEnumerable<NECOPOP>)UIObject.GetType().GetProperty("GridInputColumns").GetValue(UIObject, null);
            if (RCCoreLib.Assigned(inpColumns))
            {
                InpColList = new List<NECOPOP>(inpColumns);
            }
            POPS = GridCols[0].Owner;
            if (RCCoreLib.Assigned(InpColList) && InpColList.Count > 0)
            {
                this.sourcePOPs = InpColList;
            }
            else
            {
                this.sourcePOPs = GridCols;
            }
        }

        private List<NECOPOP> GridCols;
        private List<NECOPOP> InpColList;
        private NECOPOPS POPS;
        private BaseNECOUI UIObject;

        private Table TemplateTbl;
        private Table CreateControlTable()
        {
            TemplateTbl = ASPTable.AddTable(System.Web.UI.WebControls.Unit.Empty);
            TemplateTbl.ID = "CtrlTbl";
            foreach (NECOPOP pop in sourcePOPs)
            {
                // Columns for which CreateEditor returns null get no row.
                Control ctrl = RCGridStatic.CreateEditor(true, this, JSObjName, InpColList, GridCols, pop, LBEX);

                if (RCCoreLib.Assigned(ctrl))
                {
                    TableRow tr = ASPTable.AddRow(TemplateTbl);

                    Label l = new Label();
                    this.LBEX.AddObjectPropRes(l, pop.LanguageResource, "Text");
                    ASPTable.AddCell(tr).Controls.Add(l);

                    ASPTable.AddCell(tr).Controls.Add(ctrl);

                    RCGridStatic.SetColumnKeyFromPOP(POPS, ctrl as WebControl);

                    // Only the first created row registers the startup script, so CtrlIDForFocus
                    // names the first editor.
                    if (TemplateTbl.Rows.Count == 1)
                    {
                        Page.ClientScript.RegisterStartupScript(this.GetType(), "FocusJS", "CtrlIDForFocus = '" + ctrl.ClientID + "';", true);
                    }
                }
            }

            return TemplateTbl;
        }

        private void CreateContents()
        {
            // Order matters here. ReadGridInfo sets JSObjName and sourcePOPs, and LBEX must exist
            // before CreateControlTable binds label texts to it.
            this.ReadGridInfo();

            this.LBEX = LanguageBagExtender.PrepareNewBag(this);
            this.GetHTMLForm().ID = "Form_" + JSObjName;

            Panel bkgrdPanel = new Panel();
            bkgrdPanel.BackColor = Color.LightSkyBlue;
            bkgrdPanel.Width = Unit.Percentage(100);
            bkgrdPanel.Height = Unit.Percentage(100);
            this.GetHTMLForm().Controls.Add(bkgrdPanel);
            bkgrdPanel.Controls.Add(this.CreateControlTable());
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.CreateContents();
        }

        protected override void DoBeforeLibraryFormLoad()
        {
            base.DoBeforeLibraryFormLoad();

            base.CollectPOPInformation();
            // Applies the collected POP functions to the business UI object created in
            // ReadGridInfo.
            base.ApplyPOPFunctions(UIObject);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Page.ClientScript.RegisterClientScriptResource(typeof(RCGrid), RCWCCommon.RootNamespace + ".Grid.RCGrid.RCGrid.InputWPage.js");
        }
    }
}
