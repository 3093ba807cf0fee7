/*
 * Registers COM components and type libraries by running external tools as child processes:
 * regsvr32 for DLLs, tregsvr.exe for type libraries, and reg_tlb.bat for .NET assemblies. The tool
 * and script paths are resolved against the folder of the assembly that holds this class. Each
 * public call starts one process, waits until it exits, and turns a nonzero exit code into an
 * exception. RegisterDlls is the exception: it catches the error and shows it instead of
 * rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Dorlevel.Configuration.Install
{
    public class COMRegistration
    {
        private const string TREGSVR_REGISTER = "{0}";
        private const string TREGSVR_UNREGISTER = "-u {0}";
        private const string REGSVR_REGISTER = "{0}";

        /// <summary>
        /// Folder of the loaded assembly file. It is the base for WinInstall.dll, tregsvr.exe and
        /// reg_tlb.bat, and callers append a backslash and the file name.
        /// </summary>
        private string GetCurrentDirectory()
        {
            string currentDirectory = Path.GetDirectoryName(this.GetType().Assembly.Location);
            if (currentDirectory.EndsWith(@"\"))
            {
                currentDirectory.Remove(currentDirectory.Length - 1);
            }

            return currentDirectory;
        }

        /// <summary>
        /// Uses a tregsvr.exe beside this assembly if one is there. Otherwise it returns the bare
        /// file name and leaves the lookup to Process.Start.
        /// </summary>
        private string GetTREGSVRExecutablePath()
        {
            string filePath = this.GetCurrentDirectory() + @"\tregsvr.exe";
            if (File.Exists(filePath))
                return filePath;

            return "tregsvr.exe";
        }

        /// <summary>
        /// Returns a quoted, fixed regsvr32 path: the SysWow64 copy on a 64-bit system and the
        /// system32 copy otherwise.
        /// </summary>
        private string GetREGSVRExecutablePath()
        {
            string filePath;
            
            if (DorlevelEnviroment.Is64BitOperatingSystem())
            {
                filePath = '"' + @"C:\WINDOWS\SysWow64\regsvr32.exe" + '"';
            }
            else
            {
                filePath = '"' + @"C:\WINDOWS\system32\regsvr32.exe" + '"';
            }

            return filePath;
        }

        public void RegSvr(string ddlFilePath)
        {
            int exitCode = 0;
            string errorMsg = string.Empty;

            // For C:\App\WinInstall.dll this builds a leading space, then "C:\App\WinInstall.dll"
            // -s. The quotes keep the path as one argument, and -s keeps regsvr32 silent.
            string arguments = " " + '"' + string.Format(TREGSVR_REGISTER, ddlFilePath) + '"' + " -s";
            ProcessStartInfo si = new ProcessStartInfo(this.GetREGSVRExecutablePath(), arguments);
            using (Process p = Process.Start(si))
            {
                // Waits with no timeout until the tool exits, so the exit code is final when it is
                // checked below.
                p.WaitForExit();
                exitCode = p.ExitCode;
            }

            if (exitCode != 0)
                throw new Exception(string.Format("Error while registering dll {0}. " + errorMsg, ddlFilePath));
        }

        public void TregSvr(string tlbFilePath)
        {
            int exitCode = 0;
            string errorMsg = string.Empty;

            // Passes the path in quotes, e.g. "C:\App\x.tlb", so a path with spaces stays one
            // argument.
            ProcessStartInfo si = new ProcessStartInfo(this.GetTREGSVRExecutablePath(),
                                       string.Format(TREGSVR_REGISTER, '"' + tlbFilePath + '"'));
            using (Process p = Process.Start(si))
            {
                p.WaitForExit();
                exitCode = p.ExitCode;
            }

            if (exitCode != 0)
                throw new Exception(string.Format("Error while registering type library {0}. " + errorMsg, tlbFilePath));
        }

        public void UnTregSvr(string tlbFilePath)
        {
            int exitCode = 0;
            string errorMsg = string.Empty;

            // Same call as TregSvr, but with -u before the quoted path, e.g. -u "C:\App\x.tlb".
            ProcessStartInfo si = new ProcessStartInfo(this.GetTREGSVRExecutablePath(),
                                       string.Format(TREGSVR_UNREGISTER, '"' + tlbFilePath + '"'));
            using (Process p = Process.Start(si))
            {
                p.WaitForExit();
                exitCode = p.ExitCode;
            }

            if (exitCode != 0)
                throw new Exception(string.Format("Error while registering type library {0}. " + errorMsg, tlbFilePath));
        }

        /// <summary>
        /// Registers .net dlls
        /// </summary>
        public void RegisterDlls()
        {
            // Registers WinInstall.dll from this assembly's folder. Any failure, including a
            // nonzero exit code, is shown in two message boxes, first the message and then the
            // stack trace, and is not rethrown.
            try
            {
                string filePath = this.GetCurrentDirectory() + @"\WinInstall.dll";

                this.RegSvr(filePath);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                System.Windows.Forms.MessageBox.Show(ex.StackTrace);
            }
        }

        /// <summary>
        /// reg_tlb.bat beside this assembly takes five positional arguments: framework root,
        /// assembly folder, type library target folder, assembly file name, type library file name.
        /// Each is quoted, so a path with spaces stays one argument.
        /// </summary>
        public void RegisterDotNetAssembly(string assemblyPath, string tlbFileName, string tlbTargetDirPath)
        {
            int exitCode = 0;
            string errorMsg = string.Empty;

            string arguments = "\"{0}\" \"{1}\" \"{2}\" \"{3}\" \"{4}\"";
            // Example: assemblyPath C:\App\Foo.dll, tlbFileName Foo.tlb and tlbTargetDirPath
            // C:\Tlb give the quoted framework root followed by "C:\App" "C:\Tlb" "Foo.dll"
            // "Foo.tlb".
            arguments = string.Format(arguments,
                                      ServiceConfiguration.MicrosoftDotNetFramework.GetRootDirectoryPath(),
                                      Path.GetDirectoryName(assemblyPath),
                                      tlbTargetDirPath,
                                      Path.GetFileName(assemblyPath),
                                      tlbFileName);


            string execFile = this.GetCurrentDirectory() + @"\reg_tlb.bat";
            // The batch file runs in a hidden window and is awaited. A nonzero exit code throws an
            // exception naming the assembly path.
            using (Process p = Process.Start(new ProcessStartInfo(execFile, arguments) { WindowStyle = ProcessWindowStyle.Hidden }))
            {
                p.WaitForExit();
                exitCode = p.ExitCode;
            }

            if (exitCode != 0)
                throw new Exception(string.Format("Error while registering type library {0}", assemblyPath));
        }
    }
}
