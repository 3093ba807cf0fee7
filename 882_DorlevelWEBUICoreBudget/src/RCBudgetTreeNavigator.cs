/*
 * Provides a navigator bar that reuses the RCBaseNavigator buttons, hides its Current button and
 * appends a copy image button. Navigation requests and copy clicks do not act on their own; they
 * are passed to the OnNavigate and OnCopyClicked callbacks the host page assigns. The public
 * methods switch InnerButton enabled states for different editing situations. They all walk the
 * same fContainerCell.Controls, so they only work after OnInit has filled it.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Core;
using Dorlevel.Database;

namespace Dorlevel.WEB.UI.Core.Budget
{
    /// <summary>
    /// Signature of the handler that DoNavigation hands each requested navigation step to.
    /// </summary>
    public delegate void Navigate(DBNavigation dbNavigation);

    /// <summary>
    /// Parameterless callback raised when the copy image button is clicked.
    /// </summary>
    public delegate void CopyClicked();

    [ToolboxItem(true)]
    [ToolboxData("<{0}:RCComponentTreeNavigator runat=server></{0}:RCComponentTreeNavigator>")]

    public class RCComponentTreeNavigator : RCBaseNavigator, IRCWebControl
    {
        /// <summary>
        /// Backing field for OnNavigate; it stays unset until the host assigns a handler.
        /// </summary>
        private Navigate fOnNavigate;
        public Navigate OnNavigate
        {
            get
            {
                return fOnNavigate;
            }
            set
            {
                fOnNavigate = value;
            }
        }

        private CopyClicked fOnCopyClicked;
        public CopyClicked OnCopyClicked
        {
            get
            {
                return fOnCopyClicked;
            }
            set
            {
                fOnCopyClicked = value;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Runs after base.OnInit; a Current (refresh) InnerButton is hidden rather than removed, so it
            // stays in fContainerCell and is still reached by the loops below.
            foreach (Control ctrl in fContainerCell.Controls)
            {
                if (ctrl is InnerButton && (ctrl as InnerButton).ButtonType == ButtonType.Current)
                {
                    (ctrl as InnerButton).Visible = false;
                }
            }

            {
                // The copy button is built only at runtime, not in the designer. Because it is
                // added after base.OnInit, it sits after the base buttons in fContainerCell.
                if (!DesignMode)
                {
                    ImageButton ImgCopyPaste = new ImageButton();
                    ImgCopyPaste.ImageUrl = RCWEBCoreLib.GetImagePath("NButtons/" + "file_copy_16x16.png");
                    ImgCopyPaste.Style.Add(HtmlTextWriterStyle.Cursor, "pointer");
                    ImgCopyPaste.Click += new ImageClickEventHandler(ImgCopyPaste_Click);
                    // The tooltip is bound through a language bag prepared for this control, so
                    // the text comes from a language resource instead of a literal string.
                    LanguageBagExtender bag = LanguageBagExtender.PrepareNewBag(this);
                    bag.AddControlPropRes(ImgCopyPaste, new LanguageResource(28), "ToolTip");
                    fContainerCell.Controls.Add(ImgCopyPaste);
                }
            }
        }

        /// <summary>
        /// Forwards the click to OnCopyClicked only when RCCoreLib.Assigned accepts the handler;
        /// otherwise the click does nothing.
        /// </summary>
        void ImgCopyPaste_Click(object sender, ImageClickEventArgs e)
        {
            if (RCCoreLib.Assigned(fOnCopyClicked))
            {
                fOnCopyClicked();
            }
        }

        /// <summary>
        /// Overrides the base handling so that every navigation request goes to OnNavigate. When no
        /// handler is assigned, the request is dropped.
        /// </summary>
        protected override void DoNavigation(DBNavigation dbNavigation)
        {
            if (RCCoreLib.Assigned(fOnNavigate))
            {
                fOnNavigate(dbNavigation);
            }
        }

        /// <summary>
        /// Sets Enabled on every InnerButton, including the hidden Current button, which still
        /// stays invisible. The copy ImageButton is not an InnerButton, so it is left untouched.
        /// HasChild is not read.
        /// </summary>
        public void EnableAllButtons(bool HasChild)
        {
            foreach (Control ctrl in fContainerCell.Controls)
            {
                if (ctrl is InnerButton)
                {
                    (ctrl as InnerButton).Enabled = true;
                }
            }
        }

        public void SetOperationalButtons(bool Enabled)
        {
            InnerButton button = null;
            foreach (Control ctrl in this.fContainerCell.Controls)
            {
                if (ctrl is InnerButton)
                {
                    button = ctrl as InnerButton;
                    // Only Post (save), Delete and Insert follow Enabled (the base navigator has no cancel button). Other InnerButtons keep
                    // their state, and the copy ImageButton is always enabled, even when Enabled
                    // is false.
                    if (RCCoreLib.isInList(button.ButtonType, new object[] { ButtonType.Post, ButtonType.Delete, ButtonType.Insert }))
                    {
                        button.Enabled = Enabled;
                    }
                }
                else if (ctrl is ImageButton)
                {
                    (ctrl as ImageButton).Enabled = true;
                }
            }
        }

        public void DisableNavigationButtons()
        {
            InnerButton button = null;
            foreach (Control ctrl in this.fContainerCell.Controls)
            {
                if (ctrl is InnerButton)
                {
                    button = ctrl as InnerButton;
                    // Every InnerButton is reassigned: First, Last, Next, Prior and Insert end
                    // enabled, all others disabled. The copy ImageButton is left unchanged.
                    button.Enabled = button.ButtonType == ButtonType.First ||
                    button.ButtonType == ButtonType.Last ||
                    button.ButtonType == ButtonType.Next ||
                    button.ButtonType == ButtonType.Prior ||
                    button.ButtonType == ButtonType.Insert;
                }
            }
        }

        /// <summary>
        /// Always reports false and has no setter. Browsable(false) keeps it out of the designer
        /// property grid.
        /// </summary>
        [DefaultValue(true)]
        [Browsable(false)]
        public bool TabStop
        {
            get
            {
                return false;
            }
        }
    }
}
