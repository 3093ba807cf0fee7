/*
 * Renders a horizontal ASP.NET Menu of UI actions that page code supplies through the OnGetActions
 * event, and runs the chosen action on postback. The menu and an optional custom control are built
 * into a one-row table during OnInit. The action list is rebuilt from the event on every
 * PreRender: captions are localized, actions are grouped by group caption, and each becomes a menu
 * item that runs client script, navigates to a URL or posts back. On postback the event is fired
 * again and the action whose generated id matches the event argument is passed to
 * ActionExecuterHelper along with the nearest IBusinessControlContainer.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Web.UI.Design;
using Dorlevel.Core;
using Dorlevel.Core.UI.Actions;
using System.Linq;
using Dorlevel.Core.UI;

namespace Dorlevel.WEB.UI
{
    [ToolboxData("<{0}:ActionsBand runat=server></{0}:ActionsBand>")]
    [DefaultEvent("OnGetActions")]
    public class ActionsBand : CompositeControl, IPostBackEventHandler
    {
        /// <summary>
        /// Grouping key for actions with no group or no group caption; its header is shown as "[ _
        /// ]" instead of this key.
        /// </summary>
        private const string DEFAULT_GROUP = "default";
        /// <summary>
        /// Multicast handler list behind the OnGetActions event; it is invoked afresh each time
        /// CollectList runs, both at PreRender and on postback.
        /// </summary>
        private OnGetActions fOnGetActions;
        /// <summary>
        /// Created in PrepareMenu during child control creation and stays null until then, which is
        /// why PrepareItems checks it.
        /// </summary>
        private Menu fMenu;
        /// <summary>
        /// Placed in a second table cell next to the menu, but only if it is set before
        /// CreateChildControls runs.
        /// </summary>
        private Control fCustomControl;

        [DorlevelCategory]
        [Browsable(true)]
        public event OnGetActions OnGetActions
        {
            add { fOnGetActions += value; }
            remove { fOnGetActions -= value; }
        }

        /// <summary>
        /// These CSS class values are copied into the menu only in PrepareMenu, which OnInit
        /// triggers, so values assigned after child controls exist do not reach the menu.
        /// </summary>
        private string fStaticMenuItemStyleCssClass = "ActionMenuStatic";
        public string StaticMenuItemStyleCssClass
        {
            get { return fStaticMenuItemStyleCssClass; }
            set { fStaticMenuItemStyleCssClass = value; }
        }

        private string fStaticHoverStyleCssClass = "ActionMenuStaticHover";
        public string StaticHoverStyleCssClass
        {
            get { return fStaticHoverStyleCssClass; }
            set { fStaticHoverStyleCssClass = value; }
        }

        private string fDynamicHoverStyleCssClass = "ActionMenuDynamicHover";
        public string DynamicHoverStyleCssClass
        {
            get { return fDynamicHoverStyleCssClass; }
            set { fDynamicHoverStyleCssClass = value; }
        }

        private string fDynamicMenuItemStyleCssClass = "ActionMenuDynamic";
        public string DynamicMenuItemStyleCssClass
        {
            get { return fDynamicMenuItemStyleCssClass; }
            set { fDynamicMenuItemStyleCssClass = value; }
        }

        private string fDynamicMenuStyleCssClass = "ActionMenuDynamicStyle";
        public string DynamicMenuStyleCssClass
        {
            get { return fDynamicMenuStyleCssClass; }
            set { fDynamicMenuStyleCssClass = value; }
        }

        private string fStaticSelectedStyle = "ActionMenuStaticSelected";
        public string StaticSelectedStyle
        {
            get { return fStaticSelectedStyle; }
            set { fStaticSelectedStyle = value; }
        }

        /// <summary>
        /// Rebuilds the menu items from scratch: it collects actions, hides the band if there are
        /// none, loads language resources, buckets actions by group caption, then adds one menu
        /// item per action, under a group header when needed.
        /// </summary>
        private void PrepareItems()
        {
            var list = CollectList();
            // CollectList yields null for an empty list, so an empty action set hides the whole
            // band with display:none rather than rendering an empty menu.
            if (RCCoreLib.NotAssigned(fMenu) || !RCCoreLib.Assigned(list))
            {
                Style.Add(HtmlTextWriterStyle.Display, "none");
                return;
            }
            else
            {
                Style.Add(HtmlTextWriterStyle.Display, "inherit");
            }

            fMenu.Items.Clear();

            // Group and description resources flagged to use the language service are gathered
            // into one bag and loaded before the captions are read further down.
            LanguageBagExtender bagExtender = LanguageBagExtender.PrepareNewBag(this, false);

            bagExtender.LanguageResources.AddRange(
                 list.Where(p => RCCoreLib.Assigned(p.Group) && p.Group.UseLanguageService)
                    .Select(s => (s.Group as MultiLangCaptionResource).LanguageResource)
                    .ToArray());

            bagExtender.LanguageResources.AddRange(
                 list.Where(p => RCCoreLib.Assigned(p.Description) && p.Description.UseLanguageService)
                    .Select(s => (s.Description as MultiLangCaptionResource).LanguageResource)
                    .ToArray());


            // Loading is skipped when no action uses the language service.
            if (bagExtender.LanguageResources.Count > 0)
            {
                bagExtender.LoadLanguageResource();
            }

            // The sorted list orders groups by caption, and actions that share a caption merge
            // into one group.
            var groupedItems = new SortedList<string, List<UIAction>>();

            List<UIAction> groupList;

            foreach (var item in list)
            {
                string groupKey = "";
                if (RCCoreLib.NotAssigned(item.Group) || (RCCoreLib.Assigned(item.Group) && RCCoreLib.NotAssigned(item.Group.Caption)))
                {
                    groupKey = DEFAULT_GROUP;
                }
                else
                {
                    groupKey = item.Group.Caption;
                }

                if (!groupedItems.TryGetValue(groupKey, out groupList))
                {
                    groupList = new List<UIAction>();
                    groupedItems.Add(groupKey, groupList);
                }

                groupList.Add(item);
            }

            foreach (var key in groupedItems)
            {
                var items = key.Value;
                if (items.Count > 0)
                {
                    var collection = fMenu.Items;
                    // A header item is added only when there are several groups or the group's
                    // first action sets DoNotRemoveSingleGroup. Example: three actions all without
                    // a group form one "default" group, so they go straight into the top-level
                    // menu without a header.
                    if (groupedItems.Count > 1 || items[0].DoNotRemoveSingleGroup)
                    {
                        var group = new MenuItem { Selectable = false };
                        if (key.Key != DEFAULT_GROUP)
                        {
                            group.Text = key.Key.ToString();
                        }
                        else
                        {
                            group.Text = "[ _ ]";
                        }

                        group.ToolTip = "Ekran birimlerinde ihtiyacınız olabilecek ek işlemlere buradan erişebilirsiniz";
                        fMenu.Items.Add(group);
                        collection = group.ChildItems;
                    }
                    foreach (var innerItem in items)
                    {
                        MenuItem item = new MenuItem();
                        // Precedence: client script wins, then a navigate URL (with optional
                        // target), and otherwise a server postback carrying the action's generated
                        // id.
                        item.NavigateUrl = "javascript:";

                        if (RCCoreLib.Assigned(innerItem.ClientScript))
                        {
                            item.NavigateUrl += innerItem.ClientScript;
                        }
                        else if (RCCoreLib.Assigned(innerItem.NavigateUrl))
                        {
                            item.NavigateUrl = innerItem.NavigateUrl;
                            if (RCCoreLib.Assigned(innerItem.Target))
                            {
                                item.Target = innerItem.Target;
                            }
                        }
                        else
                        {
                            // The postback argument is GenerateId of the action, and
                            // RaisePostBackEvent matches against it. Validation follows the
                            // action's own CausesValidation and ValidationGroup settings.
                            var options = new PostBackOptions(this, GenerateId(innerItem)) { RequiresJavaScriptProtocol = true, PerformValidation = innerItem.CausesValidation, ValidationGroup = innerItem.ValidationGroup };
                            item.NavigateUrl += this.Page.ClientScript.GetPostBackEventReference(options, false);
                        }

                        item.Text = innerItem.Description.Caption;
                        if (RCCoreLib.Assigned(innerItem.ImageFileName))
                        {
                            item.ImageUrl = RCWEBCoreLib.GetImagePath("NActions", innerItem.ImageFileName);
                        }

                        // The tooltip repeats the caption that the language bag loaded earlier.
                        item.ToolTip = item.Text;

                        collection.Add(item);
                    }
                }
            }
        }

        private void PrepareMenu()
        {
            // Builds a fresh menu each time it runs and applies the current CSS class properties
            // to each of its style slots.
            this.fMenu = new Menu();
            this.fMenu.CssClass = "ActionsBandMenu";
            this.fMenu.StaticMenuItemStyle.CssClass = fStaticMenuItemStyleCssClass;
            this.fMenu.StaticHoverStyle.CssClass = fStaticHoverStyleCssClass;
            this.fMenu.DynamicHoverStyle.CssClass = fDynamicHoverStyleCssClass;
            this.fMenu.DynamicMenuItemStyle.CssClass = fDynamicMenuItemStyleCssClass;
            this.fMenu.DynamicMenuStyle.CssClass = fDynamicMenuStyleCssClass;
            this.fMenu.StaticSelectedStyle.CssClass = fStaticSelectedStyle;
            fMenu.Orientation = Orientation.Horizontal;

        }

        /// <summary>
        /// Fills a new list through the event subscribers each call; an empty result becomes null
        /// so callers only need to test for that.
        /// </summary>
        private List<UIAction> CollectList()
        {
            List<UIAction> list = new List<UIAction>();

            if (RCCoreLib.Assigned(fOnGetActions))
            {
                fOnGetActions(list);
            }

            if (list.Count == 0)
            {
                return null;
            }
            return list;
        }

        /// <summary>
        /// Builds the postback key from the action's runtime type name and its Id, falling back to
        /// the description's hash code. Example: an action of type SaveAction with Id "save" gives
        /// "SaveAction_save". The same list must be produced again on postback for the key to
        /// match.
        /// </summary>
        private static string GenerateId(UIAction innerItem)
        {
            string id = innerItem.Id;
            if (RCCoreLib.NotAssigned(id))
            {
                id = innerItem.Description.GetHashCode().ToString();
            }
            return innerItem.GetType().Name + "_" + id;
        }

        protected Control CustomControl
        {
            get { return fCustomControl; }
            set { fCustomControl = value; }
        }

        protected Menu Menu
        {
            get { return fMenu; }
        }

        /// <summary>
        /// Lays out one table row: the menu in the first cell and, if a custom control is set, that
        /// control in a second cell.
        /// </summary>
        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            PrepareMenu();

            HtmlTable table = new HtmlTable();
            table.CellPadding = 0;
            table.CellSpacing = 0;

            HtmlTableRow row = new HtmlTableRow();

            HtmlTableCell cell = new HtmlTableCell();          
            cell.Controls.Add(fMenu);
            row.Cells.Add(cell);


            if (RCCoreLib.Assigned(fCustomControl))
            {
                HtmlTableCell customCell = new HtmlTableCell();
                
                customCell.Controls.Add(fCustomControl);
                
                row.Cells.Add(customCell);
            }

            table.Rows.Add(row);

            Controls.Add(table);

            this.ChildControlsCreated = true;
        }


        /// <summary>
        /// Items are built at PreRender, after postback events have run, so actions added or
        /// changed by an event handler appear in the same response.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            PrepareItems();
        }

        /// <summary>
        /// Forcing child creation at Init makes the menu exist early, so its items and postback
        /// handling are ready before later page stages.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.EnsureChildControls();
        }

        /// <summary>
        /// Fires OnGetActions again and looks for an action whose generated id equals the posted
        /// argument; if no action matches, nothing happens.
        /// </summary>
        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            var list = CollectList();
            if (RCCoreLib.Assigned(list))
            {
                var actions = list.Where(p => GenerateId(p).Equals(eventArgument));
                // When several actions produce the same id, only the first one is executed.
                if (actions.Count() > 0)
                {
                    // Walks up to the nearest control implementing IBusinessControlContainer;
                    // RaiseErrByCondition is invoked with a message naming this band's ID when
                    // none is found.
                    Control container = RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(this);
                    RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(container), this, typeof(RCException<ActionsBand>),
                        string.Format("{0} actionsband object could not found valid container implements IBusinessControlContainer interface", this.ID));
                    Dorlevel.WEB.Actions.ActionExecuterHelper.Execute(actions.First(), container as IBusinessControlContainer);
                }
            }
        }
    }
}
