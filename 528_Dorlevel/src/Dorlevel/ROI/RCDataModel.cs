using System;
using System.IO;
using SemWeb;
using Dorlevel.Diagnostics;


namespace Dorlevel.ROI
{
    public static class RCDataModel
    {
        /// <summary>
        /// Must end with a directory separator, because file names are appended directly. The program's
        /// setting names the folder, relative to the program's folder; the fixed path stays the default.
        /// </summary>
        private static readonly string fOWLPath = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            System.Configuration.ConfigurationManager.AppSettings["OWLPath"] ?? @"H:\Source\RC20\NSemantic\"));
        private static MemoryStore fStore = new MemoryStore();

        public static void LoadOntologies()
        {
            var erpOnto = new FileInfo(fOWLPath + "BasicERP.owl");
            fStore.Import(new RdfXmlReader(erpOnto.FullName));
            var rDir = new DirectoryInfo(fOWLPath);
            var fileOntos = rDir.GetFiles("*.owl");
            // The base file was already imported above, so it is skipped here by full-path
            // comparison.
            foreach (var ontoFile in fileOntos)
                if (!ontoFile.FullName.Equals(erpOnto.FullName))
                {
                    System.Console.WriteLine(ontoFile.FullName + " is loading...");
                }
        }

        public static MemoryStore DataModel
        {
            get
            {
                return fStore;
            }
        }

    }
}
