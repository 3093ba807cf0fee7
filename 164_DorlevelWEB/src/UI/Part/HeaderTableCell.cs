/*
 * Table cells that each hold an image button for stepping to the previous or next part of the
 * active part manager, with a keyboard shortcut set per user. The base cell builds the button in
 * its constructor. Each subclass supplies three things: the image name, the key stroke taken from
 * the current user's shortcut settings, and the operation value. At pre-render the base turns
 * these into a client script and registers it once for each operation name. Server-side click
 * handlers are attached in the subclass constructors.
 */
using Dorlevel.WEB.UI;
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common;
using Dorlevel.Data;

namespace Dorlevel.WEB.UI.Part {
    internal abstract class HeaderTableCell : TableCell {
        protected System.Web.UI.WebControls.ImageButton FImgBtn = new ImageButton();

        public HeaderTableCell() {
            // Clicking the navigation button posts back without running page validators.
            FImgBtn.CausesValidation = false;
            Controls.Add(FImgBtn);
            Width = Unit.Pixel(5);
            // GetImageName is a virtual call made from the base constructor, so an override runs
            // before the subclass constructor body and must not depend on subclass fields.
            FImgBtn.ImageUrl = RCWEBCoreLib.GetImagePath("NButtons", GetImageName ());
            FImgBtn.Style.Add(HtmlTextWriterStyle.Cursor, "pointer");
        }

        protected abstract string GetImageName();
        public abstract RCKeyStroke ActiveShortcutKey();
        protected abstract KeyOperation ActiveKeyOperation();

        public ImageButton NavigationButton {
            get { return FImgBtn; }
        }

        protected ShortcutKeySettings GetCurrUserKeyStrokes(Control ctrl) {
            // Finds the enclosing IBusinessControlContainer and uses its logon detail to load the
            // user's shortcut settings; the `as` cast yields null for settings of another type.
            return UserSettingsProvider.GetCurrentUserSettings((RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(ctrl) as IBusinessControlContainer).LogonDetail, UserSettingType.usrShortcutKey) as ShortcutKeySettings;
        }

        protected void RegisterShortcutScript() {
            RCKeyStroke Key = ActiveShortcutKey();
            // The enum name serves as the registration key and as the prefix of the client names,
            // so KeyForNextDPart gives KeyForNextDPart_Handler and KeyForNextDPart_Func.
            string Operation = Enum.GetName(typeof(KeyOperation), ActiveKeyOperation());

            string Script = RCKeyStroke.PreparedScriptForOperation("document", Operation + "_Handler", Operation + "_Func", FImgBtn.ClientID, Key, null);
            

            // The check keys on this cell's runtime type and the operation name.
            if (!Page.ClientScript.IsStartupScriptRegistered(GetType (), Operation)) {

                RCWEBCoreLib.RegisterStartupScript(this, Operation , Script);
            }
            

        }

        protected override void OnPreRender(EventArgs e) {
            base.OnPreRender(e);
            RegisterShortcutScript();
        }
    }

    internal class ViewPreviousItemCell : HeaderTableCell {

        public ViewPreviousItemCell() {
            // The click asks the part manager that owns this cell to activate the previous part.
            FImgBtn.Click += delegate(object sender, ImageClickEventArgs e) {
                RCDPartManager.ActiveDPartManager(this).ActivatePreviousDPart();
            };
        }

        protected override string GetImageName() {
            return "view_map_previous.png";
        }

        public override RCKeyStroke ActiveShortcutKey() {
            return GetCurrUserKeyStrokes(this).DPartKeys.KeyForPreviousDPart;
        }

        protected override KeyOperation ActiveKeyOperation() {
            return KeyOperation.KeyForPreviousDPart;
        }
    }

    internal class ViewNextItemCell : HeaderTableCell {

        public ViewNextItemCell() {
            FImgBtn.Click += delegate(object sender, ImageClickEventArgs e) {
                RCDPartManager.ActiveDPartManager(this).ActivateNextDPart();
            };
        }

        protected override string GetImageName() {
            return "view_map_next.png";
        }

        public override RCKeyStroke ActiveShortcutKey() {
            return GetCurrUserKeyStrokes(this).DPartKeys.KeyForNextDPart;
        }

        protected override KeyOperation ActiveKeyOperation() {
            return KeyOperation.KeyForNextDPart;
        }
    }
}
