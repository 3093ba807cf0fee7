/*
 * Collects and checks the settings for installing the Dorlevel web application and turns them into
 * named installer options. The constructor reads database settings from the registry, registers
 * the COM library, creates the NetOpenX kernel and refuses to build the object without the
 * required licences. A property grid edits the directory, company and branch properties, whose
 * lists come from converters that read NxKernel. SonKontrolleriYap validates those values and
 * writes the ENETSIS_* options, which SetNetQuery later reads to open the company and return a new
 * query.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.IO;

using System.Windows.Forms;
using System.Drawing.Design;

using NetOpenX;

using Dorlevel.WebInstall.Units;


namespace Dorlevel.WebInstall
{
	public class TEDorlevelKurulumParametreleri : TKurulumParametreleri
    {
        internal string FEnetsisDir;
        internal string FVirDir;
        internal string FSirket;
        internal string FSube;
        internal string FFatPrmSube;
        /// <summary>
        /// Created in the constructor and used without a null check by the encryption methods;
        /// SetNetQuery creates a new one if it is null.
        /// </summary>
        internal NetOpenX.Kernel FNxKernel;
        internal Dorlevel.App.TNetAppIdentifier FNetAppId;

        internal string GetBranchCode(string Code)
        {
            int num1;
            // Keeps the text that ends two characters before the first dash, then trims it: for
            // "01 - Merkez", IndexOf gives 3, num1 is 2 and the result is "01". With no dash num1
            // is -2 and Substring throws ArgumentOutOfRangeException.
            num1 = (Code.Trim().IndexOf('-') - 1);
            return Code.Trim().Substring(0, num1).Trim();
        }

        /// <summary>
        /// Checks the four required properties in order and stops at the first that fails
        /// EndUpdate, returning false with no options added; only when all pass are the ENETSIS_*
        /// options written.
        /// </summary>
        public override bool SonKontrolleriYap()
        {
            bool Result = true;
            if (!EndUpdate(this.EDorlevel_Dizini, ""))
            {
                Result = false;
            }
            else
                if (!EndUpdate(this.Sanal_Dizin_Adi, ""))
                {
                    Result = false;
                }
                else
                    if (!EndUpdate(this.Dorlevel_Sirketi, ""))
                    {
                        Result = false;
                    }
                    else
                        if (!EndUpdate(this.Dorlevel_Sube, ""))
                        {
                            Result = false;
                        }
                        else
                        {
                            this.AddOption("ENETSIS_HOME", DLLRunner.CheckPath(this.EDorlevel_Dizini));
                            this.AddOption("ENETSIS_NAME", this.Sanal_Dizin_Adi);
                            this.AddOption("ENETSIS_COMPANY", this.Dorlevel_Sirketi);
                            this.AddOption("ENETSIS_BRANCH", this.GetBranchCode(this.Dorlevel_Sube));
                            // When the `to` call against "" returns 0, the invoice-parameter
                            // branch falls back to the main branch, so ENETSIS_FATPRMBRANCH gets
                            // the same code as ENETSIS_BRANCH.
                            if (Borland.Delphi.Units.System.to(this.Dorlevel_SubeFatPrm, "") == 0)
                            {
                                this.Dorlevel_SubeFatPrm = this.Dorlevel_Sube;
                            }

                            this.AddOption("ENETSIS_FATPRMBRANCH", this.GetBranchCode(this.Dorlevel_SubeFatPrm));
                        }

            return Result;
        }

        private static TVTTipi GetVTTipi([In] TEDorlevelKurulumParametreleri Self)
        {
            // vtMSSQL is the default and is kept when neither `to` call on the upper-cased
            // DORLEVEL_DBTYPE option returns 0; only the ORACLE check selects vtOracle.
            TVTTipi result = TVTTipi.vtMSSQL;
            string text = Self.OptXMLParser.OptionParams["DORLEVEL_DBTYPE"].ToString().ToUpper();
            if (Borland.Delphi.Units.System.to(text, "MSSQL") == 0)
            {
                result = TVTTipi.vtMSSQL;
            }
            else
                if (Borland.Delphi.Units.System.to(text, "ORACLE") == 0)
                {
                    result = TVTTipi.vtOracle;
                }

            return result;
        }

        /// <summary>
        /// Returns true only for a non-null value whose trimmed form makes `to` return non-zero;
        /// for null, or when that call returns 0, Mesaj is shown in a message box and false is
        /// returned.
        /// </summary>
        private static bool EndUpdate(string Deger, string Mesaj)
        {
            bool result = false;
            if (Deger != null)
            {
                if (Borland.Delphi.Units.System.to(Deger.Trim(), "") == 0)
                {
                    MessageBox.Show(Mesaj);
                }
                else
                {
                    result = true;
                }
            }
            else
            {
                MessageBox.Show(Mesaj);
            }

            return result;
        }

        /// <summary>
        /// Reads the ENETSIS_COMPANY and ENETSIS_BRANCH options, which SonKontrolleriYap adds, so
        /// it needs a successful SonKontrolleriYap call first.
        /// </summary>
        public override object SetNetQuery()
        {
            if (this.FNxKernel == null)
            {
                this.FNxKernel = new KernelClass();
            }

            // Convert.ToInt32 parses the branch option, so a branch code that is not an integer
            // string, such as "01A", throws FormatException; the database type comes from the
            // registry value through GetVTTipi.
            Sirket sirket = this.FNxKernel.yeniSirketEx(GetVTTipi(this), this.OptXMLParser.OptionParams["ENETSIS_COMPANY"].ToString(), this.Veritabani_Kullanicisi, this.getVTSifre(), this.Dorlevel_Kullanici, this.getDorlevelSifre(), System.Convert.ToInt32(this.OptXMLParser.OptionParams["ENETSIS_BRANCH"]), true, 0);
            return this.FNxKernel.yeniDorlevelCore(sirket).NetLibDB().GetNewQuery();
        }

        public override string NetDecrypt(string Value)
        {
            return this.FNxKernel.Sifrele(Value, TSifrelemeTipi.stCoz);
        }

        public override string NetEncrypt(string Value)
        {
            return this.FNxKernel.Sifrele(Value, TSifrelemeTipi.stSifrele);
        }

        public override string NetNewEncrypt(string Value)
        {
            return this.FNxKernel.SifreleNew(Value);
        }

        public TEDorlevelKurulumParametreleri()
        {
            this.Veritabani_Kullanicisi = "TEMELSET";
            this.AddOption("TEMELSET_HOME", DLLRunner.CheckPath(DLLRunner.GetRegKeyVal("SOFTWARE\\DORLEVEL\\5.0\\TICARI", "ProgramDizini")));
            this.AddOption("DORLEVEL_DBTYPE", DLLRunner.GetRegKeyVal("SOFTWARE\\DORLEVEL\\5.0\\TICARI", "VeriTabaniTipi"));
            this.AddOption("DORLEVEL_DBUSER", DLLRunner.GetRegKeyVal("SOFTWARE\\DORLEVEL\\5.0\\TICARI", "VeriTabaniKullanicisi"));
            this.AddOption("DORLEVEL_DBPASSWORD", DLLRunner.GetRegKeyVal("SOFTWARE\\DORLEVEL\\5.0\\TICARI", "VeriTabaniSifresi"));
            // Points to an Uygulama folder next to the executable's folder: for
            // C:\Kur\Bin\Setup.exe, GetParent gives C:\Kur\Bin and its Parent C:\Kur, so the
            // option is C:\Kur\Uygulama\.
            this.AddOption("ENETSIS_SOURCE", Directory.GetParent(Application.ExecutablePath).Parent.FullName + "\\Uygulama\\");
            if (Borland.Delphi.Units.System.to(this.OptXMLParser.OptionParams["DORLEVEL_DBUSER"].ToString().Trim(), "") != 0)
            {
                this.Veritabani_Kullanicisi = this.OptXMLParser.OptionParams["DORLEVEL_DBUSER"].ToString().Trim();
            }

            this.VTSifre = this.OptXMLParser.OptionParams["DORLEVEL_DBPASSWORD"].ToString();
            this.RunDLLMethod.FileName = "DorlevelDotNetInstall.dll";
            this.RunDLLMethod.NameSpace = "DorlevelDotNetInstaller.Install";
            object[] args = new object[1];
            // TEMELSET_HOME is added above, before this template is expanded for the registerCOM
            // call.
            args[0] = this.OptXMLParser.ReplaceMacros("$TEMELSET_HOME$netopenx50.dll");
			
            this.RunDLLMethod.Run("registerCOM", args);
            // The kernel is created only after the registerCOM call has run.
            this.FNxKernel = new KernelClass();
            this.FNetAppId = new Dorlevel.App.TNetAppIdentifier();
            if (this.FNetAppId.GetObject() != null)
            {
                this.FNxKernel.SetCallerApplication(this.FNetAppId);
            }

            // The licence checks run last, and either failure throws, so no instance is built
            // without module 49 and at least one EDorlevel user licence.
            if (!this.FNxKernel.get_EkModulVar(49))
            {
                throw new Exception("EDorlevel.Net lisansınız yok.");
            }

            if (this.FNxKernel.EDorlevelKulSay <= 0)
            {
                throw new Exception("EDorlevel.Net kullanıcı lisansınız yok.");
            }
        }

        /// <summary>
        /// Hidden from the property grid; TSirketConverter reads the kernel through this property
        /// to fill its drop-down list.
        /// </summary>
        [Browsable(false)]
        public Kernel NxKernel { get { return this.FNxKernel; } }

        [Browsable(false)]
        public string SirketIsmi { get { return this.FSirket; } }

		
        [Browsable(true), EditorAttribute(typeof(System.Windows.Forms.Design.FolderNameEditor), typeof(UITypeEditor)), DescriptionAttribute("Enetsis dosyalarının kopyalanacağı dizin adını giriniz."), CategoryAttribute("Dizin Parametreleri")]
        public string EDorlevel_Dizini { get { return this.FEnetsisDir; } set { this.FEnetsisDir = value; } }

        [DescriptionAttribute("Enetsis uygulamasının görünen adını giriniz."), CategoryAttribute("Dizin Parametreleri"), Browsable(true)]
        public string Sanal_Dizin_Adi { get { return this.FVirDir; } set { this.FVirDir = value; } }

        /// <summary>
        /// TSirketConverter supplies the company list for this property and replaces typed text
        /// that is not in the list with the first company.
        /// </summary>
        [DescriptionAttribute("Enetsis uygulamasının çalışmasını istediğiniz Dorlevel şirketini seçiniz."), CategoryAttribute("Dorlevel Parametreleri"), Browsable(true), TypeConverterAttribute(typeof(TSirketConverter))]
        public string Dorlevel_Sirketi { get { return this.FSirket; } set { this.FSirket = value; } }

        [Browsable(true), TypeConverterAttribute(typeof(TSubeConverter)), DescriptionAttribute("Enetsis uygulamasının çalışmasını istediğiniz Dorlevel şubesini seçiniz."), CategoryAttribute("Dorlevel Parametreleri")]
        public string Dorlevel_Sube { get { return this.FSube; } set { this.FSube = value; } }

        [CategoryAttribute("Dorlevel Parametreleri"), Browsable(true), DescriptionAttribute("Enetsis uygulaması için kullanılacak fatura parametrelerinin Dorlevel şubesini seçiniz."), TypeConverterAttribute(typeof(TSubeConverter))]
        public string Dorlevel_SubeFatPrm { get { return this.FFatPrmSube; } set { this.FFatPrmSube = value; } }
    }
}
