using System;
using System.IO;

namespace Dorlevel.Configuration.Install
{
    /// <summary>
    /// File operations of the installers' deployment steps.
    /// </summary>
    public static class DorlevelDirectory
    {
        /// <summary>
        /// The folder under the user's documents where the installers keep their parameter files
        /// and logs; created when missing. Ends with a separator, since callers append file names.
        /// </summary>
        public static string GetPersonalDirectory()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Dorlevel");
            Directory.CreateDirectory(path);
            return path + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Copies the files and sub directories of source into destination, creating what is
        /// missing. An existing file is replaced only when overwrite is true.
        /// </summary>
        public static void CopyAll(DirectoryInfo source, DirectoryInfo destination, bool overwrite)
        {
            if (!destination.Exists)
                destination.Create();

            foreach (FileInfo file in source.GetFiles())
            {
                CopyFile(file.FullName, Path.Combine(destination.FullName, file.Name), overwrite);
            }

            foreach (DirectoryInfo subDirectory in source.GetDirectories())
            {
                CopyAll(subDirectory, destination.CreateSubdirectory(subDirectory.Name), overwrite);
            }
        }

        public static void CopyFile(string source, string destination, bool overwrite)
        {
            if (File.Exists(destination) && !overwrite)
                return;

            string directory = Path.GetDirectoryName(destination);
            if (!string.IsNullOrEmpty(directory))
                Directory.CreateDirectory(directory);

            // A read-only target would make the copy fail.
            if (File.Exists(destination))
                File.SetAttributes(destination, FileAttributes.Normal);

            File.Copy(source, destination, overwrite);
        }
    }
}
