namespace Resources
{
    using System.IO;
    using FreeFLACToMP3Converter4dots;

    /// <summary>
    /// Makes the folders the program writes to, and sets the output folder choice.
    /// </summary>
    internal class DirectoryCreator
    {
        /// <summary>
        /// Makes the data folder, where the profiles and the column layout are kept.
        /// </summary>
        internal static void CreateDirectories()
        {
            EnsureDirectory(AppEnvironment.AppDataFolder);
        }

        /// <summary>
        /// Makes one folder if it is missing. Only a full path is a folder: the output choices
        /// that are not, such as the 'same as input' text, make none.
        /// </summary>
        internal static void EnsureDirectory(string path)
        {
            if (Path.IsPathRooted(path) && !Directory.Exists(path))
                Directory.CreateDirectory(path);
        }

        /// <summary>
        /// Adds an output choice, such as a subfolder of the input file, to the main window's list
        /// and selects it.
        /// </summary>
        internal static void Create(string outputChoice)
        {
            frmMain.Instance.cmbOutputDir.SelectedIndex = frmMain.Instance.cmbOutputDir.Items.Add(outputChoice);
        }
    }
}
