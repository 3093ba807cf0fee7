/*
 * Runs the Outlook part of the setup. The constructor creates an OutlookInstallUtil, and DoInstall
 * uses it to add the custom To-Do properties first and then the custom view, announcing each step.
 * Logging starts in DoBeforeInstall and ends in DoAfterInstall, so those two calls bracket
 * DoInstall. Messages go through the shared MessageListener list, while step titles go only to
 * this instance's OnInstallationStep handlers.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using Microsoft.Office.Interop.Outlook;
using Dorlevel.Configuration.Install;
using _Application = Microsoft.Office.Interop.Outlook._Application;
using Dorlevel.Installation;
using Dorlevel.Core;


namespace Dorlevel.Installation.Outlook
{
    public class OutlookAddinInstaller : DorlevelBaseInstaller, IDorlevelInstaller
    {
        /// <summary>
        /// Keeps the state dictionary passed to the constructor, which also hands it to the base
        /// installer.
        /// </summary>
        private System.Collections.IDictionary fCurrentState;
        private OutlookInstallUtil fInstallUtil;
        private MessageHandler fOnInstallationStep;
        internal OutlookInstallUtil InstallUtil
        {
            get
            {
                return fInstallUtil;
            }
        }

        #region IDorlevelInstaller Members

        /// <summary>
        /// Subscriptions go to the shared MessageListener.MessageListeners list, not to this
        /// instance. Until it is removed, a handler also receives messages raised by
        /// OutlookInstallUtil and by any other MessageListener.RaiseMessage caller.
        /// </summary>
        public event MessageHandler OnMessage
        {
            add
            {
                MessageListener.MessageListeners.Add(value);
            }
            remove
            {
                MessageListener.MessageListeners.Remove(value);
            }
        }

        public event MessageHandler OnInstallationStep
        {
            add
            {
                fOnInstallationStep += value;
            }
            remove
            {
                fOnInstallationStep -= value;
            }
        }

        #endregion


        public OutlookAddinInstaller(IDictionary state)
            : base(state)
        {
            // Creating the util starts Outlook through COM, so constructing this installer needs
            // Outlook to be available.
            fInstallUtil = new OutlookInstallUtil();
            fCurrentState = state;
        }

        public void DoBeforeInstall()
        {
            // The setup name comes from the "SetupApplication" resource, the start time is the
            // current local time, and the MSI log file entry is left empty.
            DorlevelSetupInfo fSetupInfo = new DorlevelSetupInfo
            {
                SetupApplicationName = Configuration.Install.DorlevelResourceManager.GetString("SetupApplication"),
                StartDateTime = DateTime.Now,
                MSILogFile = ""
            };
            StartLogging(fSetupInfo);
        }

        public void DoInstall()
        {
            MessageListener.RaiseMessage(Configuration.Install.DorlevelResourceManager.GetString("OutlookInstallStarted"));
            RaiseInstallationStep(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupAddProperties"));
            // Each call is preceded by its own step title, so a handler sees two step titles in
            // this order.
            InstallUtil.ArrangeCustomProperties();
            RaiseInstallationStep(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupAddViews"));
            InstallUtil.ArrangeCustomViews();
            MessageListener.RaiseMessage(Configuration.Install.DorlevelResourceManager.GetString("OutlookInstallFinished"));
        }

        public void DoAfterInstall()
        {
            EndLogging();
        }

        public void DoUninstall()
        {
        }

        private void RaiseInstallationStep(string step)
        {
            // The Assigned check skips the call when no step handler has been attached.
            if (fOnInstallationStep.Assigned())
            {
                fOnInstallationStep(step);
            }
        }
    }
}
