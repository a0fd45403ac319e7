/*
 * Keeps the converter's shared state in public static fields: strings read once from
 * Strings.GetString by numeric key, folders, file lists, status flags and index fields. Its
 * helpers need no instance. MakeRelativePath builds relative paths, and ShowMessage and ShowError
 * write to the console in ConsoleMode and show message boxes otherwise. IsSupportedFile checks
 * extensions against SupportedExtensions, Is64BitProcess caches its answer in PlatformCache, and
 * CheckForUpdates compares downloaded text with LatestVersion. Static initializers run in
 * declaration order, so SupportedExtensions is set before OpenFilter reads it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FreeFLACToMP3Converter4dots;

namespace Resources
{
    class AppEnvironment
    {
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, Int32 wMsg, Int32 wParam, Int32 lParam);
        [DllImport("user32.dll")]
        public static extern bool LockWindowUpdate(IntPtr hWnd);

        public static Color AccentColor = Color.FromArgb(52, 89, 152);
        /// <summary>
        /// These values are fetched once, when the class is first used, and are not refreshed
        /// afterwards.
        /// </summary>
        public static string AppTitle = Strings.GetString(19731);
        public static string LatestVersion = Strings.GetString(19822);
        public static string UpdatePageUrl = Strings.GetString(1319);
        public static string DonateUrl = Strings.GetString(19879);
        public static string SupportedExtensions = Strings.GetString(19926);
        public static string ProgramFolderName = Strings.GetString(19937);
        public static string HomePageUrl = Strings.GetString(20075);

        // The open dialog's filter: the files whose extensions SupportedExtensions lists, each
        // as "[" and the extension, then all files.
        public static string OpenFilter = Localizer.Translate("Audio Files") + "|"
            + string.Join(";", Regex.Matches(SupportedExtensions, @"\[\.(\w+)").Cast<Match>().Select(m => "*." + m.Groups[1].Value))
            + "|" + Localizer.Translate("All Files") + "|*.*";

        public static FormatSetting FormatSettings = new FormatSetting();

        /// <summary>
        /// The two parts are joined by plain concatenation, not Path.Combine, so any separator
        /// between them must come from the string that is appended.
        /// </summary>
        public static string AppDataFolder =
                   Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + Strings.GetString(20194);

        public static string OutputFolder = "";
        public static string TempFolder = Strings.GetString(20245);

        public static string[] InputFiles = null;

        public static bool ConsoleMode = false;
        public static bool IsConverting = false;
        public static bool IsCancelled = false;
        public static bool IsPaused = false;
        public static bool IsInitialized = false;
        public static bool IsDirty = false;

        /// <summary>
        /// Every index field starts at -1, which lies outside any list position, so 0 still means
        /// the first item.
        /// </summary>
        public static int CurrentFileIndex = -1;
        public static int LastSelectedIndex = -1;
        public static int FirstVisibleIndex = -1;
        public static int FocusedIndex = -1;
        public static int ProgressIndex = -1;
        public static int ErrorIndex = -1;
        public static int PendingIndex = -1;
        public static int SourceIndex = -1;
        public static int TargetIndex = -1;

        public static string LastInputPath = "";
        public static string LastOutputPath = "";
        public static string StatusText = "";
        public static string ErrorText = "";
        public static string ArgumentsText = "";
        public static string CommandLine = "";
        public static string SearchText = "";
        public static string TitleText = "";
        public static string FilterText = "";
        public static string NameFilter = "";
        public static string ExtensionText = "";
        public static string LastMessage = "";

        public static int PreviousIndex = -1;
        public static int NextIndex = -1;

        public static bool IsUpdateAvailable = false;

        public static List<string> InputFileList = new List<string>();
        public static List<string> OutputFileList = new List<string>();
        public static List<string> SkippedFileList = new List<string>();
        public static List<string> FailedFileList = new List<string>();

        /// <summary>
        /// Built the same way as AppDataFolder, by concatenating the suffix string onto the
        /// application data folder.
        /// </summary>
        public static string LogFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + Strings.GetString(20312);
        public static string LogFileName = Strings.GetString(20367);
        public static string SettingsFileName = Strings.GetString(20845);
        public static string UpdateFileName = Strings.GetString(21067);

        public static bool IsLogEnabled = false;
        public static bool IsVerbose = false;
        public static bool IsSilent = false;

        /// <summary>
        /// Written only by Is64BitProcess: -1 until the first read, then 1 for a 64-bit process and
        /// 0 otherwise.
        /// </summary>
        public static int PlatformCache = -1;

        /// <summary>
        /// Both paths are trimmed of outer separators and split on Path.DirectorySeparatorChar
        /// only. The leading parts that match, ignoring case, are counted. The result has one
        /// GetString(11532) part for each remaining part of fromPath, followed by the remaining
        /// parts of toPath.
        /// </summary>
        public static string MakeRelativePath(string fromPath, string toPath)
        {
            string[] fromParts = fromPath.Trim(Path.DirectorySeparatorChar).Split(Path.DirectorySeparatorChar);
            string[] toParts = toPath.Trim(Path.DirectorySeparatorChar).Split(Path.DirectorySeparatorChar);

            int common = 0;
            // Compares part by part, ToLower on both sides, and stops at the first mismatch or at
            // the end of the shorter path.
            for (int i = 0; i < Math.Min(fromParts.Length, toParts.Length); i++)
            {
                if (!fromParts[i].ToLower().Equals(toParts[i].ToLower()))
                {
                    break;
                }
                common++;
            }

            // No shared first part, for example two different drives, leaves no relative route, so
            // toPath is returned as given and is not trimmed.
            if (common == 0)
            {
                return toPath;
            }

            // Example: fromPath C:\a\b and toPath C:\a\c\d split into [C:,a,b] and [C:,a,c,d],
            // giving common = 2. One step up for b is then followed by \c\d.
            string relative = string.Empty;
            for (int i = common; i < fromParts.Length; i++)
            {
                if (i > common)
                {
                    relative += Path.DirectorySeparatorChar;
                }
                relative += Strings.GetString(11532);
            }

            // fromPath is entirely shared, for example from C:\a to C:\a\b. No step up is written,
            // so GetString(55) starts the path, giving GetString(55) + \b, or GetString(55) alone
            // when the paths are equal.
            if (relative.Length == 0)
            {
                relative = Strings.GetString(55);
            }

            // Each remaining target part is prefixed with a separator, so the start string never
            // needs a trailing one.
            for (int i = common; i < toParts.Length; i++)
            {
                relative += Path.DirectorySeparatorChar;
                relative += toParts[i];
            }

            return relative;
        }

        public static void ShowMessage(string msg)
        {
            if (ConsoleMode)
            {
                Console.WriteLine(Localizer.Translate(msg));
            }
            else
            {
                MessageBox.Show(Localizer.Translate(msg));
            }
        }

        /// <summary>
        /// Always shows a message box, even in ConsoleMode. Button2 of YesNo is No, so pressing
        /// Enter answers No.
        /// </summary>
        public static DialogResult AskYesNo(string msg, string caption)
        {

            
                return MessageBox.Show(Localizer.Translate(msg), Localizer.Translate(caption), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);          
        }

        /// <summary>
        /// Same as AskYesNo, except Yes is the default button.
        /// </summary>
        public static DialogResult AskYesNoDefaultYes(string msg, string caption)
        {


            return MessageBox.Show(Localizer.Translate(msg), Localizer.Translate(caption), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }



        /// <summary>
        /// Goes through ShowError(string, Exception), so the text becomes "ERROR&gt;" followed by
        /// the exception message.
        /// </summary>
        public static void ShowError(Exception ee)
        {
            ShowError("ERROR", ee);
        }

        /// <summary>
        /// Unlike ShowMessage, the text is not passed through Localizer. In ConsoleMode it is
        /// printed with an "ERROR&gt;" prefix and no box is shown.
        /// </summary>
        public static void ShowError(string msg)
        {
            if (ConsoleMode)
            {
                Console.WriteLine("ERROR>" + msg);
                return;
            }
            MessageBox.Show(msg, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// The caller's text and the exception message are joined with "&gt;", for example
        /// "Save&gt;Access denied".
        /// </summary>
        public static void ShowError(string msg, Exception ee)
        {
            ShowError(msg + ">" + ee.Message);
        }

        public static void ShowError(string msg, string ee)
        {
            ShowError(msg + ">" + ee);
        }

        /// <summary>
        /// Matches the EventHandler signature, so it can be attached wherever a handler is required
        /// but nothing should happen.
        /// </summary>
        public static void DoNothing(object o, EventArgs e) { }

        public static bool IsSupportedFile(string mediaFile) {
            // A null name fails at ToLower, and an invalid path fails in the FileInfo constructor.
            // Both exceptions land in the catch and return false.
            try {
                // Lowercasing makes ".FLAC" and ".flac" the same before the extension is searched
                // for in SupportedExtensions.
                mediaFile = mediaFile.ToLower();
                FileInfo f = new FileInfo(mediaFile);
                // A name with no extension is rejected. Otherwise this is a plain substring search
                // of SupportedExtensions.
                if (f.Extension != string.Empty && !(SupportedExtensions.IndexOf(f.Extension) < 0))
                {
                    return true;
                }

            } catch {
                return false;
            }

            return false;
        }

       

        /// <summary>
        /// A pointer is 8 bytes only in a 64-bit process. The first read stores the answer in
        /// PlatformCache, and later reads return the cached value.
        /// </summary>
        public static bool Is64BitProcess
        {
            get
            {
                if (AppEnvironment.PlatformCache == -1)
                {
                    if (Marshal.SizeOf(typeof(IntPtr)) == 8)
                    {
                        AppEnvironment.PlatformCache = 1;
                        return true;
                    }
                    else
                    {
                        AppEnvironment.PlatformCache = 0;
                        return false;
                    }
                }
                else if (AppEnvironment.PlatformCache == 1)
                {
                    return true;
                }
                else if (AppEnvironment.PlatformCache == 0)
                {
                    return false;
                }
                else return false;
            }
        }

        /// <summary>
        /// Any failure, whether in the connection or in reading, returns the literal "ERROR"
        /// instead of throwing, and callers test for that text. An empty response comes back as an
        /// empty string.
        /// </summary>
        public static string DownloadString(string uri) {
            try {
                WebClient client = new WebClient();
                Stream stream = client.OpenRead(uri);
                StreamReader sr = new StreamReader(stream);
                string html = sr.ReadToEnd();
                stream.Close();
                sr.Close();
                return html;
            }
            catch (Exception)
            {
                return "ERROR";
            }
        
        }


        /// <summary>
        /// Downloads from the address in GetString(19385) and scans it line by line. A line counts
        /// when LatestVersion starts with the text before its marker. A differing rebuilt version
        /// shows GetString(19475) and opens UpdatePageUrl, and a matching one shows
        /// GetString(19637). Each matching line shows its own message. When no line matches, or the
        /// download failed or was empty, GetString(19694) is shown.
        /// </summary>
        public static void CheckForUpdates() {
            string html = DownloadString(Strings.GetString(19385));
            if (html != "ERROR" && html != string.Empty) {


                StringReader sr = new StringReader(html);
                string line;
                bool foundnew = false;
                while ((line = sr.ReadLine()) != null)
                {
                    // Each line is split at Strings.GetString(6833): prefix is the text before it,
                    // and div is the text after the following character. A line without it is
                    // passed over.
                    int idx = line.IndexOf(Strings.GetString(6833));
                    if (idx < 0)
                        continue;
                    string prefix = line.Substring(0, idx);
                    string div = line.Substring(idx + 1, line.Length - idx - 1);
                    // The rebuilt version puts GetString(19470) in place of the split point, so it
                    // can be compared whole with LatestVersion.
                    string newrel = prefix + Strings.GetString(19470) + div;
                    // A marker at the start of a line gives an empty prefix, which every
                    // LatestVersion starts with.
                    if (LatestVersion.StartsWith(prefix))
                    {
                        if (newrel != LatestVersion)
                        {
                            foundnew = true;
                            ShowMessage(Strings.GetString(19475));
                            // UpdatePageUrl is handed to Process.Start, so the system opens it
                            // with whatever is registered for that kind of address.
                            Process.Start(UpdatePageUrl);

                        }
                        else if (LatestVersion.StartsWith(prefix))
                        {
                            foundnew = true;
                            ShowMessage(Strings.GetString(19637));

                        }
                    }

                }

                // Still false here only when no line passed the prefix check.
                if (!foundnew)
                {
                    ShowMessage(Strings.GetString(19694));
                }

            } else{
                ShowMessage(Strings.GetString(19694));
            }
        }
    }
}
