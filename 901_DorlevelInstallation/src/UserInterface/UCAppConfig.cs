/*
 * Lets the user view, edit and check the machine name and port of six application services plus
 * SQL Reporting Service settings, all held directly in the designer's text boxes. The host first
 * calls DoArrangeInterface to fill the fields, from setup parameters, an existing config file or
 * built-in defaults. It calls DoInitLanguage to localise the captions. It calls DoValidateInputs
 * before reading the typed properties, which parse the text boxes on every get. The SQL Reporting
 * group's height and the credential panel's visibility are kept in step by
 * SetCredentialPanelVisible, starting from the collapsed state set in the constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dorlevel.Configuration.Install;
using static Dorlevel.Configuration.RCAppConfig;
using Dorlevel.Core;

namespace Dorlevel.Installation.UserInterface {
    public partial class UCAppConfig : UserControl {
        /// <summary>
        /// Pairs an input control with the text it held when the pair was built, so a
        /// duplicate-port match found on the text can be reported on the control through the error
        /// provider.
        /// </summary>
        public class Port {
            private Control portName;
            private string portNumber;

            public Control PortName {
                get { return portName; }
            }
            public string PortNumber {
                get { return portNumber; }
            }
            public Port(Control pName, string pNumber) {
                portName = pName;
                portNumber = pNumber;
            }
        }

        public UCAppConfig() {
            InitializeComponent();
            // The credential panel starts hidden in the designer, so the group box is shrunk by
            // the panel's height here to avoid an empty gap. SetCredentialPanelVisible later adds
            // or removes that same height relative to whatever the current height is.
            grpboxSQLReportingService.Height = grpboxSQLReportingService.Height - pnlReportSrvCridentalContainer.Height;
        }

        /// <summary>
        /// Fills the fields from the first source that exists: the "appsetup" setup parameter
        /// group, then the config file at AppConfigFilePath, then defaults. ParentForm must be
        /// non-null when the last branch runs, so the control has to be placed on a form before
        /// this is called.
        /// </summary>
        public void DoArrangeInterface() {
            if(DorlevelSetupParameterManager.SetupGroupExists("appsetup")) {
                string groupName = "appsetup";
                DataServiceMachineName = DorlevelSetupParameterManager.GetParameter(groupName, "dataserviceName");
                BLLServiceMachineName = DorlevelSetupParameterManager.GetParameter(groupName, "bllserviceName");
                TraceServiceMachineName = DorlevelSetupParameterManager.GetParameter(groupName, "traceserviceName");
                NTFServiceMachineName = DorlevelSetupParameterManager.GetParameter(groupName, "ntfserviceName");
                AJMServiceMachineName = DorlevelSetupParameterManager.GetParameter(groupName, "ajmserviceName");
                ReportServiceMachineName = DorlevelSetupParameterManager.GetParameter(groupName, "reportserviceName");
                SQLReportingServiceProjectName = DorlevelSetupParameterManager.GetParameter(groupName, "sqlreportingserviceproject");
                SQLReportingServiceAddress = DorlevelSetupParameterManager.GetParameter(groupName, "sqlreportingserviceurl");
                SQLReportingServiceUserName = DorlevelSetupParameterManager.GetParameter(groupName, "sqlreportingserviceuser");
                string userCridental = DorlevelSetupParameterManager.GetParameter(groupName, "sqlreportingservicecredential");
                // The credential flag is applied only when the parameter has a value, and
                // bool.Parse throws on anything other than true or false text. The password is not
                // read from this group.
                if (userCridental.Assigned())
                    SetCredentialPanelVisible(bool.Parse(userCridental));
                // int.Parse throws if a port parameter is missing or not numeric, which stops the
                // rest of the ports from being set.
                DataServicePortNumber = int.Parse(DorlevelSetupParameterManager.GetParameter(groupName, "dataservicePort"));
                BLLServicePortNumber = int.Parse(DorlevelSetupParameterManager.GetParameter(groupName, "bllservicePort"));
                TraceServicePortNumber = int.Parse(DorlevelSetupParameterManager.GetParameter(groupName, "traceservicePort"));
                NTFServicePortNumber = int.Parse(DorlevelSetupParameterManager.GetParameter(groupName, "ntfservicePort"));
                AJMServicePortNumber = int.Parse(DorlevelSetupParameterManager.GetParameter(groupName, "ajmservicePort"));
                ReportServicePortNumber = int.Parse(DorlevelSetupParameterManager.GetParameter(groupName, "reportservicePort"));
            } else {
                // Credentials count as in use when either a user name or a password is stored, and
                // the check box is ticked to match the shown panel.
                if(File.Exists(AppConfigFilePath)) {
                    DataServiceMachineName = RedCodeGrupSection.ServicesSection.Services["dataservice"].Machine;
                    BLLServiceMachineName = RedCodeGrupSection.ServicesSection.Services["bllservice"].Machine;
                    TraceServiceMachineName = RedCodeGrupSection.ServicesSection.Services["traceservice"].Machine;
                    NTFServiceMachineName = RedCodeGrupSection.ServicesSection.Services["ntfservice"].Machine;
                    AJMServiceMachineName = RedCodeGrupSection.ServicesSection.Services["ajmservice"].Machine;
                    ReportServiceMachineName = RedCodeGrupSection.ServicesSection.Services["reportservice"].Machine;
                    SQLReportingServiceProjectName = RedCodeGrupSection.ServicesSection.SQLReportService.ReportProject;
                    SQLReportingServiceAddress = RedCodeGrupSection.ServicesSection.SQLReportService.URL;
                    SQLReportingServiceUserName = RedCodeGrupSection.ServicesSection.SQLReportService.UserName;
                    SQLReportingServicePassword = RedCodeGrupSection.ServicesSection.SQLReportService.Password;
                    if (SQLReportingServiceUserName.Assigned() || SQLReportingServicePassword.Assigned()) {
                        SetCredentialPanelVisible(true);
                        chbUseSQLReportingSrvCridental.Checked = true;
                    }
                    DataServicePortNumber = RedCodeGrupSection.ServicesSection.Services["dataservice"].Port;
                    BLLServicePortNumber = RedCodeGrupSection.ServicesSection.Services["bllservice"].Port;
                    TraceServicePortNumber = RedCodeGrupSection.ServicesSection.Services["traceservice"].Port;
                    NTFServicePortNumber = RedCodeGrupSection.ServicesSection.Services["ntfservice"].Port;
                    AJMServicePortNumber = RedCodeGrupSection.ServicesSection.Services["ajmservice"].Port;
                    ReportServicePortNumber = RedCodeGrupSection.ServicesSection.Services["reportservice"].Port;
                } else {
                    // Local machine names are filled in only when the hosting form comes from the
                    // named installer assembly. Otherwise the machine fields keep whatever text
                    // they had, while the default ports below are still applied.
                    if(this.ParentForm.GetType().Assembly.GetName().Name == "Dorlevel.Installation.Application") {
                        DataServiceMachineName = System.Environment.MachineName;
                        BLLServiceMachineName = System.Environment.MachineName;
                        TraceServiceMachineName = System.Environment.MachineName;
                        NTFServiceMachineName = System.Environment.MachineName;
                        AJMServiceMachineName = System.Environment.MachineName;
                        ReportServiceMachineName = System.Environment.MachineName;
                    }
                    DataServicePortNumber = 9001;
                    BLLServicePortNumber = 9003;
                    AJMServicePortNumber = 9004;
                    NTFServicePortNumber = 9005;
                    ReportServicePortNumber = 9006;
                    TraceServicePortNumber = 9010;
                }
            }
        }

        /// <summary>
        /// Replaces the designer's bracketed placeholder captions with resource strings. Each port
        /// label gets the port caption here, replacing the machine-name caption the designer gave
        /// it.
        /// </summary>
        public void DoInitLanguage() {
            grpboxDataService.Text = DorlevelResourceManager.GetString("AppDataSvcConfig");
            lbDataSvcMachine.Text = DorlevelResourceManager.GetString("AppServiceMachineName");
            lbDataSvcPort.Text = DorlevelResourceManager.GetString("AppServicePort");
            grpboxBLLService.Text = DorlevelResourceManager.GetString("AppBLLSvcConfig");
            lbBllSvcMachine.Text = DorlevelResourceManager.GetString("AppServiceMachineName");
            lbBLLSvcPort.Text = DorlevelResourceManager.GetString("AppServicePort");
            grpboxNTFService.Text = DorlevelResourceManager.GetString("AppNTFSvcConfig");
            lbNTFSvcMachine.Text = DorlevelResourceManager.GetString("AppServiceMachineName");
            lbNTFSvcPort.Text = DorlevelResourceManager.GetString("AppServicePort");
            grpboxSQLReportingService.Text = DorlevelResourceManager.GetString("AppSQLReportingSvcConfig");
            lbReportSvcProjectName.Text = DorlevelResourceManager.GetString("AppSQLReportingSvcProjName");
            lbReportSvcURL.Text = DorlevelResourceManager.GetString("AppSQLReportingSvcURL");
            lbReportSvcPassword.Text = DorlevelResourceManager.GetString("AppSQLReportingSvcPassword");
            lbReportSvcUserName.Text = DorlevelResourceManager.GetString("AppSQLReportingSvcUserName");
            groupBoxReportService.Text = DorlevelResourceManager.GetString("AppReportSvcConfig");
            lbReportSvcMachine.Text = DorlevelResourceManager.GetString("AppServiceMachineName");
            lbReportSvcPort.Text = DorlevelResourceManager.GetString("AppServicePort");
            grpboxTraceService.Text = DorlevelResourceManager.GetString("AppTraceSvcConfig");
            lbTraceSvcMachine.Text = DorlevelResourceManager.GetString("AppServiceMachineName");
            lbTraceSvcPort.Text = DorlevelResourceManager.GetString("AppServicePort");
            grpboxAJMServic.Text = DorlevelResourceManager.GetString("AppAJMSvcConfig");
            lbAJMSvcMachine.Text = DorlevelResourceManager.GetString("AppServiceMachineName");
            lbAJMSvcPort.Text = DorlevelResourceManager.GetString("AppServicePort");

            chbUseSQLReportingSrvCridental.Text = DorlevelResourceManager.GetString("WebSetupRptSvcUseCridental");
            // The label's current text, which is the designer's sample URL on the first call, is
            // passed as the {0} argument of the resource format string.
            lbSampleUrl.Text = string.Format(DorlevelResourceManager.GetString("ReportSrvVirtualDirectory"), lbSampleUrl.Text);
        }

        /// <summary>
        /// Returns true only when all six port boxes hold integer text and no two share the same
        /// text. Every failure is marked through the error provider rather than stopping at the
        /// first one.
        /// </summary>
        public bool DoValidateInputs() {
            // Clearing first removes marks left by an earlier run, so only current problems are
            // shown.
            errorProvider.Clear();
            bool hasError = false;
            int dummy;

            // Each failing field takes focus in turn, so the last failing box in this order, which
            // ends with the trace port, keeps the focus unless a port conflict moves it below.
            if (txtAJMSvcPort.Text.NotAssigned()) {
                errorProvider.SetError(txtAJMSvcPort, DorlevelResourceManager.GetString("AppErrorEmptyPort"));
                txtAJMSvcPort.Focus();
                hasError = true;
            } else if (!int.TryParse(txtAJMSvcPort.Text, out dummy)) {
                errorProvider.SetError(txtAJMSvcPort, DorlevelResourceManager.GetString("AppErrorInvalidPort"));
                txtAJMSvcPort.Focus();
                hasError = true;
            }
            if (txtBLLSvcPort.Text.NotAssigned()) {
                errorProvider.SetError(txtBLLSvcPort, DorlevelResourceManager.GetString("AppErrorEmptyPort"));
                txtBLLSvcPort.Focus();
                hasError = true;
            } else if (!int.TryParse(txtBLLSvcPort.Text, out dummy)) {
                errorProvider.SetError(txtBLLSvcPort, DorlevelResourceManager.GetString("AppErrorInvalidPort"));
                txtBLLSvcPort.Focus();
                hasError = true;
            }
            if (txtDataSvcPort.Text.NotAssigned()) {
                errorProvider.SetError(txtDataSvcPort, DorlevelResourceManager.GetString("AppErrorEmptyPort"));
                txtDataSvcPort.Focus();
                hasError = true;
            } else if (!int.TryParse(txtDataSvcPort.Text, out dummy)) {
                errorProvider.SetError(txtDataSvcPort, DorlevelResourceManager.GetString("AppErrorInvalidPort"));
                txtDataSvcPort.Focus();
                hasError = true;
            }
            if (txtNTFSvcPort.Text.NotAssigned()) {
                errorProvider.SetError(txtNTFSvcPort, DorlevelResourceManager.GetString("AppErrorEmptyPort"));
                txtNTFSvcPort.Focus();
                hasError = true;
            } else if (!int.TryParse(txtNTFSvcPort.Text, out dummy)) {
                errorProvider.SetError(txtNTFSvcPort, DorlevelResourceManager.GetString("AppErrorInvalidPort"));
                txtNTFSvcPort.Focus();
                hasError = true;
            }
            if (txtReportSvcPort.Text.NotAssigned()) {
                errorProvider.SetError(txtReportSvcPort, DorlevelResourceManager.GetString("AppErrorEmptyPort"));
                txtReportSvcPort.Focus();
                hasError = true;
            } else if (!int.TryParse(txtReportSvcPort.Text, out dummy)) {
                errorProvider.SetError(txtReportSvcPort, DorlevelResourceManager.GetString("AppErrorInvalidPort"));
                txtReportSvcPort.Focus();
                hasError = true;
            }
            if (txtTraceSvcPort.Text.NotAssigned()) {
                errorProvider.SetError(txtTraceSvcPort, DorlevelResourceManager.GetString("AppErrorEmptyPort"));
                txtTraceSvcPort.Focus();
                hasError = true;
            } else if (!int.TryParse(txtTraceSvcPort.Text, out dummy)) {
                errorProvider.SetError(txtTraceSvcPort, DorlevelResourceManager.GetString("AppErrorInvalidPort"));
                txtTraceSvcPort.Focus();
                hasError = true;
            }
            // Conflicts are checked even when some boxes failed above. Two empty boxes have equal
            // text, so they are also reported as a conflict.
            List<UCAppConfig.Port> list = new List<UCAppConfig.Port>();
            list.Add(new UCAppConfig.Port(txtAJMSvcPort, txtAJMSvcPort.Text));
            list.Add(new UCAppConfig.Port(txtBLLSvcPort, txtBLLSvcPort.Text));
            list.Add(new UCAppConfig.Port(txtDataSvcPort, txtDataSvcPort.Text));
            list.Add(new UCAppConfig.Port(txtNTFSvcPort, txtNTFSvcPort.Text));
            list.Add(new UCAppConfig.Port(txtReportSvcPort, txtReportSvcPort.Text));
            list.Add(new UCAppConfig.Port(txtTraceSvcPort, txtTraceSvcPort.Text));
            // PortValidation returns null when nothing clashes, hence the Assigned check before
            // Count.
            var errList = PortValidation(list);
            if (errList.Assigned() && errList.Count > 0)
            {
                foreach (var item in errList)
                {
                    this.errorProvider.SetError(item.PortName, "Port Çakışması var!");
                }
                // A returned list always has at least two entries, so index 1 exists. Focus goes
                // to the second control sharing the port.
                errList[1].PortName.Focus();
                hasError = true;
            }
            return !hasError;
        }

        /// <summary>
        /// Finds the first port text shared by more than one entry and returns every entry with
        /// that text, or null when all differ. Only one clashing group is reported per run. For
        /// example, with AJM 9004, BLL 9003, Data 9001 and NTF 9001, the scan reaches Data, finds
        /// Data and NTF, and returns those two.
        /// </summary>
        private List<UCAppConfig.Port> PortValidation(List<UCAppConfig.Port> list)
        {
            List<UCAppConfig.Port> resultList = new List<UCAppConfig.Port>();
            foreach (var item in list)
            {
                var listt = list;
                // Matching is plain string equality, so "9001" and "09001" or " 9001" are not
                // treated as the same port.
                IEnumerable<UCAppConfig.Port> result = listt.Where(p => p.PortNumber.Equals(item.PortNumber));
                if (result.Count() > 1)
                {
                    resultList = result.ToList();
                    break;
                }
            }
            if (resultList.Assigned() && resultList.Count > 0)
            {
                return resultList;
            }
            else
            {
                return null;
            }
        }

        #region properties
        public bool EnableMachineName { get; set; }

        public string AppConfigFilePath { get; set; }

        public string DataServiceMachineName {
            get { return this.txtDataSvcMachine.Text; }
            set { this.txtDataSvcMachine.Text = value; }
        }
        /// <summary>
        /// Parses the text box on each read. Empty text gives 0, and non-numeric text makes
        /// int.Parse throw, so DoValidateInputs should pass before these getters are used. The same
        /// holds for the other five port properties.
        /// </summary>
        public int DataServicePortNumber {
            get {
                if (!this.txtDataSvcPort.Text.Assigned())
                    return 0;
                return int.Parse(this.txtDataSvcPort.Text);
            }
            set { this.txtDataSvcPort.Text = value.ToString(); }
        }
        public string BLLServiceMachineName {
            get { return this.txtBLLSvcMachine.Text; }
            set { this.txtBLLSvcMachine.Text = value; }
        }
        public int BLLServicePortNumber {
            get {
                if (!this.txtBLLSvcPort.Text.Assigned())
                    return 0;
                return int.Parse(this.txtBLLSvcPort.Text);
            }
            set { this.txtBLLSvcPort.Text = value.ToString(); }
        }
        public string TraceServiceMachineName {
            get { return this.txtTraceSvcMachine.Text; }
            set { this.txtTraceSvcMachine.Text = value; }
        }
        public int TraceServicePortNumber {
            get {
                if (!this.txtTraceSvcPort.Text.Assigned())
                    return 0;
                return int.Parse(this.txtTraceSvcPort.Text);
            }
            set { this.txtTraceSvcPort.Text = value.ToString(); }
        }
        public string AJMServiceMachineName {
            get { return this.txtAJMSvcMachine.Text; }
            set { this.txtAJMSvcMachine.Text = value; }
        }
        public int AJMServicePortNumber {
            get {
                if (!this.txtAJMSvcPort.Text.Assigned())
                    return 0;
                return int.Parse(this.txtAJMSvcPort.Text);
            }
            set { this.txtAJMSvcPort.Text = value.ToString(); }
        }
        public string NTFServiceMachineName {
            get { return this.txtNTFSvcMachine.Text; }
            set { this.txtNTFSvcMachine.Text = value; }
        }
        public int NTFServicePortNumber {
            get {
                if (!this.txtNTFSvcPort.Text.Assigned())
                    return 0;
                return int.Parse(this.txtNTFSvcPort.Text);
            }
            set { this.txtNTFSvcPort.Text = value.ToString(); }
        }
        public string ReportServiceMachineName {
            get { return this.txtReportSvcMachine.Text; }
            set { this.txtReportSvcMachine.Text = value; }
        }
        public int ReportServicePortNumber {
            get {
                if (!this.txtReportSvcPort.Text.Assigned())
                    return 0;
                return int.Parse(this.txtReportSvcPort.Text);
            }
            set { this.txtReportSvcPort.Text = value.ToString(); }
        }

        /// <summary>
        /// Read-only. The check box is changed by the user or by SetCredentialPanelVisible.
        /// </summary>
        public bool SQLReportingServiceUserCridental {
            get { return this.chbUseSQLReportingSrvCridental.Checked; }
        }

        //RC reportProject kök kalsın "/"
        public string SQLReportingServiceProjectName {
            // The getter always adds a leading "/", so an empty box reads back as "/".
            get { return "/" + this.txtSQLReportingSvcProjectName.Text; }
            // Every "/" is removed, not only the leading one. For example, "/Reports/Sub" is shown
            // as "ReportsSub" and read back as "/ReportsSub".
            set { this.txtSQLReportingSvcProjectName.Text = value.Replace("/", ""); }
        }
        //RC reportUrl sanal dizin yolsuz
        public string SQLReportingServiceAddress {
            // The box shows the value returned by GetVirtualDirectoryAddress. Reading passes the
            // box text through GetFullAddress, so the stored and shown forms can differ.
            get { return Dorlevel.Configuration.Install.ServiceConfiguration.MSSQLWebReportingService.GetFullAddress(this.txtSQLReportingSvcURL.Text); }
            set { this.txtSQLReportingSvcURL.Text = Dorlevel.Configuration.Install.ServiceConfiguration.MSSQLWebReportingService.GetVirtualDirectoryAddress(value); }
        }
        public string SQLReportingServiceUserName {
            get { return this.txtSQLReportingSvcUserName.Text; }
            set { this.txtSQLReportingSvcUserName.Text = value; }
        }
        public string SQLReportingServicePassword {
            get { return this.txtSQLReportingSvcPassword.Text; }
            set { this.txtSQLReportingSvcPassword.Text = value; }
        }
        #endregion


        #region privateFields

        /// <summary>
        /// The check box state has already toggled when Click fires. The panel visibility set here
        /// is repeated inside SetCredentialPanelVisible, which also resizes the group.
        /// </summary>
        private void chbUseReportSrvCridental_Click(object sender, EventArgs e) {
            pnlReportSrvCridentalContainer.Visible = this.chbUseSQLReportingSrvCridental.Checked;
            SetCredentialPanelVisible(this.chbUseSQLReportingSrvCridental.Checked);
        }

        /// <summary>
        /// Keeps the check box, the panel visibility and the group height in step. The height
        /// change is relative: it adds or subtracts the panel's height from the current height, so
        /// it matches the layout only when each call flips the state from the previous one.
        /// </summary>
        private void SetCredentialPanelVisible(bool visible) {
            this.chbUseSQLReportingSrvCridental.Checked = visible;
            pnlReportSrvCridentalContainer.Visible = visible;
            if (!visible) {
                grpboxSQLReportingService.Height = grpboxSQLReportingService.Height - pnlReportSrvCridentalContainer.Height;
            } else {
                grpboxSQLReportingService.Height = grpboxSQLReportingService.Height + pnlReportSrvCridentalContainer.Height;
            }

        }

        /// <summary>
        /// Copies the data service machine name into the five other machine boxes in one chained
        /// assignment. The ports are left unchanged.
        /// </summary>
        private void btnFillAll_Click(object sender, EventArgs e)
        {
            txtAJMSvcMachine.Text = txtBLLSvcMachine.Text = txtNTFSvcMachine.Text =
                txtReportSvcMachine.Text = txtTraceSvcMachine.Text = txtDataSvcMachine.Text;
        }
        #endregion


    }

}
