/*
 * Hooks into the .NET installer framework, which picks this class up through RunInstaller(true).
 * Install first runs the base steps and loads the environment variables. It then records the setup
 * parameter file path and an installer root, and hands control to the FWelcome wizard step along
 * with the same state dictionary. Uninstall runs the base steps and then passes the saved state to
 * ApplicationInstaller.DoUninstall.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Configuration.Install;
using Dorlevel.Configuration.Install;
using Dorlevel.Configuration;
using Dorlevel.Core;
using Dorlevel.Installation.Application.UserInterface;

namespace Dorlevel.Installation.Application
{
    [RunInstaller(true)]
    public class AppInstall : Installer
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
        }

        public AppInstall()
            : base()
        {
            InitializeComponent();
        }

        public override void Install(IDictionary stateSaver)
        { 
            base.Install(stateSaver);

            DorlevelEnviroment.LoadEnviromentVariables();
            // The state must carry setupprmfilepath, because ToString is called on the stored
            // value directly.
            DorlevelEnviroment.SetEnviromentVariable("setupprmfilepath", stateSaver["setupprmfilepath"].ToString());
            // An installer root already set in the environment wins; otherwise the state value is
            // used, and failing that the current working directory.
            if (DorlevelEnviroment.VariableAssigned("installerroot") == false)
            {
                if (RCCoreLib.Assigned(stateSaver["installerroot"]))
                {
                    // Seviye-> 1
                    DorlevelEnviroment.SetEnviromentVariable("installerroot", stateSaver["installerroot"].ToString());
                }
                else
                {
                    // Seviye-> 2
                    DorlevelEnviroment.SetEnviromentVariable("installerroot", Environment.CurrentDirectory);
                }
            }
            // TopMost keeps the welcome step above other windows while it starts the wizard.
            new FWelcome(stateSaver) { TopMost = true }.DoPerformStep();
        }



        public override void Uninstall(IDictionary savedState)
        {
            base.Uninstall(savedState);
            ApplicationInstaller appInstaller = new ApplicationInstaller(savedState);
            appInstaller.DoUninstall();
        }
    }
}
