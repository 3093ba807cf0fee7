/*
 * Two header cells and a system dashboard part work together to open a page-map viewer part. Each
 * cell's image button, when clicked, finds the part manager that owns it and activates the viewer.
 * ViewAllItemCell passes only the viewer id, while ViewSingleItemCell also passes a part id.
 * RCDPartPageMapViewer builds its header through the base class and then sets translated tooltips
 * on the last two header cells. A later step adds each of those cells' shortcut key names to the
 * previous and next button tooltips.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.WEB.UI;
using System;
using System.Linq;

using System.ComponentModel;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Dorlevel.WEB.UI.Part
{
    internal class ViewAllItemCell : HeaderTableCell
    {
        #region Constructors
        public ViewAllItemCell()
        {
            // The handler passes only PAGEMAPVIEWER_ID and no part id, and it resolves the manager
            // from this cell at click time, not at construction time.
            FImgBtn.Click += delegate
            {
                RCDPartManager.ActiveDPartManager(this).ActivateDPart(RCDPartPageMapViewer.PAGEMAPVIEWER_ID);
            };
        }
        #endregion

        protected override String GetImageName()
        {
            return "view_map_custom.png";
        }
        
        public override RCKeyStroke ActiveShortcutKey()
        {
            return GetCurrUserKeyStrokes(this).DPartKeys.KeyForAllDPartMap;
        }

        protected override KeyOperation ActiveKeyOperation()
        {
            return KeyOperation.KeyForAllMapItem;
        }
    }

    internal class ViewSingleItemCell : HeaderTableCell
    {
        #region Constructors
        public ViewSingleItemCell(String DPartId)
        {
            // The anonymous handler captures the DPartId constructor argument, so each cell
            // instance always activates the viewer for the part id it was built with.
            FImgBtn.Click += delegate
            {
                RCDPartManager.ActiveDPartManager(this).ActivateDPart(RCDPartPageMapViewer.PAGEMAPVIEWER_ID, DPartId);
            };
        }
        #endregion

        protected override String GetImageName()
        {
            return "view_map_private.png";
        }
        
        public override RCKeyStroke ActiveShortcutKey()
        {
            return GetCurrUserKeyStrokes(this).DPartKeys.KeyForSingleDPartMap;
        }

        protected override KeyOperation ActiveKeyOperation()
        {
            return KeyOperation.KeyForSingleMapItem;
        }
    }

    [DorlevelCategory]
    [ToolboxItem(false)]
    public sealed class RCDPartPageMapViewer : RCDPartASCX
    {
        #region Attributes

        public const String PAGEMAPVIEWER_ID = "PageMapViewer";
        public const String PAGEMAPVIEWER_PATH = "~/NUserControls/NPCommon/PageMapViewer.ascx";

        #endregion

        #region Constructors
        public RCDPartPageMapViewer()
        {
            // The id set here is the same constant both header cells pass to ActivateDPart, so
            // renaming it changes which part those clicks open.
            DPartID = PAGEMAPVIEWER_ID;
            FileName = PAGEMAPVIEWER_PATH;
        }
        #endregion

        #region Properties

        protected override Boolean GetIsSystem()
        {
            return true;
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            //DPart Caption Çevirisi
            LanguageBagExtender langBag = LanguageBagExtender.PrepareNewBag(this);
            // The caption is registered on a new language bag only after base.OnLoad has run,
            // binding resource 3771 to this part's Caption property.
            langBag.AddControlPropRes(this, new LanguageResource(3771), "Caption");
        }

        protected override void ModifyDPartHeader(TableRow HeaderRow)
        {
            // The base header must be built first, because PrepareCellsToolTips indexes the cells
            // that it has just added.
            GetBaseDPartHeader(HeaderRow);
            PrepareCellsToolTips(HeaderRow);
        }

        protected override void GetBaseDPartHeader(TableRow HeaderRow)
        {
            base.GetBaseDPartHeader(HeaderRow);
        }

        protected override void OverrideToolTipsWithShortcuts()
        {
            // The append runs only while the previous button's tooltip has no "(". Once text
            // containing one is present, later calls leave both tooltips unchanged, even though
            // only one of them is checked.
            if (!GetPreButton().ToolTip.Contains("("))
            {
                // The cell second from the end supplies the previous button's shortcut and the
                // last cell supplies the next button's. Both casts need those cells to be
                // HeaderTableCell instances, or the member access throws.
                RCKeyStroke aKeyStroke = (fHeaderRow.Cells[fHeaderRow.Cells.Count - 2] as HeaderTableCell).
                    ActiveShortcutKey();
                GetPreButton().ToolTip += RCKeyStroke.GetKeystrokeDisplayName(aKeyStroke);
                aKeyStroke = (fHeaderRow.Cells[fHeaderRow.Cells.Count - 1] as HeaderTableCell).ActiveShortcutKey();
                GetNextButton().ToolTip += RCKeyStroke.GetKeystrokeDisplayName(aKeyStroke);
            }
        }

        #region Private Methods

        private void PrepareCellsToolTips(TableRow HeaderRow)
        {
            LanguageBagExtender langBag = LanguageBagExtender.PrepareNewBag(this);
            // This requires at least two cells in HeaderRow, with the last two being
            // HeaderTableCell. Resource 4059 goes to the second-to-last cell's button and 4060 to
            // the last cell's button.
            langBag.AddControlPropRes((HeaderRow.Cells[HeaderRow.Cells.Count - 2] as HeaderTableCell).NavigationButton,
                new LanguageResource(4059), "ToolTip");
            langBag.AddControlPropRes((HeaderRow.Cells[HeaderRow.Cells.Count - 1] as HeaderTableCell).NavigationButton,
                new LanguageResource(4060), "ToolTip");
        }

        #endregion




    }




}
