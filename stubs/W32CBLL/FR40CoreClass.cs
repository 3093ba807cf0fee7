// Stand-in for W32CBLL, the COM type library of the Win32 business core (FR40Core), which no
// registry serves: only the members this project calls. The core is an engine that is not rebuilt
// here; this plain stand-in lets the callers run and, holding no package licence, refuses it.
using System.Diagnostics;
using RCFRBridge;

namespace W32CBLL
{
    public class FR40CoreClass
    {
        /// <summary>
        /// The core keeps its own database session per logon; there is none to open here.
        /// </summary>
        public void OpenDBSession(IRCGlobal bridge)
        {
        }

        public void CloseDBSession(IRCGlobal bridge)
        {
        }

        /// <summary>
        /// The package security information (licence, installed modules, keys) comes only from the
        /// core, so it is always refused, as the core answers when it cannot read it: an "Error"
        /// table with a Description.
        /// </summary>
        public string GetSecurityInfo(int dorlevelProgram)
        {
            return "<NewDataSet><Error><Description>Package security information for program " +
                   dorlevelProgram.ToString() + " needs the Win32 core, which is not installed.</Description></Error></NewDataSet>";
        }

        /// <summary>
        /// Writes the operation log line to the trace listeners instead of the core's log table.
        /// </summary>
        public void OperationLog(IRCGlobal bridge, string tableName, string logMessage)
        {
            Trace.WriteLine(tableName + ": " + logMessage, "OperationLog");
        }

        /// <summary>
        /// Without the core there is no security key to derive the password with, so it stays as
        /// given, as DbPasswordSecurity does when no key is set.
        /// </summary>
        public string CalculateDBPassword(IRCGlobal bridge, string dbUserName, string dbPassword)
        {
            return dbPassword;
        }

        /// <summary>
        /// The core object itself lives only in the Win32 core, which is not installed, so it is
        /// refused.
        /// </summary>
        public object GetDorlevelCore(IRCGlobal bridge)
        {
            throw new System.NotSupportedException("The Win32 core (FR40Core) is not installed.");
        }
    }
}
