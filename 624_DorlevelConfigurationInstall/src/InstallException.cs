using System;
using Dorlevel.Installation;

namespace Dorlevel.Configuration.Install
{
    /// <summary>
    /// An installation failure shown to the user; Type tells how the wizard reports it.
    /// </summary>
    public class InstallException : Exception
    {
        private ExceptionType fType = ExceptionType.Error;

        public InstallException(string message)
            : base(message)
        {
        }

        public InstallException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public ExceptionType Type
        {
            get { return fType; }
            set { fType = value; }
        }
    }
}
