using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Dorlevel.Core;
using Dorlevel.Configuration.Install;
namespace Dorlevel.Installation.UserInterface
{
    /// <summary>
    /// Main Installation Form class
    /// Inherited WinForm class 
    /// Create Interface by Windows Form Component
    /// </summary>
    public partial class FInstallationMain : Form
    {
        /// <summary>
        /// Event handler for ok button click event
        /// </summary>
        private OKClickHanler fOKClickHandler;
        /// <summary>
        /// Event handler for cancel button click event
        /// </summary>
        private CancelClickHanler fCancelClickHandler;
        /// <summary>
        /// Event handler for next button click event
        /// </summary>
        private NextClickHanler fNextClickHandler;
        /// <summary>
        /// Event handler for back button click event
        /// </summary>
        private BackClickHanler fBackClickHandler;
        /// <summary>
        /// Default constructor
        /// </summary>
        public FInstallationMain()
        {
            // Builds only the designer layout. No state is set, and no hooks, texts or button
            // visibility are applied.
            InitializeComponent();
        }
        /// <summary>
        /// Constructor with installation state
        /// </summary>
        /// <param name="state">Installation state dictionary</param>
        public FInstallationMain(IDictionary state)
        {
            // State is stored before any hook runs, so overrides can read CurrentStateDictionary.
            CurrentStateDictionary = state;
            // The hooks must run in this order because the controls have to exist before language
            // texts and button visibility are applied to them. They run inside this base
            // constructor, before any derived constructor body.
            DoBeforeInitializeComponent();
            DoInitializeComponent();
            DoAfterInitializeComponent();
            DoInitLanguageResource();
            DoInterfaceValidation();
        }
        /// <summary>
        /// Current installation state
        /// </summary>
        public IDictionary CurrentStateDictionary { get; set; }
        /// <summary>
        /// Next wizard step
        /// </summary>
        public FInstallationMain NextStep { get; set; }
        /// <summary>
        /// Previous wizard step
        /// </summary>
        public FInstallationMain PreviousStep { get; set; }
        /// <summary>
        /// Closes this step together with its next and previous steps
        /// </summary>
        public virtual void DoClose()
        {
            // Steps after this one close first, then this step, then the steps before it.
            if (RCCoreLib.Assigned(NextStep))
            {
                NextStep.DoClose();
            }
            Close();
            if (RCCoreLib.Assigned(PreviousStep))
            {
                // The link is cut first. Otherwise the previous step's DoClose would walk forward
                // into this step again and never end.
                PreviousStep.NextStep = null;
                PreviousStep.DoClose();
            }
        }
        /// <summary>
        /// Shows this step
        /// </summary>
        public virtual void DoPerformStep()
        {
            // Modal: returns only when this step's window closes.
            ShowDialog();
        }
        /// <summary>
        /// Shows this step for failed requirements
        /// </summary>
        /// <param name="req">Requirement list</param>
        public virtual void DoPerformStepErr(ArrayList req)
        {
            // The base ignores req, so overrides decide how to use it.
            ShowDialog();
        }
        /// <summary>
        /// Called before component initialization
        /// </summary>
        protected virtual void DoBeforeInitializeComponent()
        {
        }
        /// <summary>
        /// Component initialization
        /// </summary>
        protected virtual void DoInitializeComponent()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Called after component initialization
        /// </summary>
        protected virtual void DoAfterInitializeComponent()
        {
        }
        /// <summary>
        /// Sets navigation button visibility
        /// </summary>
        protected virtual void DoInterfaceValidation()
        {
            // By default a step shows only Cancel and Next. Overrides call this first and then
            // change what they need.
            SetNavigationControlDisplay(WizardNavigationButtonType.Back, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Cancel, true);
            SetNavigationControlDisplay(WizardNavigationButtonType.OK, false);
            SetNavigationControlDisplay(WizardNavigationButtonType.Next, true);
        }
        /// <summary>
        /// Loads button and form texts from language resources
        /// </summary>
        protected virtual void DoInitLanguageResource()
        {
            // Replaces the bracketed designer placeholder texts with translated ones.
            btnBack.Text = DorlevelResourceManager.GetString("BtnBack");
            btnCancel.Text = DorlevelResourceManager.GetString("BtnCancel");
            btnNext.Text = DorlevelResourceManager.GetString("BtnNext");
            btnOK.Text = DorlevelResourceManager.GetString("BtnOK");
            SetCurrentFormTitle(DorlevelResourceManager.GetString("WebSetupName"));
        }
        /// <summary>
        /// Sets the step title
        /// </summary>
        /// <param name="title">Step title</param>
        protected void SetCurrentStepTitle(string title)
        {
            lbInstallProgressTitle.Text = title;
        }
        /// <summary>
        /// Sets the form title
        /// </summary>
        /// <param name="title">Form title</param>
        protected void SetCurrentFormTitle(string title)
        {
            this.Text = title;
        }
        /// <summary>
        /// Sets the OK button text
        /// </summary>
        /// <param name="title">Button text</param>
        protected void SetBtnOKTitle(string title)
        {
            btnOK.Text = title;
        }
        /// <summary>
        /// Shows the error step for the given exception
        /// </summary>
        /// <param name="ex">Exception</param>
        protected void HandleException(Exception ex)
        {
            // The error step shares this step's state dictionary and is shown modally, so this
            // call returns only after it is closed.
            FInstallError errorForm = new FInstallError(CurrentStateDictionary, ex);
            errorForm.DoPerformStep();
        }
        /// <summary>
        /// OK Event Handling member for InstallationMain class
        /// </summary>
        public event OKClickHanler OnOKClick
        {
            // Handlers are kept in private fields so the button Click methods below can raise
            // them.
            add { fOKClickHandler += value; }
            remove { fOKClickHandler -= value; }
        }
        /// <summary>
        /// Cancel Event Handling member for InstallationMain class
        /// </summary>
        public event CancelClickHanler OnCancelClick
        {
            add { fCancelClickHandler += value; }
            remove { fCancelClickHandler -= value; }
        }
        /// <summary>
        /// Next Event Handling member for InstallationMain class
        /// </summary>
        public event NextClickHanler OnNextClick
        {
            add { fNextClickHandler += value; }
            remove { fNextClickHandler -= value; }
        }
        /// <summary>
        /// Back Event Handling member for InstallationMain class
        /// </summary>
        public event BackClickHanler OnBackClick
        {
            add { fBackClickHandler += value; }
            remove { fBackClickHandler -= value; }
        }
        /// <summary>
        /// Next button Click handler
        /// </summary>
        /// <param name="sender">event sender class</param>
        /// <param name="e">Event Argument</param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // When no handler is attached, the click does nothing.
            if (RCCoreLib.Assigned(fNextClickHandler))
            {
                // The sender is the clicked button, not the wizard form.
                fNextClickHandler(sender, e);
            }
        }
        /// <summary>
        /// Back button Click handler
        /// </summary>
        /// <param name="sender">event sender class</param>
        /// <param name="e">Event Argument</param>
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (RCCoreLib.Assigned(fBackClickHandler))
            {
                fBackClickHandler(sender, e);
            }
        }
        /// <summary>
        /// Cancel button Click handler
        /// </summary>
        /// <param name="sender">event sender class</param>
        /// <param name="e">Event Argument</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (RCCoreLib.Assigned(fCancelClickHandler))
            {
                fCancelClickHandler(sender, e);
            }
        }
        /// <summary>
        /// OK button Click handler
        /// </summary>
        /// <param name="sender">event sender class</param>
        /// <param name="e">Event Argument</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (RCCoreLib.Assigned(fOKClickHandler))
            {
                fOKClickHandler(sender, e);
            }
        }
        /// <summary>
        /// Nevigation control get function
        /// </summary>
        /// <param name="type">Nevigation control type</param>
        /// <returns>control with given nevigation type</returns>
        private Control GetNavigationControl(WizardNavigationButtonType type)
        {
            // Unknown types yield null, and callers check before use.
            Control ctrl = null;
            switch (type)
            {
                case WizardNavigationButtonType.Back:
                    ctrl = btnBack;
                    break;
                case WizardNavigationButtonType.Next:
                    ctrl = btnNext;
                    break;
                case WizardNavigationButtonType.Cancel:
                    ctrl = btnCancel;
                    break;
                case WizardNavigationButtonType.OK:
                    ctrl = btnOK;
                    break;
            }
            return ctrl;
        }
        /// <summary>
        /// Nevigation control get function
        /// </summary>
        /// <param name="type">Nevigation control type</param>
        /// <returns>blank control with given nevigation type</returns>
        private Control GetNavigationControlBlank(WizardNavigationButtonType type)
        {
            // Each button has a 5-pixel spacer docked right beside it. Hiding both frees 95 px (90
            // + 5), so the remaining buttons stay packed against the right edge with even gaps.
            Control ctrl = null;
            switch (type)
            {
                case WizardNavigationButtonType.Back:
                    ctrl = pnlPrevBlank;
                    break;
                case WizardNavigationButtonType.Next:
                    ctrl = pnlNextBlank;
                    break;
                case WizardNavigationButtonType.Cancel:
                    ctrl = pnlCancelBlank;
                    break;
                case WizardNavigationButtonType.OK:
                    ctrl = pnlOKBlank;
                    break;
            }

            return ctrl;
        }
        /// <summary>
        /// Nevigation control show function
        /// </summary>
        /// <param name="type">Nevigation control type</param>
        /// <param name="visible">Control visible</param>
        protected void SetNavigationControlDisplay(WizardNavigationButtonType type, bool visible)
        {
            var selectedCtrl = GetNavigationControl(type);
            if (RCCoreLib.Assigned(selectedCtrl))
            {
                // This may be called from a worker thread. Invoke runs the change on the UI thread
                // and waits for it to finish.
                if (this.InvokeRequired)
                {
                    selectedCtrl.Invoke((MethodInvoker)delegate { selectedCtrl.Visible = visible; });
                }
                else
                {
                    selectedCtrl.Visible = visible;
                }
            }
            // The spacer follows the button's visibility, so no stray 5-pixel gap is left.
            var selectedCtrlBlank = GetNavigationControlBlank(type);
            if (RCCoreLib.Assigned(selectedCtrlBlank))
            {
                if (this.InvokeRequired)
                {
                    selectedCtrlBlank.Invoke((MethodInvoker)delegate { selectedCtrlBlank.Visible = visible; });
                }
                else
                {
                    selectedCtrlBlank.Visible = visible;;
                }
            }
        }
        /// <summary>
        /// Nevigation control enable function
        /// </summary>
        /// <param name="type">Nevigation control type</param>
        /// <param name="enable">Control enable</param>
        protected void SetNavigationControlEnable(WizardNavigationButtonType type, bool enable)
        {
            // Only the button is touched. A disabled button keeps its place, so its spacer stays
            // as it is.
            var selectedCtrl = GetNavigationControl(type);
            if (RCCoreLib.Assigned(selectedCtrl))
            {
                if (this.InvokeRequired)
                {
                    selectedCtrl.Invoke((MethodInvoker)delegate { selectedCtrl.Enabled = enable; });
                }
                else
                {
                    selectedCtrl.Enabled = enable;
                }
            }
        }
    }
}
