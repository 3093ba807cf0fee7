using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Packages.Globals;
using Dorlevel.Packages;
using Dorlevel.WEB.ClientWindow;

namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Root page class of the web forms. It runs the form hooks in this order: the create hook at
    /// Init, then at Load the load hook and the library form events Before, Load and After, which
    /// the user controls and the language bag subscribe to during Init.
    /// </summary>
    public class RCPage : System.Web.UI.Page, IControlContainer
    {
        /// <summary>
        /// Names of the page properties that language resources are bound to.
        /// </summary>
        public static class AttKeyNames
        {
            public const string ContainerCaption = "ContainerCaption";
        }

        private Hashtable fHashControls;
        private Hashtable fPageCache = new Hashtable();
        private List<IConsume> fConsumers = new List<IConsume>();
        private Dictionary<string, LookUpExtenderControls> fLookUpExtenderControls = new Dictionary<string, LookUpExtenderControls>();

        public event EventHandler OnLibraryFormCreate;
        public event EventHandler OnLibraryFormLoad;
        public event EventHandler OnAfterLibraryFormLoad;
        public event EventHandler OnBeforeLibraryFormLoad;

        /// <summary>
        /// The create hook runs on every request at Init, before the view state and the posted
        /// data are loaded, so what it resets is restored from them on a postback.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            if (RCCoreLib.Assigned(OnLibraryFormCreate))
                OnLibraryFormCreate(this, EventArgs.Empty);
            DoFormCreate(this, e);
        }

        /// <summary>
        /// After the load hook the library form events run, still before the postback events, so
        /// the validators and lookups they set up are in place when those run.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            DoFormLoad(this, e);

            DoBeforeLibraryFormLoad();
            if (RCCoreLib.Assigned(OnBeforeLibraryFormLoad))
                OnBeforeLibraryFormLoad(this, EventArgs.Empty);

            if (RCCoreLib.Assigned(OnLibraryFormLoad))
                OnLibraryFormLoad(this, EventArgs.Empty);

            DoAfterLibraryFormLoad();
            if (RCCoreLib.Assigned(OnAfterLibraryFormLoad))
                OnAfterLibraryFormLoad(this, EventArgs.Empty);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            DoValidationOperation();
        }

        protected virtual void DoFormCreate(object sender, EventArgs e) { }

        protected virtual void DoFormLoad(object sender, EventArgs e) { }

        protected virtual void DoBeforeLibraryFormLoad() { }

        protected virtual void DoAfterLibraryFormLoad() { }

        /// <summary>
        /// Runs before render, once the page's validators are in place.
        /// </summary>
        protected virtual void DoValidationOperation() { }

        /// <summary>
        /// The package the page belongs to: the application's first package unless a page says otherwise.
        /// </summary>
        protected virtual PackageType GetPackageType()
        {
            return RCAppGlobal.FirstPackage;
        }

        protected virtual bool DoCheckDisplayCondition()
        {
            return true;
        }

        protected virtual bool GetAllowAutoTab()
        {
            return false;
        }

        public PackageType Package
        {
            get { return GetPackageType(); }
        }

        /// <summary>
        /// Extender controls of the page's lookup editors, keyed by the editor's UniqueID.
        /// </summary>
        public Dictionary<string, LookUpExtenderControls> LookUpExtenderControls
        {
            get { return fLookUpExtenderControls; }
        }

        public ScriptManager ScriptManager
        {
            get { return ScriptManager.GetCurrent(this); }
        }

        /// <summary>
        /// The control that standard hidden fields and scripts of the page are added to: the form.
        /// </summary>
        public Control GetStdFormControlParent
        {
            get { return RCCoreLib.Assigned(Form) ? Form : this; }
        }

        /// <summary>
        /// Parameters posted by the opening window (ClientWindowOpener), null when none came.
        /// </summary>
        public Hashtable PostParameters
        {
            get { return WindowsParams.LoadHashTableFromRequest(); }
        }

        /// <summary>
        /// Values cached for the lifetime of this page instance.
        /// </summary>
        public object this[string key]
        {
            get { return fPageCache[key]; }
            set { fPageCache[key] = value; }
        }

        public string ContainerCaption
        {
            get { return ViewState.GetValue<string>(AttKeyNames.ContainerCaption); }
            set { ViewState[AttKeyNames.ContainerCaption] = value; }
        }

        protected virtual string DoGetContainerCaption()
        {
            return ContainerCaption;
        }

        public Control FastFindControl(string controlId)
        {
            return (Control)HashControls[controlId];
        }

        public IComponent FastFindComponent(string controlId)
        {
            return FastFindControl(controlId);
        }

        /// <summary>
        /// Built anew on each read, so it holds the controls added since.
        /// </summary>
        public Hashtable HashControls
        {
            get
            {
                fHashControls = RCControlContainerHelper.ConstructHashControls(Controls);
                return fHashControls;
            }
        }

        public IComponent ControlObject
        {
            get { return this; }
        }

        public bool CheckDisplayCondition
        {
            get { return DoCheckDisplayCondition(); }
        }

        public bool AllowAutoTab
        {
            get { return GetAllowAutoTab(); }
        }

        public void AddGenericControlToList(IComponent control)
        {
            Controls.Add(control as Control);
        }

        public void RegisterAsConsumer(IConsume consumer)
        {
            if (!fConsumers.Contains(consumer))
                fConsumers.Add(consumer);
        }

        /// <summary>
        /// Hands the producer's values to every other registered consumer whose keys they all cover.
        /// </summary>
        public void Produce(IProduce producer)
        {
            Hashtable ht = producer.Produce();
            if (RCCoreLib.NotAssigned(ht))
                return;

            foreach (IConsume consumer in fConsumers.ToArray())
            {
                if (!ReferenceEquals(consumer, producer) && RCWEBCoreLib.IsProduced(ht, consumer))
                    consumer.Consume(ht);
            }
        }
    }
}
