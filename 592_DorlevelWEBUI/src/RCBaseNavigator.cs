/*
 * Builds a record-navigator bar. OnInit creates a one-cell table holding nine image buttons and
 * two separator images, and stores each button in a hashtable keyed by ButtonType; outside design
 * mode it also attaches a delete confirmation and language-resource bindings. Clicking any button
 * except Export raises OnBeforeNavigate, then the virtual DoNavigation, then OnAfterNavigate, each
 * with the button's DBNavigation value, so derived classes supply the actual navigation.
 * OnPreRender sets separator visibility, registers the current user's keyboard shortcuts as
 * startup script, wires Export to open a client window, and copies page-level tooltip and confirm
 * texts onto the controls. Insert, Post and Delete visibility is also capped by pack-security
 * flags kept in view state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.DAL.Common;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.WEB;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.WEB.UI.ASPxLib;
using Dorlevel.WEB.UI.Common;

namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Navigator kontrolünün bütün özelliklerinin DataBind edilebilir
    /// ve RCUIDataSource'a göre yürütülebilir hali için,aktarılabilir
    /// bir kontrol.
    /// 
    /// Bu kontrolü RCNavigator kontrolünden ayırma sebebimiz ; ileride bAnaliz benzeri
    /// projelerin yazılması ve bu projelerde aynı navigator'dan faydalanabilme isteğidir
    /// </summary>
    [ToolboxItem(false)]
    public abstract class RCBaseNavigator : WebControl, Common.IRCWebControl
    {
        #region Constructor
        /// <summary>
        /// Only derived classes construct it; no child controls exist until OnInit runs, so the
        /// indexer and button-based properties return nothing useful before then.
        /// </summary>
        protected RCBaseNavigator() { }
        #endregion


        #region ButtonType Enum
        /// <summary>
        /// The member names are reused as strings to build CSS classes, image file names, button
        /// IDs and tooltip resource keys, and the numeric values are the tab-order offsets in
        /// SetTabIndex, so renaming or renumbering a member changes all of these.
        /// </summary>
        protected enum ButtonType : short
        {
            First = 2,
            Last = 5,
            Next = 4,
            Prior = 3,
            Current = 6,
            Insert = 7,
            Delete = 8,
            /// <summary>
            /// Post has the lowest value, so SetTabIndex gives it the first tab stop even though it
            /// is added near the end of the bar.
            /// </summary>
            Post = 1,
            Export = 9
        }
        #endregion


        #region InnerButton Class

        #region Description
        /// <summary>
        /// ImageButton tipini extend eden class. Buradaki amaç ;
        /// buton tiplerinin otomatik olarak InnerButton'daki 
        /// otomatik yönetilmesi. Image Path'in Theme Support yapabilmesi
        /// amaçlanmıştır
        /// </summary>
        #endregion

        protected class InnerButton : ImageButton
        {
            #region Fields
            /// <summary>
            /// The value handed to the before/after handlers and to DoNavigation when this button
            /// is clicked.
            /// </summary>
            private DBNavigation fNavigation;
            private ButtonType fButtonType;
            #endregion


            #region Private Methods

            #region SetCssClass
            /// <summary>
            /// Enabled/Disabled Konumuna göre, button'ın
            /// resmini ve Css Sınıfını ayarlayan metod.
            /// Button'ın Kendi hali dışında ek bir koşul yoktur
            /// </summary>
            private void SetCssClass()
            {
                // Reads the overridden Enabled, so Post and Delete also take the disabled look
                // when the read-only render check says so. Example for Next: enabled gives CSS
                // class "btnNextHot" and background "btnNext.png" from the "NButtons" images;
                // disabled gives "btnNextDis" and "btnNextDis.png".
                if (Enabled)
                {
                    CssClass = "btn" + fButtonType.ToString() + "Hot";
                    Style.Add(HtmlTextWriterStyle.BackgroundImage,
                        RCWEBCoreLib.GetImagePath("NButtons", "btn" + fButtonType.ToString() + ".png"));
                }
                else
                {
                    CssClass = "btn" + fButtonType.ToString() + "Dis";
                    Style.Add(HtmlTextWriterStyle.BackgroundImage,
                        RCWEBCoreLib.GetImagePath("NButtons", "btn" + fButtonType.ToString() + "Dis.png"));
                }
            }
            #endregion
            #endregion


            #region Public Methods/Properties
            /// <summary>
            /// Takes the button kind and its navigation value, then applies the initial look, which
            /// depends on the current Enabled state.
            /// </summary>
            public InnerButton(ButtonType buttonType, DBNavigation navigation)
            {
                //Behavioral Properties
                fButtonType = buttonType;
                fNavigation = navigation;

                //Appearance properties
                ImageUrl = RCWEBCoreLib.GetImagePath("empty.gif");
                // The foreground image is a blank placeholder at a fixed 26 px width; the visible
                // icon comes from the background image that SetCssClass sets.
                Width = Unit.Pixel(26);

                //set style and css class
                SetCssClass();
            }

            /// <summary>
            /// Stored in the page's resource store under the type name plus "rcnvg_tooltip", for
            /// example "Deletercnvg_tooltip". The key has no control ID, so every navigator on the
            /// same page shares one entry per button type.
            /// </summary>
            public String GlbToolTip
            {
                get
                {
                    Object theResource = RCWEBCoreLib.AsRCPage(Page)[fButtonType.ToString() + "rcnvg_tooltip"];
                    // If no value is stored for this key, the getter returns an empty string
                    // instead of null.
                    if (!RCCoreLib.Assigned(theResource))
                        return String.Empty;
                    return theResource.ToString();
                }
                set { RCWEBCoreLib.AsRCPage(Page)[fButtonType.ToString() + "rcnvg_tooltip"] = value; }
            }

            public DBNavigation Navigation
            {
                get { return fNavigation; }
            }

            public ButtonType ButtonType
            {
                get { return fButtonType; }
            }

            /// <summary>
            /// Post and Delete are enabled only when the base flag is set and the control is not
            /// rendered read-only. Every other button simply follows the base flag.
            /// </summary>
            public override bool Enabled
            {
                get
                {
                    //enable eğer RO değilse
                    bool bFlag = RCCoreLib.isInList(fButtonType, ButtonType.Post, ButtonType.Delete) ?
                        !RCWCCommon.CheckReadOnlyRender(this) :
                        true;

                    if (base.Enabled)
                        return bFlag;
                    
                    return false;
                }
                set
                {
                    // The base flag is set first so that SetCssClass, which reads Enabled, picks
                    // up the new state.
                    base.Enabled = value;
                    SetCssClass();
                }
            }
            #endregion
        }
        #endregion


        #region Fields
        /// <summary>
        /// Delete-confirmation extender; it is created only outside design mode, and
        /// SetResourceToGlobal writes its text during PreRender.
        /// </summary>
        private AjaxControlToolkit.ConfirmButtonExtender fConfirm;
        /// <summary>
        /// The single table cell that holds all buttons and separators. CreateContainerTable must
        /// assign it before any button or separator is added.
        /// </summary>
        protected TableCell fContainerCell;
        /// <summary>
        /// Maps each ButtonType to its InnerButton. Lookups for a type that was never added return
        /// null.
        /// </summary>
        private Hashtable buttonsHT = new Hashtable();
        /// <summary>
        /// Kept in fields, unlike separators made by the parameterless AddSeperator, so that
        /// OnPreRender can toggle their visibility.
        /// </summary>
        private Image imgSeperator1 = new Image();
        private Image imgSeperator2 = new Image();
        /// <summary>
        /// The Export button has no server click handler; it acts only through the client script
        /// set in OnPreRender.
        /// </summary>
        private InnerButton fExport;
        /// <summary>
        /// Protected so derived classes can attach to the export window, for example to supply its
        /// parameters.
        /// </summary>
        protected ClientWindowOpener fClientWindow;
        #endregion


        #region Private Functions

        #region PrepButton
        /// <summary>
        /// Eldeki Navigation referanslarini InnerButton sinifina atayan metod
        /// Ayni zamanda ConfirmExtender vasitası ile Delete,
        /// CausesValidation true verilmesi gereken button'ları
        /// null gelmesi durumunda default yapar
        /// 
        /// Ayrıca, Hashtable'a bu bilgileri kaydeder
        /// </summary>
        /// <param name="buttonType">ButtonType Enum Like; First, Last</param>
        /// <param name="navigationType">Navigation Type like; First</param>
        /// <param name="causesValidation">Validasyon yapılıp yapılmama - Default False</param>
        private InnerButton PrepButton(ButtonType buttonType, DBNavigation navigationType, Boolean causesValidation)
        {
            // The ID is the navigator ID, an underscore and the type name, for example
            // "nav1_Delete"; a null navigator ID gives "_Delete".
            var button = new InnerButton(buttonType, navigationType)
                {
                    CausesValidation = causesValidation,
                    ID = this.ID + '_' + buttonType.ToString()
                };

            // Adding to the cell here means the order of PrepButton calls is the order in which
            // the buttons render.
            CacheButton(buttonType, button);

            return button;
        }

        private void AddButton(ButtonType buttonType, DBNavigation navigationType, Boolean causesValidation)
        {
            var button = PrepButton(buttonType, navigationType, causesValidation);

            // Only buttons built through AddButton post back into the navigation pipeline.
            button.Click += new ImageClickEventHandler(InternalBtnClick);
        }

        /// <summary>
        /// A second button of the same type would replace the hashtable entry while both controls
        /// stay in the cell.
        /// </summary>
        private void CacheButton(ButtonType buttonType, InnerButton btn)
        {
            fContainerCell.Controls.Add(btn);
            buttonsHT[buttonType] = btn;
        }
        #endregion

        #region PrepareAjaxAndLanguageBag
        /// <summary>
        /// AjaxControlToolkit ve LanguageBag nesnesini oluşturan metod
        /// </summary>
        private void PrepareAjaxAndLanguageBag()
        {
            //ConfirmButtonExtender oluştur
            fConfirm = new AjaxControlToolkit.ConfirmButtonExtender()
                           {
                               ID = this.ID + "_deleteconfirm",
                               EnableViewState = false,
                               TargetControlID = this[ButtonType.Delete].ID
                           };
            // The extender targets the Delete button's ID, so the buttons must already exist;
            // OnInit builds the elements before calling this method.
            Controls.Add(fConfirm);

            //eğer resource varsa alan yoksa, language prepare fonksiyonları çalışmayacaktır
            if (RCCoreLib.Assigned(ConfirmText)) return;

            //Use .(dot) for avoiding this check
            ConfirmText = ".";

            // Reached only when the page has no confirm text yet. The placeholder stored just
            // above is page-wide, so a later navigator on the same page takes the early return and
            // does not bind the resources a second time.
            LanguageBagExtender bagExtender = LanguageBagExtender.PrepareNewBag(this);
            // Binds the navigator's ConfirmText property to a language resource, which fills the
            // page-level entry that ConfirmText reads.
            bagExtender.AddControlPropRes(this, new LanguageResource(1398), "ConfirmText");

            // Each tooltip binds to GlbToolTip, not ToolTip, so the text goes to the page store
            // and reaches the button only when SetResourceToGlobal copies it during PreRender.
            bagExtender.AddControlPropRes(this[ButtonType.First], new LanguageResource(30), "GlbToolTip");
            bagExtender.AddControlPropRes(this[ButtonType.Last], new LanguageResource(33), "GlbToolTip");
            bagExtender.AddControlPropRes(this[ButtonType.Next], new LanguageResource(32), "GlbToolTip");
            bagExtender.AddControlPropRes(this[ButtonType.Prior], new LanguageResource(31), "GlbToolTip");
            bagExtender.AddControlPropRes(this[ButtonType.Current], new LanguageResource(4047), "GlbToolTip");
            bagExtender.AddControlPropRes(this[ButtonType.Insert], new LanguageResource(34), "GlbToolTip");
            bagExtender.AddControlPropRes(this[ButtonType.Delete], new LanguageResource(35), "GlbToolTip");
            bagExtender.AddControlPropRes(this[ButtonType.Post], new LanguageResource(36), "GlbToolTip");
            bagExtender.AddControlPropRes(this[ButtonType.Export], new LanguageResource(4098), "GlbToolTip");
        }
        #endregion

        #region AddSeperator
        /// <summary>
        /// İki ayrı metod olarak implemente edilebilir.
        /// Seperator için nesneyi oluşturup, özellik ataması yapan metod.
        /// Diğeri ise düz olarak containercell'e ekleme yapması
        /// </summary>
        private void AddSeperator()
        {
            // Each call creates a new image that no field keeps, so its visibility cannot be
            // changed later.
            System.Web.UI.WebControls.Image seperatorImg = new System.Web.UI.WebControls.Image();
            AddSeperator(seperatorImg);
        }

        private void AddSeperator(System.Web.UI.WebControls.Image SeperatorImg)
        {
            // Separators are added to the same cell as the buttons, so they sit between the groups
            // in call order.
            SeperatorImg.ImageUrl = RCWEBCoreLib.GetImagePath("nav_seperator.gif");
            fContainerCell.Controls.Add(SeperatorImg);
        }
        #endregion

        #region AddElements
        /// <summary>
        /// Builds the bar in display order: five browse buttons, a separator, Insert, Delete and
        /// Post, a second separator, then Export. It also adds the hidden export window opener.
        /// </summary>
        private void AddElements()
        {
            AddButton(ButtonType.First, DBNavigation.First, false);
            AddButton(ButtonType.Prior, DBNavigation.Prior, false);
            AddButton(ButtonType.Next, DBNavigation.Next, false);
            AddButton(ButtonType.Last, DBNavigation.Last, false);
            AddButton(ButtonType.Current, DBNavigation.Current, false);
            AddSeperator(imgSeperator1);
            AddButton(ButtonType.Insert, DBNavigation.New, false);
            AddButton(ButtonType.Delete, DBNavigation.Delete, false);
            // Post is the only button that triggers page validation; ValidationGroup below is
            // routed to it.
            AddButton(ButtonType.Post, DBNavigation.ApplyChanges, true);
            AddSeperator(imgSeperator2);
            // Export is built without AddButton, so clicking it never reaches InternalBtnClick.
            // Its Current navigation value is unused by the click path.
            fExport = PrepButton(ButtonType.Export, DBNavigation.Current, false);
            // Opens the export page in a new browser window; it is added to the navigator's own
            // Controls, not to the button cell.
            fClientWindow = new ClientWindowOpener()
                                {
                                    ID = this.ID + "_clientWindowOpener",
                                    EnableViewState = false,
                                    OpenInNewWindow = true,
                                    PageURL = "~/NPCommon/ExportData.aspx"
                                };
            // Window size is set to 600 by 400 pixels, with the options below also requesting full
            // screen, status bar, title bar, resizing and scrollbars.
            fClientWindow.WindowOptions.Height = 400;
            fClientWindow.WindowOptions.Width = 600;

            fClientWindow.WindowOptions.Status = true;
            fClientWindow.WindowOptions.TitleBar = true;
            fClientWindow.WindowOptions.Resizable = true;
            fClientWindow.WindowOptions.FullScreen = true;
            fClientWindow.WindowOptions.ScrollBars = true;
            Controls.Add(fClientWindow);
        }
        #endregion

        #region CreateContainerTable
        /// <summary>
        /// Creates a full-width table with one row and one cell, keeps the cell in fContainerCell,
        /// and adds the table to the navigator.
        /// </summary>
        private void CreateContainerTable()
        {
            Table cntTable = null;
            TableRow cntRow = null;

            cntTable = ASPTable.AddTable(Unit.Percentage(100));
            // Adds a raw "HorizontalAlign" style entry to the table's inline style rather than
            // setting a table property.
            cntTable.Style.Add("HorizontalAlign", "right");
            cntTable.CssClass = "NavContainerTable";

            cntRow = ASPTable.AddRow(cntTable);

            fContainerCell = ASPTable.AddCell(cntRow);

            Controls.Add(cntTable);
        }
        #endregion

        #region CreateControlElements
        /// <summary>
        /// The table must be created before the elements, because AddElements writes into
        /// fContainerCell.
        /// </summary>
        private void CreateControlElements()
        {
            CreateContainerTable();
            AddElements();
        }
        #endregion

        #region indexer
        /// <summary>
        /// A null return is possible for a type that has no button, and callers dereference the
        /// result directly.
        /// </summary>
        private InnerButton this[ButtonType buttonType]
        {
            get { return (InnerButton)buttonsHT[buttonType]; }
        }
        #endregion

        #region InternalBtnClick
        /// <summary>
        /// Runs the before handler, the virtual navigation and the after handler in that order, all
        /// with the clicked button's DBNavigation. Only InnerButtons are subscribed, so the cast
        /// yields a button.
        /// </summary>
        private void InternalBtnClick(object sender, EventArgs e)
        {
            //Event handler var mı diye control edilir, varsa önce eventi invoke edilir
            if (RCCoreLib.Assigned(fOnBeforeNavigationHandler))
                fOnBeforeNavigationHandler((sender as InnerButton).Navigation);

            //Navigasyon işlemleri yapılır // Virtual Function
            DoNavigation((sender as InnerButton).Navigation);
            //OnAfterNavigation handler invoked..........
            if (RCCoreLib.Assigned(fOnAfterNavigationHandler))
                fOnAfterNavigationHandler((sender as InnerButton).Navigation);
        }
        #endregion

        #region PrepareAndRegisterScript
        /// <summary>
        /// Does nothing when there is no keystroke or when PrepareStatement yields no condition, so
        /// a user with no shortcut set gets no script for that button.
        /// </summary>
        public void PrepareAndRegisterScript(String elementName, String handlerName, String functionName,
            String clientID, RCKeyStroke keyStroke, String scriptKey)
        {
            //eğer rckeystroke var ise
            if (RCCoreLib.NotAssigned(keyStroke)) return;

            //Statement'i hazırla
            String statement = PrepareStatement(keyStroke);

            //eğer statement tanımsız ise cık
            if (statement.Equals(String.Empty)) return;

            //Hazırlanan statement'a göre script'i register et
            InternalPrepareAndRegisterScript(elementName, handlerName, functionName, clientID, statement, scriptKey);
        }

        /// <summary>
        /// For element "document", handler "_nextFuncHandler" and function "nextFunction", the
        /// script removes any earlier keydown handler stored on document._nextFuncHandler, stores a
        /// new delegate to nextFunction and attaches it. It then declares nextFunction, which
        /// clicks the target button when the condition holds. Registration is skipped if a startup
        /// script with this key is already registered for the control's runtime type.
        /// </summary>
        private void InternalPrepareAndRegisterScript(String elementName, String handlerName,
            String functionName, String clientID, String statement, String scriptKey)
        {
            //scripti kodlayan stringbuilder
            StringBuilder scriptBuilder = new StringBuilder();

            //ilgili element'in, belirtilen handler ile, belirtilen fonksiyon'u çağırmasını sağlar
            scriptBuilder.AppendFormat("if ({0}.{1}) $removeHandler({0}, 'keydown', {0}.{1}); ",
                elementName, handlerName);
            // Uses the ASP.NET AJAX client helpers; the delegate can refer to the function
            // declared later in the same script because JavaScript hoists function declarations.
            scriptBuilder.AppendFormat("{0}.{1} = Function.createDelegate({0}, {2}); ", elementName, handlerName,
                functionName);
            scriptBuilder.AppendFormat("$addHandler({0}, 'keydown', {0}.{1}); ",
                elementName, handlerName);

            //ilgili functionu belirtilen isimde oluştur
            scriptBuilder.AppendFormat("function {0}(event) ", functionName);
            scriptBuilder.Append("{");
            // The statement is a JavaScript condition that PrepareStatement builds from the
            // event's modifier flags and key code.
            scriptBuilder.AppendFormat("if ( {0} ) ", statement);
            //Belirtilen condition sağlanırsa, belirtilen id'li elementin click event'ini tetikle
            scriptBuilder.Append("{ ");
            // The button is looked up by its rendered ClientID at key time, and the click is
            // skipped if that element is not on the page.
            scriptBuilder.AppendFormat("var button=$get('{0}'); ", clientID);
            scriptBuilder.Append("if (button!=null) button.click(); ");
            scriptBuilder.Append("} ");
            scriptBuilder.Append("} ");

            //script'i register et
            if (!Page.ClientScript.IsStartupScriptRegistered(GetType(), scriptKey))
                RCWEBCoreLib.RegisterStartupScript(
                    this,
                    scriptKey,
                    scriptBuilder.ToString());
        }
        #endregion

        #region GetCurrUserKeyStrokes
        /// <summary>
        /// The navigator must sit inside a control implementing IBusinessControlContainer;
        /// otherwise the as-cast yields null and reading LogonDetail throws. The settings come from
        /// that container's logon detail.
        /// </summary>
        private ShortcutKeySettings GetCurrUserKeyStrokes(Control ctrl)
        {
            //container controlü bul
            return UserSettingsProvider.GetCurrentUserSettings(
                (RCWEBCoreLib.GetContainerControl<Dorlevel.Core.UI.IBusinessControlContainer>(ctrl) as Dorlevel.Core.UI.IBusinessControlContainer).LogonDetail, //logon detail
                UserSettingType.usrShortcutKey) as ShortcutKeySettings;
        }
        #endregion

        #region PrepareStatement
        /// <summary>
        /// Joins the required conditions in the order Alt, Ctrl, Shift, key, each wrapped in
        /// parentheses and combined with &amp;&amp;. An empty result means there is nothing to
        /// bind.
        /// </summary>
        private String PrepareStatement(RCKeyStroke keyStroke)
        {
            //if there is no keystroke
            if (RCCoreLib.NotAssigned(keyStroke)) return String.Empty;

            //prepare statement list
            List<String> statementList = new List<String>();

            //fill list
            if (keyStroke.AltPressed)
                statementList.Add("event.altKey");
            if (keyStroke.CtrlPressed)
                statementList.Add("event.ctrlKey");
            if (keyStroke.ShiftPressed)
                statementList.Add("event.shiftKey");
            // A zero key code means only modifier keys were stored, so no keyCode test is added.
            if (keyStroke.PressedKeyCode != 0)
            {
                // The range 112 to 123 is the browser keyCode range for F1 to F12 and is used as
                // stored; any other key is compared with the character code of the first letter of
                // its name.
                if (keyStroke.PressedKeyCode >= 112 && keyStroke.PressedKeyCode <= 123)
                    statementList.Add(String.Format("event.keyCode == {0}", keyStroke.PressedKeyCode));
                else
                    statementList.Add(String.Format("event.keyCode == {0}", (int)keyStroke.PressedKeyName.ToCharArray()[0]));
            }

            //eğer elimizde listeye düşen hiçbirşey yoksa cık
            if (statementList.Count == 0) return String.Empty;

            //java script condition'ını oluştur
            String result = " ( " + statementList[0] + " ) ";
            // Example: Ctrl plus Shift with key name "N" gives " ( event.ctrlKey ) && (
            // event.shiftKey ) && ( event.keyCode == 78 ) ".
            for (int liIndex = 1; liIndex < statementList.Count; liIndex++)
            {
                result += "&&" + " ( " + statementList[liIndex] + " ) ";
            }

            return result;

        }
        #endregion

        #region SetButtonShortCuts
        /// <summary>
        /// Registers one keydown script for each of eight buttons, every one except Export, all
        /// attached to document. Each block fetches the user's settings again.
        /// </summary>
        private void SetButtonShortCuts()
        {
            // In the designer there is no user context to read settings from, so no scripts are
            // registered.
            if (DesignMode) return;

            //İlgili rc_keystroke kaydını çek
            RCKeyStroke keyStroke = null;

            #region ClientScript Fonksiyonlarının ayarlanması

            // Each shortcut uses its own handler name, function name and script key, so the eight
            // scripts do not overwrite each other.
            keyStroke = GetCurrUserKeyStrokes(this).NavigationKeys.KeyForPrior;
            PrepareAndRegisterScript("document", "_priorFuncHandler", "priorFunction",
                this[ButtonType.Prior].ClientID, keyStroke, "navigatorPrior");

            keyStroke = GetCurrUserKeyStrokes(this).NavigationKeys.KeyForNext;
            PrepareAndRegisterScript("document", "_nextFuncHandler", "nextFunction",
                this[ButtonType.Next].ClientID, keyStroke, "navigatorNext");

            keyStroke = GetCurrUserKeyStrokes(this).NavigationKeys.KeyForDelete;
            PrepareAndRegisterScript("document", "_deleteFuncHandler", "deleteFunction",
                this[ButtonType.Delete].ClientID, keyStroke, "navigatorDelete");

            keyStroke = GetCurrUserKeyStrokes(this).NavigationKeys.KeyForInsert;
            PrepareAndRegisterScript("document", "_insertFuncHandler", "insertFunction",
                this[ButtonType.Insert].ClientID, keyStroke, "navigatorInsert");

            keyStroke = GetCurrUserKeyStrokes(this).NavigationKeys.KeyForPost;
            PrepareAndRegisterScript("document", "_postFuncHandler", "postFunction",
                this[ButtonType.Post].ClientID, keyStroke, "navigatorPost");

            keyStroke = GetCurrUserKeyStrokes(this).NavigationKeys.KeyForFirst;
            PrepareAndRegisterScript("document", "_firstFuncHandler", "firstFunction",
                this[ButtonType.First].ClientID, keyStroke, "navigatorFirst");

            keyStroke = GetCurrUserKeyStrokes(this).NavigationKeys.KeyForLast;
            PrepareAndRegisterScript("document", "_lastFuncHandler", "lastFunction",
                this[ButtonType.Last].ClientID, keyStroke, "navigatorLast");

            keyStroke = GetCurrUserKeyStrokes(this).NavigationKeys.KeyForCurrent;
            PrepareAndRegisterScript("document", "_currentFuncHandler", "currentFunction",
                this[ButtonType.Current].ClientID, keyStroke, "navigatorCurrent");

            #endregion
        }
        #endregion

        #region SetResourceToGlobal
        /// <summary>
        /// Runs during PreRender, after the language bag has filled the page-level entries. All
        /// nine ButtonType values get a button in AddElements, so the loop finds a button for each
        /// one.
        /// </summary>
        private void SetResourceToGlobal()
        {
            //Confirm text ataması yapılır
            fConfirm.ConfirmText = ConfirmText;

            //Tooltiplerin Global olanları atanır
            foreach (ButtonType buttonType in Enum.GetValues(typeof(ButtonType)))
                this[buttonType].ToolTip = this[buttonType].GlbToolTip;
        }
        #endregion

        #region ApplyPackSecurity
        /// <summary>
        /// Sets visibility only for the three editing buttons; this overwrites any earlier
        /// AllowInsert, AllowUpdate or AllowDelete setting.
        /// </summary>
        private void ApplyPackSecurity()
        {
            //Sadece pack securitye göre arrange edilenler
            this[ButtonType.Insert].Visible = PackSecurityAllowInsert;
            this[ButtonType.Post].Visible = PackSecurityAllowUpdate;
            this[ButtonType.Delete].Visible = PackSecurityAllowDelete;
        }
        #endregion

        #region PackSecurityAllow Properties
        /// <summary>
        /// The three pack-security flags live in view state with a default of true, so restrictions
        /// survive postbacks and a fresh control allows everything.
        /// </summary>
        private Boolean PackSecurityAllowInsert
        {
            get { return RCWEBCoreLib.GetValue<Boolean>(ViewState, "PackSecurityAllowInsert", true); }
            set { ViewState["PackSecurityAllowInsert"] = value; }
        }

        private Boolean PackSecurityAllowUpdate
        {
            get { return RCWEBCoreLib.GetValue<Boolean>(ViewState, "PackSecurityAllowUpdate", true); }
            set { ViewState["PackSecurityAllowUpdate"] = value; }
        }

        private Boolean PackSecurityAllowDelete
        {
            get { return RCWEBCoreLib.GetValue<Boolean>(ViewState, "PackSecurityAllowDelete", true); }
            set { ViewState["PackSecurityAllowDelete"] = value; }
        }
        #endregion
        #endregion


        #region Control Events

        #region DSEvent
        #region OnBeforeNavigation
        /// <summary>
        /// Both events use explicit accessors over private delegate fields, which InternalBtnClick
        /// invokes only when they are assigned.
        /// </summary>
        private BeforeNavigationHandler fOnBeforeNavigationHandler;

        public event BeforeNavigationHandler OnBeforeNavigate
        {
            add { fOnBeforeNavigationHandler += value; }
            remove { fOnBeforeNavigationHandler -= value; }
        }
        #endregion

        #region OnAfterNavigation
        private AfterNavigationHandler fOnAfterNavigationHandler;

        public event AfterNavigationHandler OnAfterNavigate
        {
            add { fOnAfterNavigationHandler += value; }
            remove { fOnAfterNavigationHandler -= value; }
        }
        #endregion
        #endregion

        #region OnInit
        /// <summary>
        /// Child controls are built even in design mode so the designer shows the bar; the confirm
        /// extender and language bag are added only at run time.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            //Kontrol'ün elemantlerini oluştur
            CreateControlElements();

            if (DesignMode) return;

            //AJAX ToolKit elementlerinin oluşturulması
            PrepareAjaxAndLanguageBag();

        }
        #endregion

        #region OnPreRender

        /// <summary>
        /// The browse group counts as visible if any one of its five buttons is visible.
        /// </summary>
        private Boolean NavFirstGroupVisible
        {
            get
            {
                return this[ButtonType.First].Visible || this[ButtonType.Prior].Visible ||
                     this[ButtonType.Next].Visible || this[ButtonType.Last].Visible || this[ButtonType.Current].Visible;
            }
        }
        private Boolean NavSecondGroupVisible
        {
            get
            {
                return this[ButtonType.Post].Visible || this[ButtonType.Delete].Visible || this[ButtonType.Insert].Visible;
            }
        }

        /// <summary>
        /// This group consists of the Post button alone.
        /// </summary>
        private Boolean NavThirdGroupVisible
        {
            get { return this[ButtonType.Post].Visible; }
        }
        
        /// <summary>
        /// Separator state, shortcut scripts, the Export click script and the resource texts are
        /// all applied here, after page code has had a chance to change button visibility.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // The first separator shows only when both neighbouring groups show; for example, with
            // AllowBrowse false it is hidden even if the editing buttons are visible.
            imgSeperator1.Visible = NavFirstGroupVisible && NavSecondGroupVisible;

            imgSeperator2.Visible = (NavSecondGroupVisible && NavThirdGroupVisible) || (NavFirstGroupVisible && NavThirdGroupVisible);

            // imgSeperator2 is created with the field and is not replaced in this class, so the
            // check passes and the separator's final visibility follows the Export button,
            // replacing the value computed on the line above.
            if (RCCoreLib.Assigned(imgSeperator2))
                imgSeperator2.Visible = this[ButtonType.Export].Visible;
            //buttonları set et
            SetButtonShortCuts();

            //Export butonunun özelliklerini hazırla
            fExport.OnClientClick = String.Format("javascript:{0}.open(); return false;", fClientWindow.ClientID);

            // Must follow the language bag setup in OnInit, because it reads the page-level texts
            // that the bag fills.
            SetResourceToGlobal();
        }
        #endregion
        #endregion

        #region Buton Disable/Visible Control Funcs.
        /// <summary>
        /// Setting Enabled already switches the image and CSS class through SetCssClass; the class
        /// is then written once more explicitly.
        /// </summary>
        protected void DisableButton(ButtonType buttonType)
        {
            this[buttonType].Enabled = false;
            this[buttonType].CssClass = "btn" + buttonType.ToString() + "Dis";

        }

        /// <summary>
        /// Disables each listed button in turn; derived classes pass several types at once to set a
        /// state.
        /// </summary>
        protected void DisableButton(params ButtonType[] buttonTypes)
        {
            foreach (ButtonType type in buttonTypes)
                DisableButton(type);
        }
        /// <summary>
        /// Hides a button; this does not change the pack-security flags, so a later
        /// ApplyPackSecurity can show Insert, Post or Delete again.
        /// </summary>
        protected void MakeInVisible(ButtonType buttonType)
        {
            this[buttonType].Visible = false;
        }

        protected void MakeInVisible(params ButtonType[] buttonTypes)
        {
            foreach (ButtonType type in buttonTypes)
                MakeInVisible(type);
        }
        
        #endregion

        #region Virtual Functions
        /// <summary>
        /// Empty in the base class; subclasses perform the real navigation, and it runs between the
        /// before and after events.
        /// </summary>
        protected virtual void DoNavigation(DBNavigation dbNavigation) { }
        #endregion

        #region PackSecurity Functions
        /// <summary>
        /// Stores the flags in view state first and then applies them, so they survive postbacks
        /// and take effect immediately.
        /// </summary>
        public void SetPackSecurity(PackSecurity packSecurity)
        {
            PackSecurityAllowInsert = packSecurity.AllowInsert;
            PackSecurityAllowUpdate = packSecurity.AllowUpdate;
            PackSecurityAllowDelete = packSecurity.AllowDelete;

            ApplyPackSecurity();
        }

        /// <summary>
        /// Sets all three flags back to true and re-applies them, which makes Insert, Post and
        /// Delete visible again even if AllowX had hidden them.
        /// </summary>
        public void ResetPackSecurity()
        {
            PackSecurityAllowDelete = PackSecurityAllowInsert = PackSecurityAllowUpdate = true;
            ApplyPackSecurity();
        }
        #endregion

        #region Visible/Enabled/CausesValidation/ToolTip Properties
        /// <summary>
        /// Validation applies only to Post, since it is the one button created with
        /// CausesValidation true.
        /// </summary>
        public String ValidationGroup
        {
            get { return (buttonsHT[ButtonType.Post] as InnerButton).ValidationGroup; }
            set { (buttonsHT[ButtonType.Post] as InnerButton).ValidationGroup = value; }
        }

        /// <summary>
        /// Export has no pack-security flag, so this setter takes the value as given.
        /// </summary>
        public Boolean AllowExport
        {
            get { return this[ButtonType.Export].Visible; }
            set { this[ButtonType.Export].Visible = value; }
        }

        public Boolean AllowDelete
        {
            get { return this[ButtonType.Delete].Visible; }
            // Pack security can only narrow visibility: if delete is not allowed, true is turned
            // into false, while false always hides the button.
            set { this[ButtonType.Delete].Visible = !PackSecurityAllowDelete ? false : value; }
        }

        public Boolean AllowUpdate
        {
            get { return this[ButtonType.Post].Visible; }
            set { this[ButtonType.Post].Visible = !PackSecurityAllowUpdate ? false : value; }
        }

        public Boolean AllowInsert
        {
            get { return this[ButtonType.Insert].Visible; }
            set { this[ButtonType.Insert].Visible = !PackSecurityAllowInsert ? false : value; }
        }

        /// <summary>
        /// The getter checks only the First button, while the setter changes all five browse
        /// buttons together.
        /// </summary>
        public Boolean AllowBrowse
        {
            get { return this[ButtonType.First].Visible; }
            set
            {
                this[ButtonType.Current].Visible = value;
                this[ButtonType.Prior].Visible = value;
                this[ButtonType.Next].Visible = value;
                this[ButtonType.First].Visible = value;
                this[ButtonType.Last].Visible = value;
            }
        }

        /// <summary>
        /// Uses one page-level key, "rcnvg_ConfirmText", so every navigator on a page shares the
        /// same confirmation text.
        /// </summary>
        public String ConfirmText
        {
            get
            {
                Object theResource = RCWEBCoreLib.AsRCPage(Page)["rcnvg_ConfirmText"];
                if (!RCCoreLib.Assigned(theResource))
                    return String.Empty;
                return theResource.ToString();
            }
            set { RCWEBCoreLib.AsRCPage(Page)["rcnvg_ConfirmText"] = value; }
        }
        #endregion

        #region Tab Behavioral Functions - [TabIndex,TabStop Properties]
        /// <summary>
        /// Declared as a new property over the base one. The getter returns the Export button's
        /// index, which is the value set plus 9, and falls back to the base value before the
        /// buttons exist.
        /// </summary>
        public short TabIndex
        {
            get
            {
                if (!RCCoreLib.Assigned(buttonsHT[ButtonType.Export]))
                    return base.TabIndex;
                return (buttonsHT[ButtonType.Export] as InnerButton).TabIndex;
            }
            set { SetTabIndex(value); }
        }

        /// <summary>
        /// Each button gets the base value plus its enum value. Example: setting 10 gives Post 11,
        /// First 12, Prior 13, Next 14, Last 15, Current 16, Insert 17, Delete 18 and Export 19. If
        /// called before OnInit has created the buttons, the value is dropped.
        /// </summary>
        private void SetTabIndex(short index)
        {
            if (RCCoreLib.Assigned(buttonsHT[ButtonType.Current]))
            {
                (buttonsHT[ButtonType.Current] as InnerButton).TabIndex = (short)(6 + index);
                (buttonsHT[ButtonType.Delete] as InnerButton).TabIndex = (short)(8 + index);
                (buttonsHT[ButtonType.Export] as InnerButton).TabIndex = (short)(9 + index);
                (buttonsHT[ButtonType.First] as InnerButton).TabIndex = (short)(2 + index);
                (buttonsHT[ButtonType.Insert] as InnerButton).TabIndex = (short)(7 + index);
                (buttonsHT[ButtonType.Last] as InnerButton).TabIndex = (short)(5 + index);
                (buttonsHT[ButtonType.Next] as InnerButton).TabIndex = (short)(4 + index);
                (buttonsHT[ButtonType.Post] as InnerButton).TabIndex = (short)(1 + index);
                (buttonsHT[ButtonType.Prior] as InnerButton).TabIndex = (short)(3 + index);
            }
        }

        //default true, viewstate'e kaydedilir, 
        [Browsable(false),
        DefaultValue(true)]
        public Boolean TabStop
        {
            // Kept in view state with a default of true, so the value persists across postbacks.
            get { return RCWEBCoreLib.GetValue<Boolean>(ViewState, "TabStop", true); }
            set { ViewState["TabStop"] = value; }

        }
        #endregion
    }
}
