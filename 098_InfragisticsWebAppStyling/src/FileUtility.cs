using System;
using System.Collections.Generic;
using System.IO;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// Static helpers for copying, cleaning and deleting folders; several swallow per-item errors,
	/// so some failures are silent.
	/// </summary>
	public class FileUtility
	{
        /// <summary>
        /// Copies the contents of one directory into another.
        /// </summary>
        /// <param name="from">The path of the directory to copy.</param>
        /// <param name="to">The path of the directory to copy to.</param>
        public static void CopyDirectory(string from, string to)
        {
            // copy the contents without asking for confirmation
            CopyDirectory(from, to, null, null);
        }

        /// <summary>
        /// Copies the contents of one directory into another.
        /// </summary>
        /// <param name="from">The path of the directory to copy.</param>
        /// <param name="to">The path of the directory to copy to.</param>
        /// <param name="confirmMethod">The method to call when a file is about to be overwritten, or null to overwrite all files without confirmation.</param>
        /// <param name="confirmReadOnly">The method to call when a file is about to be overwritten that is read-only, or null to overwrite all read-only files without confirmation.  Only called when the confirmMethod param is true or null.</param>
        public static void CopyDirectory(string from, string to, ConfirmMethod confirmMethod, ConfirmMethod confirmReadOnly)
        {
            // Copying onto itself or from a missing folder does nothing; DirectoryPathsEqual
            // ignores case and trailing separators.
            if (DirectoryPathsEqual(from, to) || !Directory.Exists(from))
                return;

            if (Directory.Exists(to))
            {
                // Asked once per existing target folder, not per file; false skips this folder and
                // all its subfolders.
                if (confirmMethod != null && !confirmMethod(to))
                    return;
            }
            else
            {
                Directory.CreateDirectory(to);
            }
            string[] files = Directory.GetFiles(from);
            string filename, toFile;
            bool shouldCopy = true;
            bool wasThere;

            foreach (string file in files)
            {
                filename = Path.GetFileName(file);
                // Joined with a backslash, e.g. "C:\out" and "a.txt" give "C:\out\a.txt".
                toFile = to + "\\" + filename;
                shouldCopy = true;
				wasThere = false;

                if (File.Exists(toFile))
                {
					wasThere = true;
                    FileAttributes attribs = File.GetAttributes(toFile);
                    // A read-only target is overwritten only when confirmReadOnly is null or
                    // returns true; otherwise it is left as is.
                    if ((attribs & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        // get confirmation to overwrite read-only file
                        if (confirmReadOnly == null || confirmReadOnly(toFile) == true)
                        {
                            // The flag is cleared first because File.Copy with overwrite fails on
                            // a read-only target.
                            RemoveReadOnlyFromFile(toFile);
                        }
                        else
                        {
                            shouldCopy = false;
                        }
                    }
                }

                if (shouldCopy)
                {
                    File.Copy(file, toFile, true);
                    // Only newly created files have their attributes cleared after copying,
                    // subject to the same confirmReadOnly answer.
                    if (!wasThere)
                    {
						if (confirmReadOnly == null || confirmReadOnly(toFile) == true)
						{
							RemoveReadOnlyFromFile(toFile);
						}
                    }
                }
            }

            /// copy subfolders
            {
                string[] folder = Directory.GetDirectories(from);
                string foldername;
                foreach (string folderpath in folder)
                {
                    foldername = Path.GetFileName(folderpath);
                    // Created before recursing, so an empty source subfolder still appears in the
                    // target.
                    Directory.CreateDirectory(to + "\\" + foldername);
                    // An error in one subfolder is swallowed and the remaining subfolders are
                    // still copied.
                    try
                    {
                        // This overload passes no callbacks, so deeper levels overwrite without
                        // asking.
                        CopyDirectory(folderpath, to + "\\" + foldername);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
		}

        /// <summary>
        /// Removes the read-only attribute from the directory and its subdirectories and files.
        /// </summary>
        /// <param name="dir">The path of the directory from which to remove read-only attributes.</param>
        public static void RemoveReadOnlyFromDirectory(string dir)
		{
			// Errors listing files or folders are not caught here and end the whole walk.
			string[] files = Directory.GetFiles(dir);
			foreach(string file in files)
			{
				RemoveReadOnlyFromFile(file);
			}

			{
				string[] folder = Directory.GetDirectories(dir);
				foreach(string folderpath in folder)
				{
					RemoveReadOnlyFromDirectory(folderpath);
				}
			}
		}
        /// <summary>
        /// Removes the read-only attribute from a file.
        /// </summary>
        /// <param name="file">The path to the file from which to remove read-only from.</param>
		public static void RemoveReadOnlyFromFile(string file)
		{
            try
            {
                FileInfo fileInfo = new FileInfo(file);
                // The final assignment sets Normal, which clears every other flag too, such as
                // Archive or System; any failure, such as a missing file, is ignored.
                fileInfo.Attributes &= ~FileAttributes.ReadOnly;
                fileInfo.Attributes &= ~FileAttributes.Hidden;
                fileInfo.Attributes = FileAttributes.Normal;
            }
            catch (Exception)
            {
            }
		}

        /// <summary>
        /// Gets a portion of a file path scaled to fit into a space, the filename is preserved as much as possible.
        /// </summary>
        /// <param name="filePath">The file path to be scaled.</param>
        /// <param name="lengthToDisplay">The maximum length of the resulting path.</param>
        /// <returns>The resulting path.</returns>
        public static string GetShortPath(string filePath, int lengthToDisplay)
        {
            // Example: "C:\dir\sub\file.txt" (19 chars) at 15 keeps "\file.txt" (9), leaving 6,
            // and returns "C:\...\file.txt".
            if (filePath.Length > 0 && filePath.Length > lengthToDisplay)
            {
                string name = "\\" + Path.GetFileName(filePath);
                lengthToDisplay -= name.Length;

                // With 3 or fewer characters left, only the backslash-prefixed name is returned,
                // which can still be longer than lengthToDisplay.
                if (lengthToDisplay <= 3)
                    return name;

                string display = filePath.Remove(filePath.Length - name.Length, name.Length);
                display = display.Substring(0, lengthToDisplay - 3);

                return display + "..." + name;
            }

            return filePath;
        }

        /// <summary>
        /// Deletes the specified folder even if it contains folders or files.
        /// </summary>
        /// <param name="folderPath">The path of the folder to delete.</param>
        public static void DeleteDirectory(string folderPath)
        {
            // Best effort: files that cannot be deleted are skipped, and the folder delete then
            // fails silently. A missing folder does nothing.
            if (Directory.Exists(folderPath))
            {
                string[] files = Directory.GetFiles(folderPath);
                foreach (string file in files)
                {
                    try
                    {
                        FileUtility.DeleteFile(file);
                    }
                    catch (Exception)
                    {
                    }
                }

                string[] folders = Directory.GetDirectories(folderPath);
                foreach (string folder in folders)
                {
                    FileUtility.DeleteDirectory(folder);
                }

                try
                {
                    // The non-recursive delete only succeeds once everything inside has gone.
                    Directory.Delete(folderPath);
                }
                catch (Exception)
                {
                }
            }
        }

		/// <summary>
		/// Deletes the specified folder after removing the read-only attribute from it and all sub folders.
		/// </summary>
		/// <param name="folderPath">The path of the folder to delete.</param>
		public static void DeleteFolder(string folderPath)
		{
			if (Directory.Exists(folderPath))
			{
				// Read-only flags are cleared first because a recursive delete fails on read-only
				// files; unlike DeleteDirectory, errors here reach the caller.
				FileUtility.RemoveReadOnlyFromDirectory(folderPath);
				Directory.Delete(folderPath, true);
			}
		}

        /// <summary>
        /// Creates the specified directory if it does not already exist, otherwise returns null.
        /// </summary>
        /// <param name="folderPath">The path of the new directory.</param>
        /// <returns>The new directory, or null.</returns>
        public static DirectoryInfo CreateDirectory(string folderPath)
        {
            // Returns null when the folder already exists, so callers can tell a newly created
            // folder from an existing one.
            if (!Directory.Exists(folderPath))
            {
                return Directory.CreateDirectory(folderPath);
            }

            return null;
        }

        /// <summary>
        /// Returns just the filename from the specified full filename.
        /// </summary>
        /// <param name="path">The path of the file from which to extract the file name.</param>
        /// <returns>The file name from the path.</returns>
        public static string GetFileNameFromPath(string path)
        {
            return Path.GetFileName(path);
        }

        /// <summary>
        /// Returns the directory path from the specified full filename.
        /// </summary>
        /// <param name="path">The path of the file from which to extract the directory name.</param>
        /// <returns>The directory name from the path.</returns>
        public static string GetDirectoryFromFilePath(string path)
        {
            return Path.GetDirectoryName(path);
        }

        /// <summary>
        /// Deletes the specified file.
        /// </summary>
        /// <param name="filePath">The path of the file to be deleted.</param>
        public static void DeleteFile(string filePath)
        {
            if (File.Exists(filePath))
            {
				// Cleared first because File.Delete refuses read-only files.
				FileUtility.RemoveReadOnlyFromFile(filePath);
                File.Delete(filePath);
            }
        }

        /// <summary>
        /// Compares two directory paths to see if they are the same dir, not including trailing slashes.
        /// </summary>
        /// <param name="dir1">Directory path.</param>
        /// <param name="dir2">Directory path.</param>
        /// <returns>True if the directory paths are the same.</returns>
        public static bool DirectoryPathsEqual(string dir1, string dir2)
        {
            // Case-insensitive, and any number of trailing '\' or '/' are stripped, e.g.
            // "C:\Temp\\" equals "c:\temp"; separators inside the path are compared as text.
            dir1 = dir1.ToLower();
            dir2 = dir2.ToLower();
            while (dir1[dir1.Length - 1] == '\\' || dir1[dir1.Length - 1] == '/')
                dir1 = dir1.Remove(dir1.Length - 1, 1);
            while (dir2[dir2.Length - 1] == '\\' || dir2[dir2.Length - 1] == '/')
                dir2 = dir2.Remove(dir2.Length - 1, 1);
            return dir1 == dir2;
        }
	}
}
