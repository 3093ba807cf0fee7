/*
 * A drop-down whose twelve month entries show the texts "01" to "12" with the values "1" to "12",
 * and whose texts are switched to language resources. OnLoad subscribes to the page's
 * OnBeforeLibraryFormLoad event. When that event fires, the list is filled if it is still empty,
 * and then each entry's Text is registered with a language bag that sits in the page's control
 * tree. The filling has to come first, because the resource step indexes Items[0] through
 * Items[11].
 */
using System;
using Dorlevel.Core.UI;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Database;

namespace Dorlevel.WEB.UI.Common
{
    [Serializable,
        ToolboxData("<{0}:RCMonthCode runat=server></{0}:RCMonthCode>"),
        RCDesc(0, "Dorlevel Month Code")]
    public sealed class RCMonthCode : RCComboBox
    {
        /// <summary>
        /// Holds the links from each entry's Text to a language resource. InitControls adds it to
        /// the page's Controls, except in design mode.
        /// </summary>
        private LanguageBagExtender fLangBag = new LanguageBagExtender();

        /// <summary>
        /// Links entries to resources 4460 to 4471 in order, so Items[0] ("01") gets 4460 and
        /// Items[11] ("12") gets 4471.
        /// </summary>
        private void InitLanguageResources()
        {
            // The designer does not raise the page event, so design mode skips resource binding.
            if (DesignMode)
                return;

            fLangBag.AddObjectPropRes(Items[0], new LanguageResource(4460), "Text");
            fLangBag.AddObjectPropRes(Items[1], new LanguageResource(4461), "Text");
            fLangBag.AddObjectPropRes(Items[2], new LanguageResource(4462), "Text");
            fLangBag.AddObjectPropRes(Items[3], new LanguageResource(4463), "Text");
            fLangBag.AddObjectPropRes(Items[4], new LanguageResource(4464), "Text");
            fLangBag.AddObjectPropRes(Items[5], new LanguageResource(4465), "Text");
            fLangBag.AddObjectPropRes(Items[6], new LanguageResource(4466), "Text");
            fLangBag.AddObjectPropRes(Items[7], new LanguageResource(4467), "Text");
            fLangBag.AddObjectPropRes(Items[8], new LanguageResource(4468), "Text");
            fLangBag.AddObjectPropRes(Items[9], new LanguageResource(4469), "Text");
            fLangBag.AddObjectPropRes(Items[10], new LanguageResource(4470), "Text");
            fLangBag.AddObjectPropRes(Items[11], new LanguageResource(4471), "Text");
        }

        private void InitControls()
        {
            // The bag must be in the page's control tree, outside design mode, for its bindings to
            // take part in the page's processing.
            if (!this.DesignMode)
                (this.Page as RCPage).Controls.Add(fLangBag);
            // Fills the list only when it is empty, so entries declared in markup are kept as they
            // are.
            if (this.Items.Count < 1)
            {
                Items.Add(new ListItem("01", "1"));
                Items.Add(new ListItem("02", "2"));
                Items.Add(new ListItem("03", "3"));
                Items.Add(new ListItem("04", "4"));
                Items.Add(new ListItem("05", "5"));
                Items.Add(new ListItem("06", "6"));
                Items.Add(new ListItem("07", "7"));
                Items.Add(new ListItem("08", "8"));
                Items.Add(new ListItem("09", "9"));
                Items.Add(new ListItem("10", "10"));
                Items.Add(new ListItem("11", "11"));
                Items.Add(new ListItem("12", "12"));
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.EnsureChildControls();
            // Filling and localising are postponed to the page's OnBeforeLibraryFormLoad event
            // instead of running here.
            RCWEBCoreLib.AsRCPage(this.Page).OnBeforeLibraryFormLoad += new EventHandler(RCMonthCode_OnBeforeLibraryFormLoad);
        }

        void RCMonthCode_OnBeforeLibraryFormLoad(object sender, EventArgs e)
        {
            // Entries must exist before InitLanguageResources reads them by index.
            InitControls();
            InitLanguageResources();
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
        }
    }
}
