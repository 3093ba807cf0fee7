/*
 * Hosts one of three picker controls in a drop-down attached to a text editor and turns their
 * choices into a single ValueChanged event. The constructor builds the picker for the given
 * PopupType and listens to the editor's KeyDown. While the popup is shown, arrow keys move through
 * a list picker and the commit or cancel keys finish it. Every path that commits a value raises
 * ValueChanged before closing, with the picker control as sender.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Infragistics.Web.AppStyling
{
    /// <summary>
    /// A popup control that is designed to mimic 
    /// Intellisense popups (in VS.net, etc.)
    /// </summary>
    public class IntellisensePopup : Infragistics.Win.Misc.UltraPopupControlContainer
    {
        private System.ComponentModel.Container components;
        /// <summary>
        /// Decides which picker LoadTypeConrol builds. Enum and Url share the list control.
        /// </summary>
        private PopupType type;
        /// <summary>
        /// The picker hosted in the drop-down. It is also the sender of ValueChanged, so listeners
        /// can cast it to read the value.
        /// </summary>
        System.Windows.Forms.Control popupControl;
        System.Windows.Forms.Control editorControl;
        /// <summary>
        /// Designer constructor: it registers the popup with the container but builds no picker and
        /// hooks no editor, leaving popupControl null.
        /// </summary>
        public IntellisensePopup(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Form Class Composition Designer support
            ///
            container.Add(this);

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        public IntellisensePopup(System.Windows.Forms.Control parent, PopupType type, System.Windows.Forms.Control editor)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.type = type;
            LoadTypeConrol();

            editorControl = editor;

            // The handler acts only while the popup is displayed, so the editor receives its keys
            // normally otherwise.
            editorControl.KeyDown += new KeyEventHandler(parent_KeyDown);
        }

        void LoadTypeConrol()
        {

            // A type outside these four leaves popupControl null.
            if (this.type == PopupType.Enum || this.type == PopupType.Url)
            {
                popupControl = new IntellisenseControl();
                ((IntellisenseControl)popupControl).ValueChanged += new EventHandler(Enum_Changed);
            }
            else if (this.type == PopupType.Color)
            {
                popupControl = new IntellisenseColorControl();
                ((IntellisenseColorControl)popupControl).ValueChanged += new EventHandler(Color_Changed);
            }
            else if (this.type == PopupType.FontName)
            {
                popupControl = new IntellisenseFontControl();
                ((IntellisenseFontControl)popupControl).ValueChanged += new EventHandler(Font_Changed);
            }

            this.PopupControl = popupControl;
            
            this.Show();

            Close(); // To Reset Size!!
        }


        /// <summary>
        /// Replaces the whole list, because AddItems is called with clear set. Popups with other
        /// pickers ignore the call.
        /// </summary>
        public void LoadItems(System.Collections.ICollection items)
        {
            if (popupControl is IntellisenseControl)
            {
                ((IntellisenseControl)popupControl).AddItems(items, true);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        private void parent_KeyDown(Object sender, KeyEventArgs e)
        {
            IntellisenseControl popup = null;
            if (popupControl is IntellisenseControl)
            {
                popup = (IntellisenseControl)popupControl;
            }
            
            // Keys are intercepted only while the popup is displayed, and Handled is set so the
            // editor does not also act on them. Up, Down and the commit keys apply only to the
            // list picker, while Escape closes any type.
            if (this.IsDisplayed)
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (popup != null)
                    {
                        popup.SelectNext();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (popup != null)
                    {
                        popup.SelectPrevious();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab || (e.Shift && e.KeyCode == Keys.OemSemicolon))
                {
                    // Enter, Tab, or Shift with the semicolon key commit the highlighted list
                    // item. Listeners are told before the popup closes.
                    if (popup != null)
                    {
                        OnValueChanged();

                        e.Handled = true;

                        this.Close();
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    Close();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Raised by the list picker after a mouse click. The value is forwarded and then the popup
        /// closes.
        /// </summary>
        private void Enum_Changed(object sender, EventArgs e)
        {
            OnValueChanged();
            Close();
        }

        private void Color_Changed(object sender, EventArgs e)
        {
            OnValueChanged();
            Close();
        }

        private void Font_Changed(object sender, EventArgs e)
        {
            OnValueChanged();
            Close();
        }

        public event EventHandler ValueChanged;

        protected virtual void OnValueChanged()
        {
            if (ValueChanged != null)
            {
                ValueChanged(popupControl, EventArgs.Empty);
            }
        }
    }
}
