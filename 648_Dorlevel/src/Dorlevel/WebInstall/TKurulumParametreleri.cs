using System;

namespace Dorlevel.WebInstall
{
    /// <summary>
    /// Base of an installation's parameter set: the options collected for the installation
    /// (OptXMLParser), the database and program users with their passwords, and the DLL method the
    /// installation runs. A subclass checks the entered values and reaches the program through
    /// NetOpenX.
    /// </summary>
    public abstract class TKurulumParametreleri
    {
        private readonly TOptXMLParser fOptXMLParser = new TOptXMLParser();
        private readonly TRunDLLMethod fRunDLLMethod = new TRunDLLMethod();

        public TOptXMLParser OptXMLParser { get { return fOptXMLParser; } }

        public TRunDLLMethod RunDLLMethod { get { return fRunDLLMethod; } }

        public string Veritabani_Kullanicisi { get; set; }

        public string VTSifre { get; set; }

        public string Dorlevel_Kullanici { get; set; }

        public string DorlevelSifre { get; set; }

        public string getVTSifre()
        {
            return VTSifre;
        }

        public string getDorlevelSifre()
        {
            return DorlevelSifre;
        }

        /// <summary>
        /// Sets an option; a later call for the same name replaces the value.
        /// </summary>
        public void AddOption(string Name, string Value)
        {
            OptXMLParser.OptionParams[Name] = Value;
        }

        /// <summary>
        /// Final checks before the installation starts; false stops it.
        /// </summary>
        public abstract bool SonKontrolleriYap();

        public abstract object SetNetQuery();

        public abstract string NetDecrypt(string Value);

        public abstract string NetEncrypt(string Value);

        public abstract string NetNewEncrypt(string Value);
    }
}
