namespace Dorlevel.Installation.UserInterface {
    partial class UCAppConfig {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.grpboxSQLReportingService = new System.Windows.Forms.GroupBox();
            this.chbUseSQLReportingSrvCridental = new System.Windows.Forms.CheckBox();
            this.pnlReportSrvCridentalContainer = new System.Windows.Forms.Panel();
            this.lbReportSvcUserName = new System.Windows.Forms.Label();
            this.txtSQLReportingSvcUserName = new System.Windows.Forms.TextBox();
            this.lbReportSvcPassword = new System.Windows.Forms.Label();
            this.txtSQLReportingSvcPassword = new System.Windows.Forms.TextBox();
            this.lbSampleUrl = new System.Windows.Forms.Label();
            this.txtSQLReportingSvcURL = new System.Windows.Forms.TextBox();
            this.txtSQLReportingSvcProjectName = new System.Windows.Forms.TextBox();
            this.lbReportSvcURL = new System.Windows.Forms.Label();
            this.lbReportSvcProjectName = new System.Windows.Forms.Label();
            this.grpboxTraceService = new System.Windows.Forms.GroupBox();
            this.txtTraceSvcPort = new System.Windows.Forms.TextBox();
            this.txtTraceSvcMachine = new System.Windows.Forms.TextBox();
            this.lbTraceSvcPort = new System.Windows.Forms.Label();
            this.lbTraceSvcMachine = new System.Windows.Forms.Label();
            this.groupBoxReportService = new System.Windows.Forms.GroupBox();
            this.txtReportSvcPort = new System.Windows.Forms.TextBox();
            this.txtReportSvcMachine = new System.Windows.Forms.TextBox();
            this.lbReportSvcPort = new System.Windows.Forms.Label();
            this.lbReportSvcMachine = new System.Windows.Forms.Label();
            this.grpboxNTFService = new System.Windows.Forms.GroupBox();
            this.txtNTFSvcPort = new System.Windows.Forms.TextBox();
            this.txtNTFSvcMachine = new System.Windows.Forms.TextBox();
            this.lbNTFSvcPort = new System.Windows.Forms.Label();
            this.lbNTFSvcMachine = new System.Windows.Forms.Label();
            this.grpboxAJMServic = new System.Windows.Forms.GroupBox();
            this.txtAJMSvcPort = new System.Windows.Forms.TextBox();
            this.txtAJMSvcMachine = new System.Windows.Forms.TextBox();
            this.lbAJMSvcPort = new System.Windows.Forms.Label();
            this.lbAJMSvcMachine = new System.Windows.Forms.Label();
            this.grpboxBLLService = new System.Windows.Forms.GroupBox();
            this.txtBLLSvcPort = new System.Windows.Forms.TextBox();
            this.txtBLLSvcMachine = new System.Windows.Forms.TextBox();
            this.lbBLLSvcPort = new System.Windows.Forms.Label();
            this.lbBllSvcMachine = new System.Windows.Forms.Label();
            this.grpboxDataService = new System.Windows.Forms.GroupBox();
            this.btnFillAll = new System.Windows.Forms.Button();
            this.txtDataSvcPort = new System.Windows.Forms.TextBox();
            this.txtDataSvcMachine = new System.Windows.Forms.TextBox();
            this.lbDataSvcPort = new System.Windows.Forms.Label();
            this.lbDataSvcMachine = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelContainer.SuspendLayout();
            this.grpboxSQLReportingService.SuspendLayout();
            this.pnlReportSrvCridentalContainer.SuspendLayout();
            this.grpboxTraceService.SuspendLayout();
            this.groupBoxReportService.SuspendLayout();
            this.grpboxNTFService.SuspendLayout();
            this.grpboxAJMServic.SuspendLayout();
            this.grpboxBLLService.SuspendLayout();
            this.grpboxDataService.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelContainer
            // 
            this.panelContainer.AutoScroll = true;
            this.panelContainer.Controls.Add(this.grpboxSQLReportingService);
            this.panelContainer.Controls.Add(this.grpboxTraceService);
            this.panelContainer.Controls.Add(this.groupBoxReportService);
            this.panelContainer.Controls.Add(this.grpboxNTFService);
            this.panelContainer.Controls.Add(this.grpboxAJMServic);
            this.panelContainer.Controls.Add(this.grpboxBLLService);
            this.panelContainer.Controls.Add(this.grpboxDataService);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 0);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Padding = new System.Windows.Forms.Padding(5, 5, 5, 10);
            this.panelContainer.Size = new System.Drawing.Size(760, 642);
            this.panelContainer.TabIndex = 0;
            // 
            // grpboxSQLReportingService
            // 
            this.grpboxSQLReportingService.Controls.Add(this.chbUseSQLReportingSrvCridental);
            this.grpboxSQLReportingService.Controls.Add(this.pnlReportSrvCridentalContainer);
            this.grpboxSQLReportingService.Controls.Add(this.lbSampleUrl);
            this.grpboxSQLReportingService.Controls.Add(this.txtSQLReportingSvcURL);
            this.grpboxSQLReportingService.Controls.Add(this.txtSQLReportingSvcProjectName);
            this.grpboxSQLReportingService.Controls.Add(this.lbReportSvcURL);
            this.grpboxSQLReportingService.Controls.Add(this.lbReportSvcProjectName);
            this.grpboxSQLReportingService.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpboxSQLReportingService.Location = new System.Drawing.Point(5, 305);
            this.grpboxSQLReportingService.Name = "grpboxSQLReportingService";
            this.grpboxSQLReportingService.Size = new System.Drawing.Size(750, 163);
            this.grpboxSQLReportingService.TabIndex = 11;
            this.grpboxSQLReportingService.TabStop = false;
            this.grpboxSQLReportingService.Text = "[SQL Reporting Service]";
            this.grpboxSQLReportingService.Visible = false;
            // 
            // chbUseSQLReportingSrvCridental
            // 
            this.chbUseSQLReportingSrvCridental.AutoSize = true;
            this.chbUseSQLReportingSrvCridental.Location = new System.Drawing.Point(130, 90);
            this.chbUseSQLReportingSrvCridental.Name = "chbUseSQLReportingSrvCridental";
            this.chbUseSQLReportingSrvCridental.Size = new System.Drawing.Size(250, 17);
            this.chbUseSQLReportingSrvCridental.TabIndex = 27;
            this.chbUseSQLReportingSrvCridental.Text = "[ Kullanıcı ve şifre bilgilerini kullanmak istiyorum ]";
            this.chbUseSQLReportingSrvCridental.UseVisualStyleBackColor = true;
            this.chbUseSQLReportingSrvCridental.Click += new System.EventHandler(this.chbUseReportSrvCridental_Click);
            // 
            // pnlReportSrvCridentalContainer
            // 
            this.pnlReportSrvCridentalContainer.Controls.Add(this.lbReportSvcUserName);
            this.pnlReportSrvCridentalContainer.Controls.Add(this.txtSQLReportingSvcUserName);
            this.pnlReportSrvCridentalContainer.Controls.Add(this.lbReportSvcPassword);
            this.pnlReportSrvCridentalContainer.Controls.Add(this.txtSQLReportingSvcPassword);
            this.pnlReportSrvCridentalContainer.Location = new System.Drawing.Point(6, 110);
            this.pnlReportSrvCridentalContainer.Name = "pnlReportSrvCridentalContainer";
            this.pnlReportSrvCridentalContainer.Size = new System.Drawing.Size(470, 51);
            this.pnlReportSrvCridentalContainer.TabIndex = 30;
            this.pnlReportSrvCridentalContainer.Visible = false;
            // 
            // lbReportSvcUserName
            // 
            this.lbReportSvcUserName.AutoSize = true;
            this.lbReportSvcUserName.Location = new System.Drawing.Point(13, 6);
            this.lbReportSvcUserName.Name = "lbReportSvcUserName";
            this.lbReportSvcUserName.Size = new System.Drawing.Size(35, 13);
            this.lbReportSvcUserName.TabIndex = 23;
            this.lbReportSvcUserName.Text = "[User]";
            // 
            // txtSQLReportingSvcUserName
            // 
            this.txtSQLReportingSvcUserName.Location = new System.Drawing.Point(124, 3);
            this.txtSQLReportingSvcUserName.Name = "txtSQLReportingSvcUserName";
            this.txtSQLReportingSvcUserName.Size = new System.Drawing.Size(153, 20);
            this.txtSQLReportingSvcUserName.TabIndex = 28;
            // 
            // lbReportSvcPassword
            // 
            this.lbReportSvcPassword.AutoSize = true;
            this.lbReportSvcPassword.Location = new System.Drawing.Point(13, 30);
            this.lbReportSvcPassword.Name = "lbReportSvcPassword";
            this.lbReportSvcPassword.Size = new System.Drawing.Size(59, 13);
            this.lbReportSvcPassword.TabIndex = 24;
            this.lbReportSvcPassword.Text = "[Password]";
            // 
            // txtSQLReportingSvcPassword
            // 
            this.txtSQLReportingSvcPassword.Location = new System.Drawing.Point(124, 27);
            this.txtSQLReportingSvcPassword.Name = "txtSQLReportingSvcPassword";
            this.txtSQLReportingSvcPassword.PasswordChar = '*';
            this.txtSQLReportingSvcPassword.Size = new System.Drawing.Size(96, 20);
            this.txtSQLReportingSvcPassword.TabIndex = 29;
            // 
            // lbSampleUrl
            // 
            this.lbSampleUrl.AutoSize = true;
            this.lbSampleUrl.Location = new System.Drawing.Point(127, 72);
            this.lbSampleUrl.Name = "lbSampleUrl";
            this.lbSampleUrl.Size = new System.Drawing.Size(148, 13);
            this.lbSampleUrl.TabIndex = 29;
            this.lbSampleUrl.Text = "http://localhost/ReportServer";
            // 
            // txtSQLReportingSvcURL
            // 
            this.txtSQLReportingSvcURL.Location = new System.Drawing.Point(130, 48);
            this.txtSQLReportingSvcURL.Name = "txtSQLReportingSvcURL";
            this.txtSQLReportingSvcURL.Size = new System.Drawing.Size(340, 20);
            this.txtSQLReportingSvcURL.TabIndex = 26;
            // 
            // txtSQLReportingSvcProjectName
            // 
            this.txtSQLReportingSvcProjectName.Location = new System.Drawing.Point(130, 24);
            this.txtSQLReportingSvcProjectName.Name = "txtSQLReportingSvcProjectName";
            this.txtSQLReportingSvcProjectName.Size = new System.Drawing.Size(153, 20);
            this.txtSQLReportingSvcProjectName.TabIndex = 25;
            // 
            // lbReportSvcURL
            // 
            this.lbReportSvcURL.AutoSize = true;
            this.lbReportSvcURL.Location = new System.Drawing.Point(19, 51);
            this.lbReportSvcURL.Name = "lbReportSvcURL";
            this.lbReportSvcURL.Size = new System.Drawing.Size(65, 13);
            this.lbReportSvcURL.TabIndex = 22;
            this.lbReportSvcURL.Text = "[Service Url]";
            // 
            // lbReportSvcProjectName
            // 
            this.lbReportSvcProjectName.AutoSize = true;
            this.lbReportSvcProjectName.Location = new System.Drawing.Point(19, 27);
            this.lbReportSvcProjectName.Name = "lbReportSvcProjectName";
            this.lbReportSvcProjectName.Size = new System.Drawing.Size(77, 13);
            this.lbReportSvcProjectName.TabIndex = 21;
            this.lbReportSvcProjectName.Text = "[Project Name]";
            // 
            // grpboxTraceService
            // 
            this.grpboxTraceService.Controls.Add(this.txtTraceSvcPort);
            this.grpboxTraceService.Controls.Add(this.txtTraceSvcMachine);
            this.grpboxTraceService.Controls.Add(this.lbTraceSvcPort);
            this.grpboxTraceService.Controls.Add(this.lbTraceSvcMachine);
            this.grpboxTraceService.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpboxTraceService.Location = new System.Drawing.Point(5, 255);
            this.grpboxTraceService.Name = "grpboxTraceService";
            this.grpboxTraceService.Size = new System.Drawing.Size(750, 50);
            this.grpboxTraceService.TabIndex = 10;
            this.grpboxTraceService.TabStop = false;
            this.grpboxTraceService.Text = "[Trace Service]";
            // 
            // txtTraceSvcPort
            // 
            this.txtTraceSvcPort.Location = new System.Drawing.Point(494, 23);
            this.txtTraceSvcPort.Name = "txtTraceSvcPort";
            this.txtTraceSvcPort.Size = new System.Drawing.Size(46, 20);
            this.txtTraceSvcPort.TabIndex = 24;
            // 
            // txtTraceSvcMachine
            // 
            this.txtTraceSvcMachine.Location = new System.Drawing.Point(130, 23);
            this.txtTraceSvcMachine.Name = "txtTraceSvcMachine";
            this.txtTraceSvcMachine.Size = new System.Drawing.Size(153, 20);
            this.txtTraceSvcMachine.TabIndex = 23;
            // 
            // lbTraceSvcPort
            // 
            this.lbTraceSvcPort.AutoSize = true;
            this.lbTraceSvcPort.Location = new System.Drawing.Point(436, 26);
            this.lbTraceSvcPort.Name = "lbTraceSvcPort";
            this.lbTraceSvcPort.Size = new System.Drawing.Size(85, 13);
            this.lbTraceSvcPort.TabIndex = 22;
            this.lbTraceSvcPort.Text = "[Machine Name]";
            // 
            // lbTraceSvcMachine
            // 
            this.lbTraceSvcMachine.AutoSize = true;
            this.lbTraceSvcMachine.Location = new System.Drawing.Point(19, 26);
            this.lbTraceSvcMachine.Name = "lbTraceSvcMachine";
            this.lbTraceSvcMachine.Size = new System.Drawing.Size(85, 13);
            this.lbTraceSvcMachine.TabIndex = 21;
            this.lbTraceSvcMachine.Text = "[Machine Name]";
            // 
            // groupBoxReportService
            // 
            this.groupBoxReportService.Controls.Add(this.txtReportSvcPort);
            this.groupBoxReportService.Controls.Add(this.txtReportSvcMachine);
            this.groupBoxReportService.Controls.Add(this.lbReportSvcPort);
            this.groupBoxReportService.Controls.Add(this.lbReportSvcMachine);
            this.groupBoxReportService.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxReportService.Location = new System.Drawing.Point(5, 205);
            this.groupBoxReportService.Name = "groupBoxReportService";
            this.groupBoxReportService.Size = new System.Drawing.Size(750, 50);
            this.groupBoxReportService.TabIndex = 9;
            this.groupBoxReportService.TabStop = false;
            this.groupBoxReportService.Text = "[Report Service]";
            // 
            // txtReportSvcPort
            // 
            this.txtReportSvcPort.Location = new System.Drawing.Point(494, 20);
            this.txtReportSvcPort.Name = "txtReportSvcPort";
            this.txtReportSvcPort.Size = new System.Drawing.Size(46, 20);
            this.txtReportSvcPort.TabIndex = 10;
            // 
            // txtReportSvcMachine
            // 
            this.txtReportSvcMachine.Location = new System.Drawing.Point(130, 20);
            this.txtReportSvcMachine.Name = "txtReportSvcMachine";
            this.txtReportSvcMachine.Size = new System.Drawing.Size(153, 20);
            this.txtReportSvcMachine.TabIndex = 9;
            // 
            // lbReportSvcPort
            // 
            this.lbReportSvcPort.AutoSize = true;
            this.lbReportSvcPort.Location = new System.Drawing.Point(436, 23);
            this.lbReportSvcPort.Name = "lbReportSvcPort";
            this.lbReportSvcPort.Size = new System.Drawing.Size(85, 13);
            this.lbReportSvcPort.TabIndex = 1;
            this.lbReportSvcPort.Text = "[Machine Name]";
            // 
            // lbReportSvcMachine
            // 
            this.lbReportSvcMachine.AutoSize = true;
            this.lbReportSvcMachine.Location = new System.Drawing.Point(19, 23);
            this.lbReportSvcMachine.Name = "lbReportSvcMachine";
            this.lbReportSvcMachine.Size = new System.Drawing.Size(85, 13);
            this.lbReportSvcMachine.TabIndex = 0;
            this.lbReportSvcMachine.Text = "[Machine Name]";
            // 
            // grpboxNTFService
            // 
            this.grpboxNTFService.Controls.Add(this.txtNTFSvcPort);
            this.grpboxNTFService.Controls.Add(this.txtNTFSvcMachine);
            this.grpboxNTFService.Controls.Add(this.lbNTFSvcPort);
            this.grpboxNTFService.Controls.Add(this.lbNTFSvcMachine);
            this.grpboxNTFService.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpboxNTFService.Location = new System.Drawing.Point(5, 155);
            this.grpboxNTFService.Name = "grpboxNTFService";
            this.grpboxNTFService.Size = new System.Drawing.Size(750, 50);
            this.grpboxNTFService.TabIndex = 6;
            this.grpboxNTFService.TabStop = false;
            this.grpboxNTFService.Text = "[NTF Service]";
            // 
            // txtNTFSvcPort
            // 
            this.txtNTFSvcPort.Location = new System.Drawing.Point(494, 20);
            this.txtNTFSvcPort.Name = "txtNTFSvcPort";
            this.txtNTFSvcPort.Size = new System.Drawing.Size(46, 20);
            this.txtNTFSvcPort.TabIndex = 10;
            // 
            // txtNTFSvcMachine
            // 
            this.txtNTFSvcMachine.Location = new System.Drawing.Point(130, 20);
            this.txtNTFSvcMachine.Name = "txtNTFSvcMachine";
            this.txtNTFSvcMachine.Size = new System.Drawing.Size(153, 20);
            this.txtNTFSvcMachine.TabIndex = 9;
            // 
            // lbNTFSvcPort
            // 
            this.lbNTFSvcPort.AutoSize = true;
            this.lbNTFSvcPort.Location = new System.Drawing.Point(436, 23);
            this.lbNTFSvcPort.Name = "lbNTFSvcPort";
            this.lbNTFSvcPort.Size = new System.Drawing.Size(85, 13);
            this.lbNTFSvcPort.TabIndex = 1;
            this.lbNTFSvcPort.Text = "[Machine Name]";
            // 
            // lbNTFSvcMachine
            // 
            this.lbNTFSvcMachine.AutoSize = true;
            this.lbNTFSvcMachine.Location = new System.Drawing.Point(19, 23);
            this.lbNTFSvcMachine.Name = "lbNTFSvcMachine";
            this.lbNTFSvcMachine.Size = new System.Drawing.Size(85, 13);
            this.lbNTFSvcMachine.TabIndex = 0;
            this.lbNTFSvcMachine.Text = "[Machine Name]";
            // 
            // grpboxAJMServic
            // 
            this.grpboxAJMServic.Controls.Add(this.txtAJMSvcPort);
            this.grpboxAJMServic.Controls.Add(this.txtAJMSvcMachine);
            this.grpboxAJMServic.Controls.Add(this.lbAJMSvcPort);
            this.grpboxAJMServic.Controls.Add(this.lbAJMSvcMachine);
            this.grpboxAJMServic.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpboxAJMServic.Location = new System.Drawing.Point(5, 105);
            this.grpboxAJMServic.Name = "grpboxAJMServic";
            this.grpboxAJMServic.Size = new System.Drawing.Size(750, 50);
            this.grpboxAJMServic.TabIndex = 5;
            this.grpboxAJMServic.TabStop = false;
            this.grpboxAJMServic.Text = "[AJM Service]";
            // 
            // txtAJMSvcPort
            // 
            this.txtAJMSvcPort.Location = new System.Drawing.Point(494, 20);
            this.txtAJMSvcPort.Name = "txtAJMSvcPort";
            this.txtAJMSvcPort.Size = new System.Drawing.Size(46, 20);
            this.txtAJMSvcPort.TabIndex = 6;
            // 
            // txtAJMSvcMachine
            // 
            this.txtAJMSvcMachine.Location = new System.Drawing.Point(130, 20);
            this.txtAJMSvcMachine.Name = "txtAJMSvcMachine";
            this.txtAJMSvcMachine.Size = new System.Drawing.Size(153, 20);
            this.txtAJMSvcMachine.TabIndex = 5;
            // 
            // lbAJMSvcPort
            // 
            this.lbAJMSvcPort.AutoSize = true;
            this.lbAJMSvcPort.Location = new System.Drawing.Point(436, 23);
            this.lbAJMSvcPort.Name = "lbAJMSvcPort";
            this.lbAJMSvcPort.Size = new System.Drawing.Size(85, 13);
            this.lbAJMSvcPort.TabIndex = 1;
            this.lbAJMSvcPort.Text = "[Machine Name]";
            // 
            // lbAJMSvcMachine
            // 
            this.lbAJMSvcMachine.AutoSize = true;
            this.lbAJMSvcMachine.Location = new System.Drawing.Point(19, 23);
            this.lbAJMSvcMachine.Name = "lbAJMSvcMachine";
            this.lbAJMSvcMachine.Size = new System.Drawing.Size(85, 13);
            this.lbAJMSvcMachine.TabIndex = 0;
            this.lbAJMSvcMachine.Text = "[Machine Name]";
            // 
            // grpboxBLLService
            // 
            this.grpboxBLLService.Controls.Add(this.txtBLLSvcPort);
            this.grpboxBLLService.Controls.Add(this.txtBLLSvcMachine);
            this.grpboxBLLService.Controls.Add(this.lbBLLSvcPort);
            this.grpboxBLLService.Controls.Add(this.lbBllSvcMachine);
            this.grpboxBLLService.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpboxBLLService.Location = new System.Drawing.Point(5, 55);
            this.grpboxBLLService.Name = "grpboxBLLService";
            this.grpboxBLLService.Size = new System.Drawing.Size(750, 50);
            this.grpboxBLLService.TabIndex = 3;
            this.grpboxBLLService.TabStop = false;
            this.grpboxBLLService.Text = "[BLL Service]";
            // 
            // txtBLLSvcPort
            // 
            this.txtBLLSvcPort.Location = new System.Drawing.Point(494, 20);
            this.txtBLLSvcPort.Name = "txtBLLSvcPort";
            this.txtBLLSvcPort.Size = new System.Drawing.Size(46, 20);
            this.txtBLLSvcPort.TabIndex = 4;
            // 
            // txtBLLSvcMachine
            // 
            this.txtBLLSvcMachine.Location = new System.Drawing.Point(130, 20);
            this.txtBLLSvcMachine.Name = "txtBLLSvcMachine";
            this.txtBLLSvcMachine.Size = new System.Drawing.Size(153, 20);
            this.txtBLLSvcMachine.TabIndex = 3;
            // 
            // lbBLLSvcPort
            // 
            this.lbBLLSvcPort.AutoSize = true;
            this.lbBLLSvcPort.Location = new System.Drawing.Point(436, 23);
            this.lbBLLSvcPort.Name = "lbBLLSvcPort";
            this.lbBLLSvcPort.Size = new System.Drawing.Size(85, 13);
            this.lbBLLSvcPort.TabIndex = 1;
            this.lbBLLSvcPort.Text = "[Machine Name]";
            // 
            // lbBllSvcMachine
            // 
            this.lbBllSvcMachine.AutoSize = true;
            this.lbBllSvcMachine.Location = new System.Drawing.Point(19, 23);
            this.lbBllSvcMachine.Name = "lbBllSvcMachine";
            this.lbBllSvcMachine.Size = new System.Drawing.Size(85, 13);
            this.lbBllSvcMachine.TabIndex = 0;
            this.lbBllSvcMachine.Text = "[Machine Name]";
            // 
            // grpboxDataService
            // 
            this.grpboxDataService.Controls.Add(this.btnFillAll);
            this.grpboxDataService.Controls.Add(this.txtDataSvcPort);
            this.grpboxDataService.Controls.Add(this.txtDataSvcMachine);
            this.grpboxDataService.Controls.Add(this.lbDataSvcPort);
            this.grpboxDataService.Controls.Add(this.lbDataSvcMachine);
            this.grpboxDataService.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpboxDataService.Location = new System.Drawing.Point(5, 5);
            this.grpboxDataService.Name = "grpboxDataService";
            this.grpboxDataService.Size = new System.Drawing.Size(750, 50);
            this.grpboxDataService.TabIndex = 2;
            this.grpboxDataService.TabStop = false;
            this.grpboxDataService.Text = "[Data Service]";
            // 
            // btnFillAll
            // 
            this.btnFillAll.Location = new System.Drawing.Point(295, 18);
            this.btnFillAll.Name = "btnFillAll";
            this.btnFillAll.Size = new System.Drawing.Size(96, 23);
            this.btnFillAll.TabIndex = 3;
            this.btnFillAll.Text = "Hepsine Uygula";
            this.btnFillAll.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFillAll.UseVisualStyleBackColor = true;
            this.btnFillAll.Click += new System.EventHandler(this.btnFillAll_Click);
            // 
            // txtDataSvcPort
            // 
            this.txtDataSvcPort.Location = new System.Drawing.Point(494, 20);
            this.txtDataSvcPort.Name = "txtDataSvcPort";
            this.txtDataSvcPort.Size = new System.Drawing.Size(46, 20);
            this.txtDataSvcPort.TabIndex = 2;
            // 
            // txtDataSvcMachine
            // 
            this.txtDataSvcMachine.Location = new System.Drawing.Point(130, 20);
            this.txtDataSvcMachine.Name = "txtDataSvcMachine";
            this.txtDataSvcMachine.Size = new System.Drawing.Size(153, 20);
            this.txtDataSvcMachine.TabIndex = 1;
            // 
            // lbDataSvcPort
            // 
            this.lbDataSvcPort.AutoSize = true;
            this.lbDataSvcPort.Location = new System.Drawing.Point(436, 23);
            this.lbDataSvcPort.Name = "lbDataSvcPort";
            this.lbDataSvcPort.Size = new System.Drawing.Size(85, 13);
            this.lbDataSvcPort.TabIndex = 1;
            this.lbDataSvcPort.Text = "[Machine Name]";
            // 
            // lbDataSvcMachine
            // 
            this.lbDataSvcMachine.AutoSize = true;
            this.lbDataSvcMachine.Location = new System.Drawing.Point(19, 23);
            this.lbDataSvcMachine.Name = "lbDataSvcMachine";
            this.lbDataSvcMachine.Size = new System.Drawing.Size(85, 13);
            this.lbDataSvcMachine.TabIndex = 0;
            this.lbDataSvcMachine.Text = "[Machine Name]";
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // UCAppConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelContainer);
            this.Name = "UCAppConfig";
            this.Size = new System.Drawing.Size(760, 642);
            this.panelContainer.ResumeLayout(false);
            this.grpboxSQLReportingService.ResumeLayout(false);
            this.grpboxSQLReportingService.PerformLayout();
            this.pnlReportSrvCridentalContainer.ResumeLayout(false);
            this.pnlReportSrvCridentalContainer.PerformLayout();
            this.grpboxTraceService.ResumeLayout(false);
            this.grpboxTraceService.PerformLayout();
            this.groupBoxReportService.ResumeLayout(false);
            this.groupBoxReportService.PerformLayout();
            this.grpboxNTFService.ResumeLayout(false);
            this.grpboxNTFService.PerformLayout();
            this.grpboxAJMServic.ResumeLayout(false);
            this.grpboxAJMServic.PerformLayout();
            this.grpboxBLLService.ResumeLayout(false);
            this.grpboxBLLService.PerformLayout();
            this.grpboxDataService.ResumeLayout(false);
            this.grpboxDataService.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.GroupBox grpboxBLLService;
        private System.Windows.Forms.TextBox txtBLLSvcPort;
        private System.Windows.Forms.TextBox txtBLLSvcMachine;
        private System.Windows.Forms.Label lbBLLSvcPort;
        private System.Windows.Forms.Label lbBllSvcMachine;
        private System.Windows.Forms.GroupBox grpboxDataService;
        private System.Windows.Forms.TextBox txtDataSvcPort;
        private System.Windows.Forms.TextBox txtDataSvcMachine;
        private System.Windows.Forms.Label lbDataSvcPort;
        private System.Windows.Forms.Label lbDataSvcMachine;
        private System.Windows.Forms.GroupBox grpboxNTFService;
        private System.Windows.Forms.TextBox txtNTFSvcPort;
        private System.Windows.Forms.TextBox txtNTFSvcMachine;
        private System.Windows.Forms.Label lbNTFSvcPort;
        private System.Windows.Forms.Label lbNTFSvcMachine;
        private System.Windows.Forms.GroupBox grpboxAJMServic;
        private System.Windows.Forms.TextBox txtAJMSvcPort;
        private System.Windows.Forms.TextBox txtAJMSvcMachine;
        private System.Windows.Forms.Label lbAJMSvcPort;
        private System.Windows.Forms.Label lbAJMSvcMachine;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.GroupBox groupBoxReportService;
        private System.Windows.Forms.TextBox txtReportSvcPort;
        private System.Windows.Forms.TextBox txtReportSvcMachine;
        private System.Windows.Forms.Label lbReportSvcPort;
        private System.Windows.Forms.Label lbReportSvcMachine;
        private System.Windows.Forms.GroupBox grpboxSQLReportingService;
        private System.Windows.Forms.CheckBox chbUseSQLReportingSrvCridental;
        private System.Windows.Forms.Panel pnlReportSrvCridentalContainer;
        private System.Windows.Forms.Label lbReportSvcUserName;
        private System.Windows.Forms.TextBox txtSQLReportingSvcUserName;
        private System.Windows.Forms.Label lbReportSvcPassword;
        private System.Windows.Forms.TextBox txtSQLReportingSvcPassword;
        private System.Windows.Forms.Label lbSampleUrl;
        private System.Windows.Forms.TextBox txtSQLReportingSvcURL;
        private System.Windows.Forms.TextBox txtSQLReportingSvcProjectName;
        private System.Windows.Forms.Label lbReportSvcURL;
        private System.Windows.Forms.Label lbReportSvcProjectName;
        private System.Windows.Forms.GroupBox grpboxTraceService;
        private System.Windows.Forms.TextBox txtTraceSvcPort;
        private System.Windows.Forms.TextBox txtTraceSvcMachine;
        private System.Windows.Forms.Label lbTraceSvcPort;
        private System.Windows.Forms.Label lbTraceSvcMachine;
        private System.Windows.Forms.Button btnFillAll;

    }
}
