using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Data;
using Resources;

namespace FreeFLACToMP3Converter4dots
{
    public partial class frmMain : CustomForm
    {
        /// <summary>
        /// Saves each dgFiles column's name and visibility to DG_Layout\frmMain.xml in the data
        /// folder, with the schema included so that LoadColumnVisibility reads them back typed.
        /// </summary>
        private void SaveGridColumns()
        {
#region DGLayout
            //Create Virtual table with one entry for each column defined
            DataTable dataTable = new DataTable("DataTable");
            // The Caption column holds the grid column's Name, not its header text.
            dataTable.Columns.Add("Caption");
            DataColumn visable = dataTable.Columns.Add("Visable", typeof(bool));

            //Populate with column information from the form
            for (int i = 0; i < dgFiles.Columns.Count; i++)
            {
                DataRow dr = dataTable.NewRow();
                dr["Caption"] = dgFiles.Columns[i].Name;
                // Visible.ToString() gives "True" or "False", and the bool column converts that
                // back to a bool when it is assigned.
                dr["Visable"] = dgFiles.Columns[i].Visible.ToString();
                dataTable.Rows.Add(dr);
            }

            //create the Settings folder if it does not exist.
            if (!Directory.Exists(AppEnvironment.AppDataFolder))
            {
                Directory.CreateDirectory(AppEnvironment.AppDataFolder);
            }

            //create the Settings\DG_Layout folder if it does not exist.
            if (!Directory.Exists(AppEnvironment.AppDataFolder + @"\DG_Layout"))
            {
                // The Settings folder is created first, so this subfolder has a parent and the XML
                // write below has a target.
                Directory.CreateDirectory(AppEnvironment.AppDataFolder + @"\DG_Layout");
            }

            //Write Table to XML File
            dataTable.WriteXml(AppEnvironment.AppDataFolder + @"\DG_Layout\frmMain.xml", XmlWriteMode.WriteSchema);
#endregion
        }

        /// <summary>
        /// Writes five fixed preset rows to the profile file, profile.xml, that LoadProfiles reads,
        /// together with the schema.
        /// </summary>
        private void SaveEncoderPresets()
        {
            DataTable dataTable = new DataTable("DataTable");

            // Column names come from Strings.Get, so they also become the XML element names, and
            // reading the file needs the same strings.
            dataTable.Columns.Add(Strings.Get(10180));
            dataTable.Columns.Add(Strings.Get(10203));
            dataTable.Columns.Add(Strings.Get(10218));
            dataTable.Columns.Add(Strings.Get(10243));
            dataTable.Columns.Add(Strings.Get(10270));
            dataTable.Columns.Add(Strings.Get(10297));
            dataTable.Columns.Add(Strings.Get(10308), typeof(bool));
            dataTable.Columns.Add(Strings.Get(10347));
            dataTable.Columns.Add(Strings.Get(10358));
            dataTable.Columns.Add(Strings.Get(10377));
            dataTable.Columns.Add(Strings.Get(10390));
            dataTable.Columns.Add(Strings.Get(10409));
            dataTable.Columns.Add(Strings.Get(10424));
            dataTable.Columns.Add(Strings.Get(10435));
            dataTable.Columns.Add(Strings.Get(10446));
            dataTable.Columns.Add(Strings.Get(10455), typeof(bool));
            dataTable.Columns.Add(Strings.Get(10466));
            dataTable.Columns.Add(Strings.Get(10487));

            // Each row holds four values in order: index 0 goes to column 10180, index 1 to 10203,
            // index 2 to 10218 and index 3 to 10297.
            string[,] presets =
            {
                { Strings.Get(10508), Strings.Get(3050), Strings.Get(3006), Strings.Get(10539) },
                { Strings.Get(10649), Strings.Get(3059), Strings.Get(3006), Strings.Get(10539) },
                { Strings.Get(10684), Strings.Get(3086), Strings.Get(3017), Strings.Get(10709) },
                { Strings.Get(10762), Strings.Get(3102), Strings.Get(3028), Strings.Get(10791) },
                { Strings.Get(10846), Strings.Get(3109), Strings.Get(3039), Strings.Get(10869) }
            };

            //Add one row for each preset
            for (int i = 0; i < presets.GetLength(0); i++)
            {
                // Columns 10243 and 10270 get the same value in every preset, and only the four
                // array values differ.
                DataRow dr = dataTable.NewRow();
                dr[Strings.Get(10180)] = presets[i, 0];
                dr[Strings.Get(10203)] = presets[i, 1];
                dr[Strings.Get(10218)] = presets[i, 2];
                dr[Strings.Get(10243)] = Strings.Get(3116);
                dr[Strings.Get(10270)] = Strings.Get(3219);
                dr[Strings.Get(10297)] = presets[i, 3];
                dr[Strings.Get(10308)] = true;
                dr[Strings.Get(10596)] = true;
                dr[Strings.Get(10607)] = Strings.Get(3313);
                dr[Strings.Get(10628)] = Strings.Get(3345);
                // These columns are set to empty strings rather than left as DBNull, so WriteXml
                // writes them as empty elements instead of leaving them out.
                dr[Strings.Get(10347)] = "";
                dr[Strings.Get(10358)] = "";
                dr[Strings.Get(10377)] = "";
                dr[Strings.Get(10390)] = "";
                dr[Strings.Get(10409)] = "";
                dr[Strings.Get(10424)] = "";
                dr[Strings.Get(10435)] = "";
                dr[Strings.Get(10446)] = "";
                dataTable.Rows.Add(dr);
            }

            //create the Settings folder if it does not exist.
            if (!Directory.Exists(AppEnvironment.AppDataFolder))
            {
                // Creating the parent folder first keeps the order the same as in SaveGridColumns.
                Directory.CreateDirectory(AppEnvironment.AppDataFolder);
            }

            //create the Settings\DG_Layout folder if it does not exist.
            if (!Directory.Exists(AppEnvironment.AppDataFolder + @"\DG_Layout"))
            {
                Directory.CreateDirectory(AppEnvironment.AppDataFolder + @"\DG_Layout");
            }

            //Write Table to XML File
            dataTable.WriteXml(AppEnvironment.AppDataFolder + "\\profile.xml", XmlWriteMode.WriteSchema);
        }
    }
}
