/*
 * Wizard page that collects the core package's database settings: server, name, user, password,
 * type and a fixed encoding. When the registry shows an existing install, the fields are prefilled
 * from it. On Next, the inputs are validated and one package object is stored under "packages" in
 * the shared state dictionary. A new FServiceConfig page is then shown. Back re-shows the previous
 * page and Cancel closes the wizard.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dorlevel.Configuration.Install;
using Dorlevel.Configuration;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.Packages;

namespace Dorlevel.Installation.Web.UserInteface
{
    public class FPackageConfig : Installation.UserInterface.FInstallationMain
    {
        #region Visual Component Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtDBUser;
        private System.Windows.Forms.TextBox txtDBName;
        private System.Windows.Forms.TextBox txtDBServerName;
        private System.Windows.Forms.GroupBox grpboxCorePackage;
        private System.Windows.Forms.Label lbDBType;
        private System.Windows.Forms.Label lbDBPassword;
        private System.Windows.Forms.Label lbDBUser;
        private System.Windows.Forms.Label lbDatabaseName;
        private System.Windows.Forms.Label lbDatabaseServer;
        private System.Windows.Forms.ComboBox comboDBTypes;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label lbEncoding;
        private System.Windows.Forms.TextBox txtEncoding;

        /// <summary>
        /// The ErrorProvider is created with the components container, so Dispose releases it. The
        /// MaxLength values cap the input lengths: server 50, name 30, user 20, password 20.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtDBServerName = new System.Windows.Forms.TextBox();
            this.txtDBName = new System.Windows.Forms.TextBox();
            this.txtDBUser = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.grpboxCorePackage = new System.Windows.Forms.GroupBox();
            this.lbEncoding = new System.Windows.Forms.Label();
            this.txtEncoding = new System.Windows.Forms.TextBox();
            this.lbDBType = new System.Windows.Forms.Label();
            this.lbDBPassword = new System.Windows.Forms.Label();
            this.lbDBUser = new System.Windows.Forms.Label();
            this.lbDatabaseName = new System.Windows.Forms.Label();
            this.lbDatabaseServer = new System.Windows.Forms.Label();
            this.comboDBTypes = new System.Windows.Forms.ComboBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlContentPlace.SuspendLayout();
            this.grpboxCorePackage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContentPlace
            // 
            this.pnlContentPlace.AutoScroll = true;
            this.pnlContentPlace.Controls.Add(this.grpboxCorePackage);
            this.pnlContentPlace.Padding = new System.Windows.Forms.Padding(5, 5, 5, 10);
            // 
            // txtDBServerName
            // 
            this.txtDBServerName.Location = new System.Drawing.Point(137, 22);
            this.txtDBServerName.MaxLength = 50;
            this.txtDBServerName.Name = "txtDBServerName";
            this.txtDBServerName.Size = new System.Drawing.Size(221, 20);
            this.txtDBServerName.TabIndex = 0;
            // 
            // txtDBName
            // 
            this.txtDBName.Location = new System.Drawing.Point(137, 49);
            this.txtDBName.MaxLength = 30;
            this.txtDBName.Name = "txtDBName";
            this.txtDBName.Size = new System.Drawing.Size(134, 20);
            this.txtDBName.TabIndex = 1;
            // 
            // txtDBUser
            // 
            this.txtDBUser.Location = new System.Drawing.Point(137, 75);
            this.txtDBUser.MaxLength = 20;
            this.txtDBUser.Name = "txtDBUser";
            this.txtDBUser.Size = new System.Drawing.Size(134, 20);
            this.txtDBUser.TabIndex = 2;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(137, 101);
            this.txtPassword.MaxLength = 20;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(134, 20);
            this.txtPassword.TabIndex = 3;
            // 
            // grpboxCorePackage
            // 
            this.grpboxCorePackage.Controls.Add(this.lbEncoding);
            this.grpboxCorePackage.Controls.Add(this.txtEncoding);
            this.grpboxCorePackage.Controls.Add(this.lbDBType);
            this.grpboxCorePackage.Controls.Add(this.lbDBPassword);
            this.grpboxCorePackage.Controls.Add(this.lbDBUser);
            this.grpboxCorePackage.Controls.Add(this.lbDatabaseName);
            this.grpboxCorePackage.Controls.Add(this.lbDatabaseServer);
            this.grpboxCorePackage.Controls.Add(this.comboDBTypes);
            this.grpboxCorePackage.Controls.Add(this.txtDBServerName);
            this.grpboxCorePackage.Controls.Add(this.txtPassword);
            this.grpboxCorePackage.Controls.Add(this.txtDBName);
            this.grpboxCorePackage.Controls.Add(this.txtDBUser);
            this.grpboxCorePackage.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpboxCorePackage.Location = new System.Drawing.Point(5, 5);
            this.grpboxCorePackage.Name = "grpboxCorePackage";
            this.grpboxCorePackage.Size = new System.Drawing.Size(626, 185);
            this.grpboxCorePackage.TabIndex = 4;
            this.grpboxCorePackage.TabStop = false;
            this.grpboxCorePackage.Text = "[Core Package Info]";
            // 
            // lbEncoding
            // 
            this.lbEncoding.AutoSize = true;
            this.lbEncoding.Location = new System.Drawing.Point(17, 160);
            this.lbEncoding.Name = "lbEncoding";
            this.lbEncoding.Size = new System.Drawing.Size(58, 13);
            this.lbEncoding.TabIndex = 7;
            this.lbEncoding.Text = "[Encoding]";
            // 
            // txtEncoding
            // 
            this.txtEncoding.Location = new System.Drawing.Point(137, 153);
            this.txtEncoding.MaxLength = 20;
            this.txtEncoding.Name = "txtEncoding";
            this.txtEncoding.Size = new System.Drawing.Size(134, 20);
            this.txtEncoding.TabIndex = 6;
            // 
            // lbDBType
            // 
            this.lbDBType.AutoSize = true;
            this.lbDBType.Location = new System.Drawing.Point(17, 135);
            this.lbDBType.Name = "lbDBType";
            this.lbDBType.Size = new System.Drawing.Size(86, 13);
            this.lbDBType.TabIndex = 5;
            this.lbDBType.Text = "[Database Type]";
            // 
            // lbDBPassword
            // 
            this.lbDBPassword.AutoSize = true;
            this.lbDBPassword.Location = new System.Drawing.Point(17, 108);
            this.lbDBPassword.Name = "lbDBPassword";
            this.lbDBPassword.Size = new System.Drawing.Size(59, 13);
            this.lbDBPassword.TabIndex = 5;
            this.lbDBPassword.Text = "[Password]";
            // 
            // lbDBUser
            // 
            this.lbDBUser.AutoSize = true;
            this.lbDBUser.Location = new System.Drawing.Point(17, 82);
            this.lbDBUser.Name = "lbDBUser";
            this.lbDBUser.Size = new System.Drawing.Size(84, 13);
            this.lbDBUser.TabIndex = 5;
            this.lbDBUser.Text = "[Database User]";
            // 
            // lbDatabaseName
            // 
            this.lbDatabaseName.AutoSize = true;
            this.lbDatabaseName.Location = new System.Drawing.Point(17, 56);
            this.lbDatabaseName.Name = "lbDatabaseName";
            this.lbDatabaseName.Size = new System.Drawing.Size(90, 13);
            this.lbDatabaseName.TabIndex = 5;
            this.lbDatabaseName.Text = "[Database Name]";
            // 
            // lbDatabaseServer
            // 
            this.lbDatabaseServer.AutoSize = true;
            this.lbDatabaseServer.Location = new System.Drawing.Point(17, 29);
            this.lbDatabaseServer.Name = "lbDatabaseServer";
            this.lbDatabaseServer.Size = new System.Drawing.Size(93, 13);
            this.lbDatabaseServer.TabIndex = 5;
            this.lbDatabaseServer.Text = "[Database Server]";
            // 
            // comboDBTypes
            // 
            this.comboDBTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDBTypes.FormattingEnabled = true;
            this.comboDBTypes.Location = new System.Drawing.Point(137, 127);
            this.comboDBTypes.Name = "comboDBTypes";
            this.comboDBTypes.Size = new System.Drawing.Size(134, 21);
            this.comboDBTypes.TabIndex = 4;
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // FPackageConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 395);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FPackageConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FServiceConfig";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FPackageConfig_FormClosed);
            this.pnlContentPlace.ResumeLayout(false);
            this.grpboxCorePackage.ResumeLayout(false);
            this.grpboxCorePackage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Classes
        /// <summary>
        /// Item type for the database-type combo box; ToString returns Name, so Name is what the
        /// drop-down shows. DoNext reads DatabaseType from the selected item.
        /// </summary>
        class DBType
        {
            public string Name { get; set; }
            public string ID { get; set; }
            public DataBaseType DatabaseType { get; set; }

            public override string ToString()
            {
                return this.Name;
            }
        }
        #endregion

        #region Constructors
        public FPackageConfig()
        {
            InitializeComponent();
        }

        public FPackageConfig(System.Collections.IDictionary state) : base(state)
        {
        }
        #endregion

        #region Methods

        protected override void DoInitializeComponent()
        {
            base.DoInitializeComponent();
            InitializeComponent();
        }

        /// <summary>
        /// MSSQL is added first and Oracle second. The registry branch below relies on that order,
        /// mapping "MSSQL" to index 0 and "Oracle" to index 1, case-insensitively. Any other stored
        /// type leaves nothing selected, so ValidateInputs will flag the combo box.
        /// </summary>
        protected override void DoAfterInitializeComponent()
        {
            base.DoAfterInitializeComponent();

            txtEncoding.Text = "windows-1252";


            DBType type = new DBType();
            type.Name = "Microsoft SQL";
            type.ID = "MSSQL";
            type.DatabaseType = DataBaseType.MSSQL;
            this.comboDBTypes.Items.Add(type);

            type = new DBType();
            type.Name = "Oracle";
            type.ID = "Oracle";
            type.DatabaseType = DataBaseType.Oracle;
            this.comboDBTypes.Items.Add(type);

            DorlevelRegistry registry = new Dorlevel.Configuration.Install.DorlevelRegistry50();
            if (registry.IsInstalled())
            {
                this.txtDBServerName.Text = registry.GetProgramKeyValue( DorlevelProgramTypes.CorePackage, "VeriTabaniSunucusu");
                this.txtDBName.Text = registry.GetProgramKeyValue(DorlevelProgramTypes.CorePackage,"VeriTabaniAdi");
                this.txtDBUser.Text = registry.GetProgramKeyValue(DorlevelProgramTypes.CorePackage,"VeriTabaniKullanicisi");
                this.txtPassword.Text = registry.GetProgramKeyValue(DorlevelProgramTypes.CorePackage,"VeriTabaniSifresi");
                string val = registry.GetProgramKeyValue(DorlevelProgramTypes.CorePackage, "VeriTabaniTipi");
                if (val.Equals("MSSQL", StringComparison.InvariantCultureIgnoreCase))
                    comboDBTypes.SelectedIndex = 0;
                else if (val.Equals("Oracle", StringComparison.InvariantCultureIgnoreCase))
                    comboDBTypes.SelectedIndex = 1;
            }
            
            this.OnBackClick += new Installation.UserInterface.BackClickHanler(this.DoBack);
            this.OnNextClick += new Installation.UserInterface.NextClickHanler(this.DoNext);
            this.OnCancelClick += new Installation.UserInterface.CancelClickHanler(this.DoCancel);
        }

        protected override void DoInitLanguageResource()
        {
            base.DoInitLanguageResource();
            this.SetCurrentFormTitle(DorlevelResourceManager.GetString("WebSetupTitle"));
            this.SetCurrentStepTitle( DorlevelResourceManager.GetString("WebPackageConfigStep"));
            
            this.lbDatabaseServer.Text = DorlevelResourceManager.GetString("DatabaseServerName");
            this.lbDatabaseName.Text = DorlevelResourceManager.GetString("DatabaseName");
            this.lbDBUser.Text = DorlevelResourceManager.GetString("DatabaseUserName");
            this.lbDBPassword.Text = DorlevelResourceManager.GetString("DatabasePassword");
            this.lbDBType.Text = DorlevelResourceManager.GetString("DatabaseType");
            this.lbEncoding.Text = DorlevelResourceManager.GetString("Encoding");
            
            this.grpboxCorePackage.Text = DorlevelResourceManager.GetString("CorePackageInfo");
        }

        /// <summary>
        /// The encoding box is disabled, so the "windows-1252" set in DoAfterInitializeComponent is
        /// not user-editable and is what DoNext stores.
        /// </summary>
        protected override void DoInterfaceValidation()
        {
            base.DoInterfaceValidation();

            this.SetNavigationControlDisplay(Installation.UserInterface.WizardNavigationButtonType.Cancel, true);
            this.SetNavigationControlDisplay(Installation.UserInterface.WizardNavigationButtonType.Back, true);
            this.SetNavigationControlDisplay(Installation.UserInterface.WizardNavigationButtonType.Next, true);
            this.SetNavigationControlDisplay(Installation.UserInterface.WizardNavigationButtonType.OK, false);
            txtEncoding.Enabled = false;
        }

        void DoCancel(object sender, object eventAgrs)
        {
            DoClose();
        }

        /// <summary>
        /// Runs only when ValidateInputs passes. Each press rebuilds the package, replaces the
        /// "packages" entry and creates a fresh FServiceConfig, so going back and pressing Next
        /// again overwrites the earlier values. User and password are copied even when empty.
        /// </summary>
        void DoNext(object sender, object eventAgrs)
        {
            if (ValidateInputs())
            {
                RedcodePackage corePackage = new RedcodePackage();
                
                corePackage.Name = "Temelset";
                corePackage.PackageType = PackageType.TEMELSET;
                corePackage.DbServerName = this.txtDBServerName.Text;
                corePackage.DbName = this.txtDBName.Text;
                corePackage.DbUser = this.txtDBUser.Text;
                corePackage.DbPassword = this.txtPassword.Text;
                
                corePackage.DbCharEncoding = this.txtEncoding.Text;
                
                // Validation has already rejected an empty selection; this check keeps the cast
                // from running on a null item.
                if (RCCoreLib.Assigned(this.comboDBTypes.SelectedItem))
                    corePackage.DbType = ((DBType)this.comboDBTypes.SelectedItem).DatabaseType;                
                
                List<RedcodePackage> lResult = new List<RedcodePackage>();
                lResult.Add(corePackage);

                this.CurrentStateDictionary["packages"] = lResult;

                // The next page receives the same state dictionary and keeps a link back here for
                // its Back button. This page is hidden before the next one performs its step.
                this.NextStep = new FServiceConfig(this.CurrentStateDictionary);
                this.NextStep.PreviousStep = this;
                this.Hide();
                this.NextStep.DoPerformStep();
            }
        }

        /// <summary>
        /// TopLevel is set to true before Show so the previous page reappears as its own window.
        /// </summary>
        void DoBack(object sender, object eventAgrs)
        {
            this.Hide();
            this.PreviousStep.TopLevel = true;
            this.PreviousStep.Show();
        }
        #endregion

        #region Private Methods
        
        /// <summary>
        /// Checks the type, then the name, then the server, and marks every failing field. Focus
        /// moves on each failure, so the last failing check wins: with both name and server empty,
        /// focus ends on the server box. Returns true only when no check set the flag.
        /// </summary>
        bool ValidateInputs()
        {                        
            errorProvider.Clear();            
            bool userInterface = false;

            if (RCCoreLib.NotAssigned(this.comboDBTypes.SelectedItem))
            {
                errorProvider.SetError(comboDBTypes, DorlevelResourceManager.GetString("WebSetupEmptyDBType"));
                userInterface = true;
                comboDBTypes.Focus();
            }

            if (RCCoreLib.NotAssigned(this.txtDBName.Text))
            {
                errorProvider.SetError(txtDBName, DorlevelResourceManager.GetString("WebSetupEmptyDBName"));
                userInterface = true;
                txtDBName.Focus();
            }

            if (RCCoreLib.NotAssigned(this.txtDBServerName.Text))
            {
                errorProvider.SetError(txtDBServerName, DorlevelResourceManager.GetString("WebSetupEmptyDBServer"));
                userInterface = true;
                txtDBServerName.Focus();
            }


            return !userInterface;
        }

        #endregion

        private void FPackageConfig_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
    }
}
