/*
 * Runs the installer-selection step of the setup wizard. It lists every configured installer in a
 * checked list, with all of them checked to begin with. When the user clicks Next it checks for
 * Windows Installer and the .NET Framework. It then runs each chosen installer in configuration
 * order: first it removes any older registered copy of the product, then it installs
 * prerequisites, then it launches the setup package silently and waits for it. Exit codes are
 * turned into result keys. Those keys, and the list of installers that were run, go to the
 * FFinished step through the shared state dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Xml;
using Dorlevel.Configuration.Install;
using Dorlevel.Core;
using Dorlevel.Configuration;
using Microsoft.Win32;
using System.Threading;
using Dorlevel.Configuration.Install.ServiceConfiguration;
using System.ServiceProcess;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;

namespace Dorlevel.Installation.Redcode.UserInterface
{
	public partial class FInstallerSelection : Dorlevel.Installation.UserInterface.FInstallationMain
	{
		/// <summary>
		/// Wraps one configured installer so that the CheckedListBox, which displays each item's
		/// ToString, shows a localized name.
		/// </summary>
		private class InstallerItem
		{
			internal DorlevelInstallerElement Installer { get; set; }
			internal string DisplayName { get; set; }
			/// <summary>
			/// Falls back to the configured installer name when no localized display name was found
			/// for its LangId.
			/// </summary>
			public override string ToString()
			{
				if (!RCCoreLib.Assigned(this.DisplayName))
				{
					return Installer.Name;
				}
				else
				{
					return this.DisplayName;
				}
			}
		}
		/// <summary>
		/// The wait form is created once with this form and reused for every uninstall run in
		/// DoNext.
		/// </summary>
		FrmWait frmWait = new FrmWait();
		Thread waitThread;
		/// <summary>
		/// The designer constructor builds the controls directly.
		/// </summary>
		public FInstallerSelection()
		{
			InitializeComponent();
		}

		public FInstallerSelection(System.Collections.IDictionary state) :
			base(state)
		{
		}

		/// <summary>
		/// Override hook that adds this form's designer controls after the base form's own.
		/// </summary>
		protected override void DoInitializeComponent()
		{
			base.DoInitializeComponent();
			this.InitializeComponent();
		}

		/// <summary>
		/// Runs after the controls exist, so the navigation handlers can be wired and cblInstallers
		/// filled here.
		/// </summary>
		protected override void DoAfterInitializeComponent()
		{
			base.DoAfterInitializeComponent();
			this.OnNextClick += new Dorlevel.Installation.UserInterface.NextClickHanler(this.DoNext);
			this.OnBackClick += new Dorlevel.Installation.UserInterface.BackClickHanler(this.DoBack);
			this.OnCancelClick += new Dorlevel.Installation.UserInterface.CancelClickHanler(this.DoCancel);
			this.InitInstallerList();
		}

		protected override void DoInitLanguageResource()
		{
			base.DoInitLanguageResource();
			this.SetCurrentFormTitle(DorlevelResourceManager.GetString("RedcodeMainInstallerWelcomeTitle"));
			this.SetCurrentStepTitle(DorlevelResourceManager.GetString("RedcodeInstallerSelectionTitle"));
		}

		/// <summary>
		/// This step shows Cancel, Next and Back and hides OK.
		/// </summary>
		protected override void DoInterfaceValidation()
		{
			base.DoInterfaceValidation();
			this.SetNavigationControlDisplay(Dorlevel.Installation.UserInterface.WizardNavigationButtonType.Cancel, true);
			this.SetNavigationControlDisplay(Dorlevel.Installation.UserInterface.WizardNavigationButtonType.Next, true);
			this.SetNavigationControlDisplay(Dorlevel.Installation.UserInterface.WizardNavigationButtonType.Back, true);
			this.SetNavigationControlDisplay(Dorlevel.Installation.UserInterface.WizardNavigationButtonType.OK, false);
		}

		private void DoCancel(object sender, object eventAgrs)
		{
			this.Close();
		}

		/// <summary>
		/// Goes back by hiding this form and showing the previous wizard form again. This form is
		/// not closed, so its checked selections are kept.
		/// </summary>
		private void DoBack(object sender, object eventAgrs)
		{
			this.Hide();
			((System.Windows.Forms.Control)this.PreviousStep).Show();
		}

		/// <summary>
		/// Does nothing unless the prerequisites pass and at least one installer is checked; in
		/// that case the form stays visible.
		/// </summary>
		private void DoNext(object sender, object eventAgrs)
		{
			if (CheckRequirements() &&
				this.ValidateInstallerSelection())
			{

				// Per-installer flags, reset for each match. exp means the install may run,
				// canBeProceed means the environment checks passed, and isPermissionQuestionAsked
				// means an uninstall string was found.
				bool exp = true;
				bool canBeProceed = true;
				bool isPermissionQuestionAsked = false;
				ArrayList resultCodes = new ArrayList();
				string personalDirectory = DorlevelDirectory.GetPersonalDirectory();
				Guid installationGUID = Guid.NewGuid();
				// Every setup run in this pass shares one parameter file, named after a fresh GUID
				// inside the personal directory.
				string guidSetupFileName = String.Format("{0}{1}.xml",
					personalDirectory,
					installationGUID.ToString());
				// Creates the file with only an empty rcsetup root element; the launched setup
				// packages receive its path.
				XmlTextWriter xmlWriter = new XmlTextWriter(guidSetupFileName, null);
				xmlWriter.WriteStartDocument();
				xmlWriter.WriteStartElement("rcsetup");
				xmlWriter.WriteEndElement();
				xmlWriter.Close();
				this.Hide();
				List<DorlevelInstallerElement> installers = new List<DorlevelInstallerElement>();



				// The outer loop walks the configuration, so installers run in configuration order
				// and not in the order they were checked; a checked item runs once for each
				// configured element with the same Name.
				foreach (DorlevelInstallerElement installerElement in DorlevelSetupConfigurationManager.RedcodeSetupSection.Installers)
				{
					foreach (InstallerItem installerItem in this.cblInstallers.CheckedItems)
					{
						if (installerItem.Installer.Name == installerElement.Name)
						{
							exp = true;
							canBeProceed = true;
							isPermissionQuestionAsked = false;
							string installerName = installerElement.Name;
							switch (installerItem.Installer.Name)
							{
								case "ApplicationSetup":

									break;
								case "ReportServiceSetup":

									break;
								// WebSetup needs IIS. Without it the install is skipped and two
								// result keys are recorded.
								case "WebSetup":
									IIS iis = IIS.New();
									if (RCCoreLib.NotAssigned(iis))
									{
										canBeProceed = false;
										resultCodes.Add("WebSetupMustFinished");
										resultCodes.Add("SetupRequirementVerIIS6");
									}
									break;
								default:
									break;
							}

							if (canBeProceed)
							{

								string _64BitRegPath;

								// On a 64-bit OS the Wow6432Node Uninstall key is read, that is,
								// the 32-bit registry view of installed products.
								if (DorlevelEnviroment.Is64BitOperatingSystem())
								{
									_64BitRegPath = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";

								}
								else
								{
									_64BitRegPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall"; ;

								}


								string productName = "";
								// The key is opened writable because a stale product entry may be
								// deleted below.
								RegistryKey regKey = Registry.LocalMachine.OpenSubKey(_64BitRegPath, true);
								string stringUninstall = "";
								string[] names = regKey.GetSubKeyNames();
								switch (installerName)
								{
									case "WebSetup":
										productName = "Redcode Web Server";
										break;
									case "ApplicationSetup":
										productName = "Redcode Application Server";
										break;
									case "ReportServiceSetup":
										productName = "Redcode Report Server";
										break;
									default:
										break;
								}
								// Looks for an installed product whose DisplayName matches the
								// product chosen above. An entry without an UninstallString leaves
								// exp true, so setup goes ahead.
								foreach (string strName in names)
								{
									RegistryKey regKeyV = regKey.OpenSubKey(strName);

									if (RCCoreLib.Assigned(regKeyV.GetValue("DisplayName")) &&
										regKeyV.GetValue("DisplayName").ToString() == productName)
									{
										object value = regKeyV.GetValue("UninstallString");
										if (value == null)
										{
											stringUninstall = "";
										}
										else
										{
											exp = false;
											stringUninstall = value.ToString();
											string strprod = "Sisteminizde " + productName + " uygulamasının başka bir sürümü tespit edilmiştir. Mevcut sürüm kaldırılmadan kurulum devam edemez. Mevcut sürümün kaldırılmasını onaylıyor musunuz?";
											isPermissionQuestionAsked = true;
										}




										if (!exp)
										{
											if (isPermissionQuestionAsked)
											{
												// The wait form is shown while the uninstaller runs;
												// the worker thread only sleeps for one second.
												frmWait.Show();
												waitThread = new Thread(new ThreadStart(RefreshForm));

												System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

												if (waitThread.ThreadState == System.Threading.ThreadState.Suspended)
												{
													waitThread.Resume();
												}
												else
												{
													waitThread.Start();
												}
												this.Cursor = Cursors.WaitCursor;

												Process proceess = new Process();
												// Splits the uninstall command at '/'. For example,
												// "MsiExec.exe /X{code}" gives the file "MsiExec.exe
												// " and the argument "/X{code} /qn". /qn runs it
												// with no user interface.
												string argument = "/" + stringUninstall.Split("/".ToCharArray())[1] +
													" /qn";
												proceess.StartInfo.FileName = stringUninstall.Split("/".ToCharArray())[0];
												proceess.StartInfo.Arguments = argument;
												proceess.StartInfo.UseShellExecute = false;
												proceess.StartInfo.CreateNoWindow = true;

												using (Process process = Process.Start(proceess.StartInfo))
												{
													process.WaitForExit();
													// Windows Installer code 1602 means the user
													// cancelled, so the old version stays and exp stays
													// false.
													if (process.ExitCode == 1602)
													{
														switch (installerName)
														{
															case "WebSetup":
																resultCodes.Add("RemovePreviousVersionWeb");
																break;
															case "ApplicationSetup":
																resultCodes.Add("RemovePreviousVersionApp");
																break;
															case "ReportServiceSetup":
																resultCodes.Add("RemovePreviousVersionReport");
																break;
															default:
																break;

														}
													}
													else
													{
														// Code 1605 means the product is not actually
														// installed, so the orphaned registry entry is
														// deleted and setup may go ahead.
														if (process.ExitCode == 1605)
														{
															regKey.DeleteSubKey(strName);
															exp = true;
														}
														else if (process.ExitCode == 0)
														{
															exp = true;
														}
														else
														{
															// Any other nonzero code leaves exp false and
															// records that the previous version must be removed.
															switch (installerName)
															{
																case "WebSetup":
																	resultCodes.Add("RemovePreviousVersionWeb");
																	break;
																case "ApplicationSetup":
																	resultCodes.Add("RemovePreviousVersionApp");
																	break;
																case "ReportServiceSetup":
																	resultCodes.Add("RemovePreviousVersionReport");
																	break;
																default:
																	break;
															}

														}
													}

												}
												frmWait.Hide();
												this.Cursor = Cursors.Arrow;
											}

										}
									}
								}

								Win32_Products();




								// Prerequisites for each product. ReportViewer goes with the
								// application server and SQL Server Compact with the web server,
								// and each may prompt the user.
								if (installerName == "ApplicationSetup")
								{
									InstallReportViewer();
								}

								if (installerName == "WebSetup")
								{
									InstallSSCE();
								}







								// The element is added to the list handed to FFinished before its
								// setup runs, so it is listed even when the setup then fails.
								if (exp)
								{
									installers.Add(installerElement);
									ProcessStartInfo info = null;
									bool isCancleSupport = true;

									if (installerItem.Installer.LogEnabled)
									{
										// With logging on, the package runs with /qn and logs to
										// "<personal directory><installer name>.log". It also gets
										// the installation GUID and the parameter file path.
										string arguments = String.Format(@" /qn /L* ""{3}{0}.log"" INSTALLGUID={1} SETUPPRMFILE=""{2}""  SETUPPRMFILE=""{4}""", installerElement.Name, installationGUID, guidSetupFileName, personalDirectory, isCancleSupport);
										info =
											new ProcessStartInfo(DorlevelEnviroment.GetRealPath(
												installerElement.SetupPath),
												arguments);
									}
									else
									{
										info =
											new ProcessStartInfo(DorlevelEnviroment.GetRealPath(
												installerElement.SetupPath));
									}

									// The working directory is the setup file's own folder, so
									// paths relative to the package resolve there.
									info.WorkingDirectory = Path.GetDirectoryName(DorlevelEnviroment.GetRealPath(installerElement.SetupPath));
									info.UseShellExecute = true;
									info.CreateNoWindow = true;

									using (Process process = Process.Start(info))
									{
										process.WaitForExit();
										// Windows Installer code 1638 means another version of the
										// product is already installed. The keys recorded ask the
										// user to remove it first.
										if (process.ExitCode == 1638)
										{
											exp = false;

											resultCodes.Add("RedcodeSetupStepErrorMsg");
											switch (installerItem.Installer.Name)
											{
												case "ApplicationSetup":
													resultCodes.Add("AppSetupMustFinished");
													break;
												case "ReportServiceSetup":
													resultCodes.Add("RptSetupMustFinished");
													break;
												case "WebSetup":
													resultCodes.Add("WebSetupMustFinished");
													break;
												default:
													break;
											}


											resultCodes.Add("RedcodeSetupStepInformMsg");
											resultCodes.Add("RemovePreviousVersion");
										}
										else if (process.ExitCode == 1602 || process.ExitCode == 1603)
										{
											exp = false;
											switch (installerItem.Installer.Name)
											{
												case "ApplicationSetup":
													resultCodes.Add("AppSetupMustFinished");
													break;
												case "ReportServiceSetup":
													resultCodes.Add("RptSetupMustFinished");
													break;
												case "WebSetup":
													resultCodes.Add("WebSetupMustFinished");
													break;
												default:
													break;
											}

											resultCodes.Add("RedcodeSetupStepInformMsg");
											resultCodes.Add("RedcodeSetupStepCancelMsg");
										}


									}
								}
							}

						}

					}

				}
				// FFinished receives the shared state with the list of installers that were run,
				// and reads the result keys through DoPerformStepErr.
				this.CurrentStateDictionary["installerList"] = installers;
				this.NextStep = new FFinished(this.CurrentStateDictionary);
				this.NextStep.PreviousStep = this;
				this.NextStep.StartPosition = FormStartPosition.CenterScreen;
				// With no errors recorded, the single success key is passed instead.
				if (resultCodes.Count == 0)
				{
					resultCodes.Add("RedcodeInstallFinished");
				}

				this.NextStep.DoPerformStepErr(resultCodes);
			}
		}


		/// <summary>
		/// Returns false whenever a prerequisite is missing, even after the user agrees to launch
		/// its bundled installer; Next must then be pressed again once that installer is done.
		/// </summary>
		private bool CheckRequirements()
		{
			WindowsInstaller installer = new WindowsInstaller();

			WindowsInstaller.InstallerVersion wiVersion = installer.GetVersion();

			string installerPath = string.Empty;
			// Any Windows Installer with a major version below 3 triggers the offer to run the
			// bundled update.
			if (wiVersion.Major < 3 || wiVersion.Major < 1)
			{
				if (MessageBox.Show(DorlevelResourceManager.GetString("PrerequisiteWindowsInstaller31"), DorlevelResourceManager.GetString("PrerequisiteTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// The bundled installers are found relative to the current working directory,
					// not the executable's folder.
					installerPath = Environment.CurrentDirectory + @"\Utilities\Windows Installer\WindowsInstaller-KB893803-v2-x86.exe";
					this.StartProcess(installerPath, null);
				}
				return false;
			}
			else
			{
				bool exp;
				MicrosoftDotNetFramework.FrameworkVersion version = new MicrosoftDotNetFramework.FrameworkVersion();
				exp = MicrosoftDotNetFramework.AssemblyExist(version);
				// Only the result of VersionKontrol decides whether the .NET 3.5 prompt is shown.
				exp = MicrosoftDotNetFramework.VersionKontrol();

				if (!exp)
				{
					if (MessageBox.Show(DorlevelResourceManager.GetString("PrerequisiteDotNet35Framework"), DorlevelResourceManager.GetString("PrerequisiteTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						installerPath = Environment.CurrentDirectory + @"\Utilities\Microsoft .Net Framework 3.5\dotnetfx35.exe";
						this.StartProcess(installerPath, null);
					}
					return false;
				}
			}

			return true;

		}
		/// <summary>
		/// Starts a program through the shell and returns at once without waiting for it to finish.
		/// Any failure to start it is swallowed, so the caller cannot tell whether it ran.
		/// </summary>
		private void StartProcess(string path, string args)
		{
			try
			{
				ProcessStartInfo info = null;
				if (RCCoreLib.Assigned(args))
				{
					info = new ProcessStartInfo(path, args);
				}
				else
				{
					info = new ProcessStartInfo(path);
				}
				info.UseShellExecute = true;
				using (Process process = Process.Start(info))
				{
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Every configured installer is added already checked, so by default Next installs them
		/// all.
		/// </summary>
		private void InitInstallerList()
		{
			foreach (DorlevelInstallerElement installerElement in DorlevelSetupConfigurationManager.RedcodeSetupSection.Installers)
			{
				this.cblInstallers.Items.Add(new InstallerItem()
				{
					Installer = installerElement,
					DisplayName = DorlevelResourceManager.GetString(installerElement.LangId)
				}, true);
			}
		}

		/// <summary>
		/// Next is allowed only while at least one installer is checked.
		/// </summary>
		private bool ValidateInstallerSelection()
		{
			return RCCoreLib.Assigned(this.cblInstallers.CheckedItems) &&
				(this.cblInstallers.CheckedItems.Count > 0);
		}

		/// <summary>
		/// ItemCheck fires before the check state changes, so CheckedItems still counts the item
		/// being unchecked. With one checked item, unchecking it gives a count of 1, which is below
		/// 2, so Next is disabled.
		/// </summary>
		private void cblInstallers_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			if (e.NewValue == CheckState.Unchecked && (this.cblInstallers.CheckedItems.Count < 2))
			{
				this.SetNavigationControlEnable(Dorlevel.Installation.UserInterface.WizardNavigationButtonType.Next, false);
			}
			else
			{
				this.SetNavigationControlEnable(Dorlevel.Installation.UserInterface.WizardNavigationButtonType.Next, true);
			}

		}
		/// <summary>
		/// Thread body used while the uninstaller runs; it only sleeps for one second.
		/// </summary>
		private void RefreshForm()
		{

			System.Threading.Thread.Sleep(1000);
		}
		private void ShowForm()
		{

			FrmWait frm = new FrmWait();
			frm.Show();

		}
		private void DisposeForm(Form frm)
		{
			frm.Dispose();
		}



		/// <summary>
		/// Makes sure the SQL Server Compact 3.5 runtime is present. A 32-bit OS needs the x86
		/// runtime, and a 64-bit OS needs both x86 and x64. Returns true when nothing was missing
		/// or every needed install succeeded.
		/// </summary>
		private bool InstallSSCE()
		{
			bool exp = true;
			bool x86SSCEExist = false;
			bool x64SSCERuntimeExist = false;

			string regSSCEROOT;
			if (DorlevelEnviroment.Is64BitOperatingSystem())
			{
				regSSCEROOT = @"SOFTWARE\Wow6432Node\Microsoft\Microsoft SQL Server Compact Edition\v3.5\GAC";
			}
			else
			{

				regSSCEROOT = @"SOFTWARE\Microsoft\Microsoft SQL Server Compact Edition\v3.5\GAC";
			}

			// Presence is judged by the assembly values under the runtime's GAC registry key; a
			// missing key counts as neither runtime being installed.
			RegistryKey regKeySSCE = Registry.LocalMachine.OpenSubKey(regSSCEROOT);

			if (regKeySSCE != null)
			{
				if (RCCoreLib.Assigned(regKeySSCE.GetValue("System.Data.SqlServerCe.dll_ENU_x86")))
				{
					x86SSCEExist = true;
				}
				if (RCCoreLib.Assigned(regKeySSCE.GetValue("System.Data.SqlServerCe.dll_ENU_x64")))
				{
					x64SSCERuntimeExist = true;
				}
			}
			if ((DorlevelEnviroment.Is64BitOperatingSystem() == false
				&& x86SSCEExist == false) ||
				(
				DorlevelEnviroment.Is64BitOperatingSystem() &&
				(x86SSCEExist == false ||
				x64SSCERuntimeExist == false)
				))
			{
				exp = false;
				MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebSetupSSCEInstallationStarting"));
				string requierment = DorlevelResourceManager.GetString("WebSetupSSCEInstallExp") +
						Environment.NewLine + Environment.NewLine + DorlevelResourceManager.GetString("SetupConfirmQuestion");
				int processResultX86 = 0;
				int processResultX64 = 0;
				String[] arguments = Environment.GetCommandLineArgs();
				string rootFolder = @"{installerroot}";

				// Declining the prompt skips the install and leaves the result false.
				if (System.Windows.Forms.MessageBox.Show(requierment, DorlevelResourceManager.GetString("WebSetupSSCEInstallConf"), MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					try
					{
						MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebSetupSSCEInstallationStarted"));
						// Package paths start with the {installerroot} token and are passed
						// through GetRealPath before launch.
						string SSCE_x86 = @rootFolder + @"\Utilities\SSCERuntime-ENU\SSCERuntime_x86-ENU.msi";
						string SSCE_x64 = @rootFolder + @"\Utilities\SSCERuntime-ENU\SSCERuntime_x64-ENU.msi";



						// The x86 runtime is installed first. If it fails, the error is shown and
						// the form closes through DoClose.
						if (x86SSCEExist == false)
						{
							ProcessStartInfo info = new ProcessStartInfo(DorlevelEnviroment.GetRealPath(SSCE_x86));
							using (Process process = Process.Start(info))
							{
								process.WaitForExit();
								processResultX86 = process.ExitCode;
							};
							if (processResultX86 == 0)
							{
								MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebSetupSSCEInstalled"));
								x86SSCEExist = true;
								exp = true;
							}
							else
							{
								MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebSetupSSCEInstErr"));
								InstallException exec;
								StringBuilder strException = new StringBuilder();
								strException.Append(DorlevelResourceManager.GetString("WebSetupRequirementMsgSSCE") + ":");
								strException.Append(Environment.NewLine);
								strException.Append(Environment.NewLine);
								strException.Append("- " + DorlevelResourceManager.GetString("SetupRequierementSSCE"));
								strException.Append(Environment.NewLine);
								strException.Append(Environment.NewLine);
								strException.Append(DorlevelResourceManager.GetString("WebSetupSSCEMustFinished"));
								exec = new InstallException(strException.ToString());
								exec.Type = ExceptionType.Error;

								this.Hide();
								this.HandleException(exec);
								this.DoClose();
							}
						}




						// The x64 runtime is attempted only once the x86 runtime is present,
						// whether it was already there or just installed.
						if (DorlevelEnviroment.Is64BitOperatingSystem())
						{
							if (x86SSCEExist == true && x64SSCERuntimeExist == false)
							{
								exp = false;
								ProcessStartInfo info = new ProcessStartInfo(DorlevelEnviroment.GetRealPath(SSCE_x64));
								using (Process process = Process.Start(info))
								{
									process.WaitForExit();
									processResultX64 = process.ExitCode;
								}
								if (processResultX64 == 0)
								{
									MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebSetupSSCEInstalled"));
									x64SSCERuntimeExist = true;
									exp = true;
								}
								else
								{
									MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebSetupSSCEInstErr"));
									InstallException exec;
									StringBuilder strException = new StringBuilder();
									strException.Append(DorlevelResourceManager.GetString("WebSetupRequirementMsgSSCE") + ":");
									strException.Append(Environment.NewLine);
									strException.Append(Environment.NewLine);
									strException.Append("- " + DorlevelResourceManager.GetString("SetupRequierementSSCE"));
									strException.Append(Environment.NewLine);
									strException.Append(Environment.NewLine);
									strException.Append(DorlevelResourceManager.GetString("WebSetupSSCEMustFinished"));
									exec = new InstallException(strException.ToString());
									exec.Type = ExceptionType.Error;

									this.Hide();
									this.HandleException(exec);
									this.DoClose();
								}

							}
						}
					}
					catch (Exception)
					{
						MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebSetupSSCEInstErr"));
					}
				}
				else
				{
					MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebSetupSSCEInstallSkip"));
				}
				MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebSetupSSCEInstallationFinished"));
			}
			return exp;
		}

		private void Win32_Products()
		{
		}

		/// <summary>
		/// Installs the Report Viewer runtime when its registry key is missing. The mere presence
		/// of the key counts as installed, whatever its contents.
		/// </summary>
		private void InstallReportViewer()
		{

			bool exp = false;

			string regRptViewer;
			if (DorlevelEnviroment.Is64BitOperatingSystem())
			{
				regRptViewer = @"SOFTWARE\Wow6432Node\Microsoft\ReportViewer";
			}
			else
			{
				regRptViewer = @"SOFTWARE\Microsoft\ReportViewer";
			}

			RegistryKey regKeyRptViewer = Registry.LocalMachine.OpenSubKey(regRptViewer);
			if (regKeyRptViewer != null)
			{
				exp = true;
			}

			if (!exp)
			{
				MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppSetupReportViewerInstallationStarting"));
				string requierment = DorlevelResourceManager.GetString("AppSetupReportViewerInstallExp") +
						Environment.NewLine + Environment.NewLine + DorlevelResourceManager.GetString("SetupConfirmQuestion");
				int processResult = 0;
				String[] arguments = Environment.GetCommandLineArgs();

				string rootFolder = @"{installerroot}";
				if (System.Windows.Forms.MessageBox.Show(requierment, DorlevelResourceManager.GetString("AppSetupReportViewerInstallConf"), MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					try
					{
						MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppSetupReportViewerInstallationStarted"));
						string viewerx86 = @rootFolder + @"\Utilities\RptServer\ReportViewer.exe";


						// The bundled ReportViewer.exe is run with "-i", and this method waits for
						// it. A nonzero exit code is only reported as a message and does not stop
						// the setup that follows.
						ProcessStartInfo info = new ProcessStartInfo(DorlevelEnviroment.GetRealPath(viewerx86), "-i");

						using (Process process = Process.Start(info))
						{
							process.WaitForExit();
							processResult = process.ExitCode;
						};
						if (processResult == 0)
						{
							MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppSetupReportViewerInstalled"));
						}
						else
						{
							MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppSetupReportViewerInstErr"));
						}
					}
					catch (Exception)
					{
						MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppSetupReportViewerInstErr"));
					}
				}
				else
				{
					MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppSetupReportViewerInstallSkip"));
				}
				MessageListener.RaiseMessage(DorlevelResourceManager.GetString("AppSetupReportViewerInstallationFinished"));
			}
		}
	}
}
