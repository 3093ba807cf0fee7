/*
 * Prepares Outlook for the CRM add-in. OutlookInstall is the installer class run by the setup; it
 * makes sure the installerroot environment variable exists and then opens the welcome wizard form.
 * OutlookInstallUtil opens one Outlook application and its MAPI namespace in its constructor and
 * uses them to add user-defined properties and a table view to the default To-Do folder. The
 * OutlookExtensions helpers look up a folder's views by name, which lets ArrangeCustomViews reuse
 * an existing view instead of adding a second one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Win32;
using Dorlevel.Configuration.Install;
using Dorlevel.Core;
using Dorlevel.Installation.UserInterface;
using Dorlevel.Installation.Outlook.UserInterface;
using _Application = Microsoft.Office.Interop.Outlook._Application;

namespace Dorlevel.Installation.Outlook
{
    /// <summary>
    /// RunInstaller(true) lets System.Configuration.Install tools and setup custom actions find and
    /// run this class.
    /// </summary>
    [RunInstaller(true)]
    public class OutlookInstall : Installer
    {
        /// <summary>
        /// This key names both the environment variable and the entry read from the installer state
        /// dictionary.
        /// </summary>
        private const string InstallerRoot = "installerroot";

        private System.ComponentModel.IContainer components = null;

        public OutlookInstall()
        {
            InitializeComponent();
        }

        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);
            // Environment variables are loaded before the check, so a value that already exists is
            // kept rather than overwritten.
            Configuration.Install.DorlevelEnviroment.LoadEnviromentVariables();
            // The variable is set only when it is missing. It takes the stateSaver installerroot
            // entry if present, otherwise the process's current directory.
            if (!Configuration.Install.DorlevelEnviroment.VariableAssigned(InstallerRoot))
            {
                if (RCCoreLib.Assigned(stateSaver[InstallerRoot]))
                    Configuration.Install.DorlevelEnviroment.SetEnviromentVariable(InstallerRoot, stateSaver[InstallerRoot].ToString());
                else Configuration.Install.DorlevelEnviroment.SetEnviromentVariable(InstallerRoot, Environment.CurrentDirectory);
            }
            // The wizard starts here with the welcome page, which carries the same state
            // dictionary on to the later pages.
            FWelcome fWelcome = new FWelcome(stateSaver);
            fWelcome.DoPerformStep();
        }

        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            // Only the base uninstall runs; no Outlook properties or views are removed here.
            base.Uninstall(savedState);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }

    /// <summary>
    /// Both fields are set once in the constructor and shared by ArrangeCustomViews and
    /// ArrangeCustomProperties.
    /// </summary>
    public class OutlookInstallUtil
    {
        private Microsoft.Office.Interop.Outlook._Application fOutlookApplication;
        private Microsoft.Office.Interop.Outlook.NameSpace fOutlookNS;

        public OutlookInstallUtil()
        {
            // Creating the Application object starts or attaches to Outlook through COM, so each
            // instance needs a working Outlook installation.
            fOutlookApplication = new Microsoft.Office.Interop.Outlook.Application();
            fOutlookNS = fOutlookApplication.GetNamespace("MAPI");
        }

        public void ArrangeCustomViews()
        {
            MessageListener.RaiseMessage(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupAddViewStarted"));
            MessageListener.RaiseMessage(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupAddToDoViewStarted"));
            // Works on the default To-Do folder of the current MAPI profile.
            MAPIFolder folder = fOutlookNS.GetDefaultFolder(OlDefaultFolders.olFolderToDo);
            View customView = null;
            // create a new Outlook view in Microsoft Outlook
            if (folder.ContainView("Dorlevel CRM Aktivite Listesi") == false)
                customView = folder.Views.Add("Dorlevel CRM Aktivite Listesi", OlViewType.olTableView, OlViewSaveOption.olViewSaveOptionAllFoldersOfType);
            else
                customView = folder.GetView("Dorlevel CRM Aktivite Listesi");
            // The Assigned check skips configuration when no view was obtained.
            if (RCCoreLib.Assigned(customView))
            {
                MessageListener.RaiseMessage(string.Format(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupAddViewItemStarted"), "Dorlevel CRM Aktivite Listesi"));
                // specify the view parameters by XML
                customView.XML = Outlook.DorlevelActivityView;
                // Save is what stores the new XML on the view in Outlook.
                customView.Save();
                MessageListener.RaiseMessage(string.Format(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupAddViewItemFinished"), "Dorlevel CRM Aktivite Listesi"));
            }
            MessageListener.RaiseMessage(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupAddToDoViewFinished"));
            MessageListener.RaiseMessage(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupAddViewFinished"));
        }

        public void ArrangeCustomProperties()
        {
            MessageListener.RaiseMessage(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupAddPropertyStarted"));
            MessageListener.RaiseMessage(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupAddToDoPropStarted"));
            // Twelve properties are added to this folder. Each is first announced with the same
            // item message, formatted with the property's name.
            MAPIFolder folder = fOutlookNS.GetDefaultFolder(OlDefaultFolders.olFolderToDo);
            MessageListener.RaiseMessage(string.Format(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupAddToPropItemStarted"), "RCSegment"));
            folder.UserDefinedProperties.Add("RCSegment", OlUserPropertyType.olText, OlFormatText.olFormatTextText);
            MessageListener.RaiseMessage(string.Format(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupAddToPropItemStarted"), "RCSalesActCode"));
            folder.UserDefinedProperties.Add("RCSalesActCode", OlUserPropertyType.olText, OlFormatText.olFormatTextText);
            MessageListener.RaiseMessage(string.Format(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupAddToPropItemStarted"), "RCSalesActName"));
            folder.UserDefinedProperties.Add("RCSalesActName", OlUserPropertyType.olText, OlFormatText.olFormatTextText);
            MessageListener.RaiseMessage(string.Format(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupAddToPropItemStarted"), "RCSalesActDesc"));
            folder.UserDefinedProperties.Add("RCSalesActDesc", OlUserPropertyType.olText, OlFormatText.olFormatTextText);
            MessageListener.RaiseMessage(string.Format(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupAddToPropItemStarted"), "RCSalesActDueDate"));
            // RCSalesActDueDate and RCSalesActInsertDate are the two date-time properties; the
            // other ten are text.
            folder.UserDefinedProperties.Add("RCSalesActDueDate", OlUserPropertyType.olDateTime, OlFormatText.olFormatTextText);
            MessageListener.RaiseMessage(string.Format(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupAddToPropItemStarted"), "RCSalesActMadeToType"));
            folder.UserDefinedProperties.Add("RCSalesActMadeToType", OlUserPropertyType.olText, OlFormatText.olFormatTextText);
            MessageListener.RaiseMessage(string.Format(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupAddToPropItemStarted"), "RCSalesActLeadOppCode"));
            folder.UserDefinedProperties.Add("RCSalesActLeadOppCode", OlUserPropertyType.olText, OlFormatText.olFormatTextText);
            MessageListener.RaiseMessage(string.Format(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupAddToPropItemStarted"), "RCSalesActLeadOppDesc"));
            folder.UserDefinedProperties.Add("RCSalesActLeadOppDesc", OlUserPropertyType.olText, OlFormatText.olFormatTextText);
            MessageListener.RaiseMessage(string.Format(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupAddToPropItemStarted"), "RCSalesActCRMUser"));
            folder.UserDefinedProperties.Add("RCSalesActCRMUser", OlUserPropertyType.olText, OlFormatText.olFormatTextText);
            MessageListener.RaiseMessage(string.Format(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupAddToPropItemStarted"), "RCSalesActStatus"));
            folder.UserDefinedProperties.Add("RCSalesActStatus", OlUserPropertyType.olText, OlFormatText.olFormatTextText);
            MessageListener.RaiseMessage(string.Format(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupAddToPropItemStarted"), "RCSalesActType"));
            folder.UserDefinedProperties.Add("RCSalesActType", OlUserPropertyType.olText, OlFormatText.olFormatTextText);
            MessageListener.RaiseMessage(string.Format(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupAddToPropItemStarted"), "RCSalesActInsertDate"));
            folder.UserDefinedProperties.Add("RCSalesActInsertDate", OlUserPropertyType.olDateTime, OlFormatText.olFormatTextText);
            MessageListener.RaiseMessage(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupAddToDoPropFinished"));
            MessageListener.RaiseMessage(Configuration.Install.DorlevelResourceManager.GetString("OutlookSetupAddPropertyFinished"));
        }
    }

    public static class OutlookExtensions
    {
        /// <summary>
        /// The is-check is false for null, so a null folder yields false here, and null in GetView,
        /// instead of throwing.
        /// </summary>
        public static bool ContainView(this MAPIFolder f, string viewName)
        {
            if (f is MAPIFolder)
            {
                foreach (View v in f.Views)
                {
                    // The comparison uses the current culture and ignores case, and it stops at
                    // the first match.
                    if (v.Name.Equals(viewName, StringComparison.CurrentCultureIgnoreCase))
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// It uses the same comparison as ContainView. So once ContainView returns true for a name,
        /// GetView finds that view as long as the Views collection has not changed.
        /// </summary>
        public static View GetView(this MAPIFolder f, string viewName)
        {
            if (f is MAPIFolder)
            {
                foreach (View v in f.Views)
                {
                    if (v.Name.Equals(viewName, StringComparison.CurrentCultureIgnoreCase))
                        return v;
                }
            }
            return null;
        }
    }
}
