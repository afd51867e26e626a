/*
 * Builds the program's file-system paths: the folder holding the running assembly, and a per-user
 * work folder with two subfolders derived from it. Every property computes its path anew on each
 * read, and none creates a directory.
 */
using System;

namespace QuaroRo.Classes
{
    public class Folders
    {
        public static string InstallFolder
        {
            get
            {
                // Location is the full path of the loaded assembly file, so its directory name is
                // the install folder.
                string filename = System.Reflection.Assembly.GetExecutingAssembly().Location;
                return System.IO.Path.GetDirectoryName(filename);
            }
        }

        /// <summary>
        /// Per-user path under LocalApplicationData\QuaroRo\&lt;ProductName&gt;; it is recomputed
        /// on every read and never created here.
        /// </summary>
        public static string WorkFolder
        {
            get
            {
                string root = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "QuaroRo");
                return System.IO.Path.Combine(root, System.Windows.Forms.Application.ProductName);
            }
        }

        public static string GoogleEarthWorkFolder
        {
            get { return System.IO.Path.Combine(WorkFolder, "GoogleEarth"); }
        }

        public static string PosLogNmeaConvertResultFolder
        {
            get { return System.IO.Path.Combine(WorkFolder, "PosLogNmeaConvertResult"); }
        }
    }
}
