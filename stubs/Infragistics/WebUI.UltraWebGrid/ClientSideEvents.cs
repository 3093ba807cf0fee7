// Stand-in for Infragistics.WebUI.UltraWebGrid.ClientSideEvents (Infragistics NetAdvantage web grid, not
// served by any registry here): only the members this project calls. Names of the page's JavaScript
// functions that handle the grid's client events; the grid writes them as attributes of its table.
using System.Collections.Generic;
using System.Web.UI;

namespace Infragistics.WebUI.UltraWebGrid
{
    public class ClientSideEvents
    {
        private readonly Dictionary<string, string> handlers = new Dictionary<string, string>();

        private string Get(string name)
        {
            string value;
            return handlers.TryGetValue(name, out value) ? value : string.Empty;
        }

        private void Set(string name, string value)
        {
            if (string.IsNullOrEmpty(value))
                handlers.Remove(name);
            else
                handlers[name] = value;
        }

        public string KeyDownHandler { get { return Get("KeyDown"); } set { Set("KeyDown", value); } }
        public string InitializeLayoutHandler { get { return Get("InitializeLayout"); } set { Set("InitializeLayout", value); } }
        public string BeforeRowFilterApplied { get { return Get("BeforeRowFilterApplied"); } set { Set("BeforeRowFilterApplied", value); } }
        public string BeforeSortColumnHandler { get { return Get("BeforeSortColumn"); } set { Set("BeforeSortColumn", value); } }
        public string BeforeRowTemplateCloseHandler { get { return Get("BeforeRowTemplateClose"); } set { Set("BeforeRowTemplateClose", value); } }
        public string AfterRowTemplateOpenHandler { get { return Get("AfterRowTemplateOpen"); } set { Set("AfterRowTemplateOpen", value); } }
        public string AfterRowTemplateCloseHandler { get { return Get("AfterRowTemplateClose"); } set { Set("AfterRowTemplateClose", value); } }
        public string TemplateUpdateControlsHandler { get { return Get("TemplateUpdateControls"); } set { Set("TemplateUpdateControls", value); } }
        public string TemplateUpdateCellsHandler { get { return Get("TemplateUpdateCells"); } set { Set("TemplateUpdateCells", value); } }
        public string BeforeRowDeletedHandler { get { return Get("BeforeRowDeleted"); } set { Set("BeforeRowDeleted", value); } }
        public string BeforeRowUpdateHandler { get { return Get("BeforeRowUpdate"); } set { Set("BeforeRowUpdate", value); } }
        public string BeforeRowInsertHandler { get { return Get("BeforeRowInsert"); } set { Set("BeforeRowInsert", value); } }
        public string AfterRowInsertHandler { get { return Get("AfterRowInsert"); } set { Set("AfterRowInsert", value); } }
        public string AfterRowUpdateHandler { get { return Get("AfterRowUpdate"); } set { Set("AfterRowUpdate", value); } }
        public string DblClickHandler { get { return Get("DblClick"); } set { Set("DblClick", value); } }
        public string AfterXmlHttpResponseProcessed { get { return Get("AfterXmlHttpResponseProcessed"); } set { Set("AfterXmlHttpResponseProcessed", value); } }
        public string BeforeExitEditModeHandler { get { return Get("BeforeExitEditMode"); } set { Set("BeforeExitEditMode", value); } }

        /// <summary>Writes each handler as a data attribute of the grid element, e.g. data-ig-dblclick="f".</summary>
        internal void AddAttributesToRender(HtmlTextWriter writer)
        {
            foreach (KeyValuePair<string, string> pair in handlers)
                writer.AddAttribute("data-ig-" + pair.Key.ToLowerInvariant(), pair.Value);
        }
    }
}
