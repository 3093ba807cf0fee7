/*
 * Event argument types for switching page-part views, finishing a wizard and choosing a redirect
 * URL. Handlers can set Cancel to veto a view change or activation, or set RedirectUrl to supply a
 * destination.
 */
using System;
using System.ComponentModel;

namespace Dorlevel.WEB.UI.Container
{
    /// <summary>
    /// Holds both ends of a view switch, the view being left and the view being entered, fixed at
    /// construction.
    /// </summary>
    public class ChangingViewEventArgs : EventArgs
    {
        private RCPagePartView fDeactivatedPagePartView;
        private RCPagePartView fActivatedPagePartView;
        public ChangingViewEventArgs(RCPagePartView deactivatedPagePartView,
                                     RCPagePartView activatedPagePartView)
        {
            this.fDeactivatedPagePartView = deactivatedPagePartView;
            this.fActivatedPagePartView = activatedPagePartView;
        }
        /// <summary>
        /// Starts false, so the switch proceeds unless a handler sets it.
        /// </summary>
        public bool Cancel { get; set; }
        public RCPagePartView DeactivatedPagePartView
        {
            get
            {
                return fDeactivatedPagePartView;
            }
        }
        public RCPagePartView ActivatedPagePartView
        {
            get
            {
                return fActivatedPagePartView;
            }
        }
    }

    /// <summary>
    /// Like ChangingViewEventArgs but holds only the view being entered.
    /// </summary>
    public class ActivatingViewEventArgs : EventArgs
    {
        private RCPagePartView fActivatedPagePartView;
        public ActivatingViewEventArgs(RCPagePartView activatedPagePartView)
        {
            this.fActivatedPagePartView = activatedPagePartView;
        }
        public bool Cancel { get; set; }
        public RCPagePartView ActivatedPagePartView
        {
            get
            {
                return fActivatedPagePartView;
            }
        }
    }

    public class WizardFinishEventArgs : EventArgs
    {
        public WizardFinishEventArgs()
        {
        }
    }

    /// <summary>
    /// CurrentUrl is fixed at construction. RedirectUrl starts null and stays null unless a handler
    /// assigns it.
    /// </summary>
    public class GettingRedirectUrlArgs : EventArgs
    {
        private string fCurrentUrl;
        public GettingRedirectUrlArgs(string url)
        {
            fCurrentUrl = url;
        }
        public string CurrentUrl
        {
            get
            {
                return fCurrentUrl;
            }
        }
        public string RedirectUrl { get; set; }
    }
}
