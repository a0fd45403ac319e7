/*
 * Exposes localized user-interface text as static string properties, each reading one entry from a
 * single embedded resource set through a shared ResourceManager. The manager is built lazily on
 * first use and is then kept in a static field for the life of the process. It is built from a
 * base name returned by Strings.GetString and from this class's own assembly. Every property asks
 * Strings.GetString for its key on each read and passes the static culture override, so lookups
 * always reflect whatever Culture holds at the moment of the call. No text is cached here; any
 * caching is left to ResourceManager.
 */
using System;

namespace Resources {

    /// <summary>
    /// The debugger attribute makes the debugger step over these members by default, so stepping
    /// into a property that reads a label lands back in the caller rather than in this lookup code.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]  
    internal class UiStrings {
        /// <summary>
        /// Null until ResourceManager is first read; after that it holds the one manager every
        /// property uses, and nothing in this class resets it.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Null unless Culture has been assigned; a null value is passed straight to GetString,
        /// which then uses the current thread's UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal UiStrings() {
        }
        
        /// <summary>
        /// Hidden from some editor completion lists, but callers may still read it to look up keys
        /// that have no dedicated property here, using the same base name and assembly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // ReferenceEquals compares against null without invoking any user-defined equality
                // operator. There is no lock, so two threads that both see null here can each
                // build a manager; whichever assignment runs last is kept and the other instance
                // is dropped.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name comes from Strings.GetString and must match a resource
                    // embedded in the assembly that contains UiStrings. If it does not,
                    // construction still succeeds and the failure surfaces only when a property
                    // first calls GetString, as a MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(Strings.GetString(22486), typeof(UiStrings).Assembly);
                    // Assigning through a local means the field only ever points at a fully
                    // constructed manager.
                    resourceMan = temp;
                }
                // Once the field is set, later reads skip construction, and Strings.GetString is
                // not consulted again for the base name.
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Static and process-wide: setting it changes the language of every property read
        /// afterwards on every thread, not only on the caller's.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Returns exactly what was stored, including null; it does not report the culture
                // that lookups actually fall back to when the value is null.
                return resourceCulture;
            }
            set {
                // No validation is done: assigning null restores the default of following the
                // calling thread's CurrentUICulture. Example: after setting a fr-FR culture, a
                // lookup tries fr-FR resources, then fr, then the neutral set, and returns the
                // first entry found for the key.
                resourceCulture = value;
            }
        }

        /// <summary>
        /// Each getter follows the same pattern: Strings.GetString turns the integer into the
        /// resource key, and ResourceManager.GetString returns the entry for that key in the
        /// selected culture. If no resource set in the fallback chain has the key, it returns null,
        /// so callers displaying these values should allow for null.
        /// </summary>
        internal static string A_new_version_has_been_released__Press_the_OK_button_to_download_the_new_version {
            get {
                return ResourceManager.GetString(Strings.GetString(19475), resourceCulture);
            }
        }

        /// <summary>
        /// This is a separate lookup from the previous property; each returns whatever its own
        /// entry holds, even if the two texts are similar.
        /// </summary>
        internal static string A_new_version_has_been_released__Would_you_like_to_download_it_now__ {
            get {
                return ResourceManager.GetString(Strings.GetString(22557), resourceCulture);
            }
        }

        /// <summary>
        /// Like every getter here, it does not cache its result: the key is resolved and looked up
        /// again on each read, so a value a caller read before Culture changed is not updated
        /// afterwards.
        /// </summary>
        internal static string Add_Files_from_Subfolders__ {
            get {
                return ResourceManager.GetString(Strings.GetString(11767), resourceCulture);
            }
        }
        
        internal static string Album {
            get {
                return ResourceManager.GetString(Strings.GetString(10424), resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns only fixed text; this getter takes no arguments, so any error details must be
        /// added by the caller.
        /// </summary>
        internal static string An_error_occured__ {
            get {
                return ResourceManager.GetString(Strings.GetString(19694), resourceCulture);
            }
        }
        
        internal static string Are_you_sure_that_you_want_to_Save_Changes__ {
            get {
                return ResourceManager.GetString(Strings.GetString(13994), resourceCulture);
            }
        }
        
        internal static string Artist {
            get {
                return ResourceManager.GetString(Strings.GetString(13681), resourceCulture);
            }
        }
        
        internal static string Aspect {
            get {
                return ResourceManager.GetString(Strings.GetString(7356), resourceCulture);
            }
        }
        
        /// <summary>
        /// Audio_Bitrate__kbps_, Bitrate__kbps_, Bitrate__KB_s_ and Bitrate__kbytes_sec_ each read
        /// their own key, so changing one entry's text leaves the others untouched.
        /// </summary>
        internal static string Audio_Bitrate__kbps_ {
            get {
                return ResourceManager.GetString(Strings.GetString(7481), resourceCulture);
            }
        }
        
        /// <summary>
        /// Audio_Channels and Number_Of_Channels are separate lookups; which one a label uses
        /// depends on the caller, not on anything here.
        /// </summary>
        internal static string Audio_Channels {
            get {
                return ResourceManager.GetString(Strings.GetString(22695), resourceCulture);
            }
        }
        
        internal static string Audio_Codec {
            get {
                return ResourceManager.GetString(Strings.GetString(7425), resourceCulture);
            }
        }
        
        internal static string Audio_Format {
            get {
                return ResourceManager.GetString(Strings.GetString(7369), resourceCulture);
            }
        }
        
        internal static string Audio_Sampling_Rate__Hz_ {
            get {
                return ResourceManager.GetString(Strings.GetString(7549), resourceCulture);
            }
        }
        
        internal static string Audio_Stream_Info {
            get {
                return ResourceManager.GetString(Strings.GetString(6763), resourceCulture);
            }
        }
        
        internal static string Author {
            get {
                return ResourceManager.GetString(Strings.GetString(10377), resourceCulture);
            }
        }
        
        internal static string Bitrate__KB_s_ {
            get {
                return ResourceManager.GetString(Strings.GetString(14459), resourceCulture);
            }
        }
        
        internal static string Bitrate__kbps_ {
            get {
                return ResourceManager.GetString(Strings.GetString(7081), resourceCulture);
            }
        }
        
        internal static string Bitrate__kbytes_sec_ {
            get {
                return ResourceManager.GetString(Strings.GetString(7117), resourceCulture);
            }
        }
        
        internal static string Chapters {
            get {
                return ResourceManager.GetString(Strings.GetString(7856), resourceCulture);
            }
        }
        
        internal static string Clip_Info {
            get {
                return ResourceManager.GetString(Strings.GetString(6647), resourceCulture);
            }
        }
        
        internal static string Clip_Length__time_ {
            get {
                return ResourceManager.GetString(Strings.GetString(7736), resourceCulture);
            }
        }
        
        internal static string Comment {
            get {
                return ResourceManager.GetString(Strings.GetString(10409), resourceCulture);
            }
        }
        
        internal static string Conversion_Stopped__ {
            get {
                return ResourceManager.GetString(Strings.GetString(11847), resourceCulture);
            }
        }
        
        internal static string Convert {
            get {
                return ResourceManager.GetString(Strings.GetString(11832), resourceCulture);
            }
        }
        
        internal static string Copyright {
            get {
                return ResourceManager.GetString(Strings.GetString(10390), resourceCulture);
            }
        }
        
        internal static string Creation_Date {
            get {
                return ResourceManager.GetString(Strings.GetString(6550), resourceCulture);
            }
        }
        
        internal static string Date {
            get {
                return ResourceManager.GetString(Strings.GetString(13672), resourceCulture);
            }
        }
        
        internal static string Demuxer {
            get {
                return ResourceManager.GetString(Strings.GetString(6954), resourceCulture);
            }
        }
        
        /// <summary>
        /// Do_Nothing, Exit_Application, Hibernate, Lock_Workstation, Logoff, Restart, Shutdown and
        /// Sleep only return text. Nothing in this class performs any action, so the caller decides
        /// what a chosen label triggers.
        /// </summary>
        internal static string Do_Nothing {
            get {
                return ResourceManager.GetString(Strings.GetString(8274), resourceCulture);
            }
        }
        
        internal static string Download {
            get {
                return ResourceManager.GetString(Strings.GetString(2951), resourceCulture);
            }
        }
        
        internal static string Download_new_version__ {
            get {
                return ResourceManager.GetString(Strings.GetString(22724), resourceCulture);
            }
        }
        
        internal static string Duration {
            get {
                return ResourceManager.GetString(Strings.GetString(3831), resourceCulture);
            }
        }
        
        internal static string Encode_Mode {
            get {
                return ResourceManager.GetString(Strings.GetString(22769), resourceCulture);
            }
        }
        
        internal static string Error__Could_not_create_Directory {
            get {
                return ResourceManager.GetString(Strings.GetString(13185), resourceCulture);
            }
        }
        
        internal static string Error__Could_not_create_Output_Folder__ {
            get {
                return ResourceManager.GetString(Strings.GetString(11953), resourceCulture);
            }
        }
        
        internal static string Error__Could_not_send_Questionnaire__ {
            get {
                return ResourceManager.GetString(Strings.GetString(18940), resourceCulture);
            }
        }
        
        internal static string Exit_Application {
            get {
                return ResourceManager.GetString(Strings.GetString(8241), resourceCulture);
            }
        }
        
        internal static string Explore_Output_File {
            get {
                return ResourceManager.GetString(Strings.GetString(8295), resourceCulture);
            }
        }
        
        internal static string Extension {
            get {
                return ResourceManager.GetString(Strings.GetString(6437), resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns localized display text for this entry, not a bool. bool.Parse accepts only the
        /// invariant words, so parsing this value can fail in cultures where the translated text
        /// differs.
        /// </summary>
        internal static string False {
            get {
                return ResourceManager.GetString(Strings.GetString(7813), resourceCulture);
            }
        }
        
        internal static string File_Information {
            get {
                return ResourceManager.GetString(Strings.GetString(6373), resourceCulture);
            }
        }
        
        /// <summary>
        /// File_Size__KB_ and File_Size__MB_ only return label text; converting a byte count to the
        /// matching unit is the caller's job.
        /// </summary>
        internal static string File_Size__KB_ {
            get {
                return ResourceManager.GetString(Strings.GetString(6456), resourceCulture);
            }
        }
        
        internal static string File_Size__MB_ {
            get {
                return ResourceManager.GetString(Strings.GetString(6494), resourceCulture);
            }
        }
        
        internal static string Filename {
            get {
                return ResourceManager.GetString(Strings.GetString(6415), resourceCulture);
            }
        }
        
        internal static string Frames_per_Seconds__fps_ {
            get {
                return ResourceManager.GetString(Strings.GetString(7276), resourceCulture);
            }
        }
        
        internal static string Genre {
            get {
                return ResourceManager.GetString(Strings.GetString(13694), resourceCulture);
            }
        }
        
        internal static string Height {
            get {
                return ResourceManager.GetString(Strings.GetString(7238), resourceCulture);
            }
        }
        
        internal static string Hibernate {
            get {
                return ResourceManager.GetString(Strings.GetString(8161), resourceCulture);
            }
        }
        
        internal static string High_Quality {
            get {
                return ResourceManager.GetString(Strings.GetString(10684), resourceCulture);
            }
        }
        
        internal static string Keep_the_same_Metadata {
            get {
                return ResourceManager.GetString(Strings.GetString(22792), resourceCulture);
            }
        }
        
        internal static string Last_modified {
            get {
                return ResourceManager.GetString(Strings.GetString(6523), resourceCulture);
            }
        }
        
        internal static string Lock_Workstation {
            get {
                return ResourceManager.GetString(Strings.GetString(8193), resourceCulture);
            }
        }
        
        internal static string Logoff {
            get {
                return ResourceManager.GetString(Strings.GetString(8180), resourceCulture);
            }
        }
        
        internal static string Media_File_has_not_been_converted_yet__ {
            get {
                return ResourceManager.GetString(Strings.GetString(13888), resourceCulture);
            }
        }
        
        internal static string Number_Of_Channels {
            get {
                return ResourceManager.GetString(Strings.GetString(7623), resourceCulture);
            }
        }
        
        internal static string Operation_completed_successfully__ {
            get {
                return ResourceManager.GetString(Strings.GetString(13319), resourceCulture);
            }
        }
        
        internal static string Operation_completed_with_Errors__ {
            get {
                return ResourceManager.GetString(Strings.GetString(13252), resourceCulture);
            }
        }
        
        internal static string Other_Information {
            get {
                return ResourceManager.GetString(Strings.GetString(7701), resourceCulture);
            }
        }
        
        internal static string Output_Folder_does_not_yet_exist__ {
            get {
                return ResourceManager.GetString(Strings.GetString(13560), resourceCulture);
            }
        }
        
        internal static string Pause_Conversion {
            get {
                return ResourceManager.GetString(Strings.GetString(11901), resourceCulture);
            }
        }
        
        /// <summary>
        /// Validation messages such as this one carry no validation logic of their own; the check
        /// that decides when to show them lives with the caller.
        /// </summary>
        internal static string Please_a_Profile_Name__ {
            get {
                return ResourceManager.GetString(Strings.GetString(14112), resourceCulture);
            }
        }
        
        internal static string Please_add_at_least_one_File_to_Convert__ {
            get {
                return ResourceManager.GetString(Strings.GetString(12128), resourceCulture);
            }
        }
        
        internal static string Please_enter_a_Subfolder_Name__ {
            get {
                return ResourceManager.GetString(Strings.GetString(18243), resourceCulture);
            }
        }
        
        /// <summary>
        /// Please_enter_a_valid_Bitrate__ and Please_enter_a_valid_Sampling_Rate__ hold message
        /// text only, with no range or format rule attached; any limits are enforced wherever the
        /// entered value is checked.
        /// </summary>
        internal static string Please_enter_a_valid_Bitrate__ {
            get {
                return ResourceManager.GetString(Strings.GetString(14169), resourceCulture);
            }
        }
        
        internal static string Please_enter_a_valid_Sampling_Rate__ {
            get {
                return ResourceManager.GetString(Strings.GetString(14230), resourceCulture);
            }
        }
        
        internal static string Please_enter_a_valid_Subfolder_Name__ {
            get {
                return ResourceManager.GetString(Strings.GetString(18306), resourceCulture);
            }
        }
        
        internal static string Please_enter_a_valid_value_for_Volume_Control__ {
            get {
                return ResourceManager.GetString(Strings.GetString(14303), resourceCulture);
            }
        }
        
        internal static string Please_fill_out_the_Questionnaire__ {
            get {
                return ResourceManager.GetString(Strings.GetString(18595), resourceCulture);
            }
        }
        
        internal static string Please_select_a_file__ {
            get {
                return ResourceManager.GetString(Strings.GetString(13515), resourceCulture);
            }
        }
        
        internal static string Please_specify_a_valid_Output_Folder__ {
            get {
                return ResourceManager.GetString(Strings.GetString(12051), resourceCulture);
            }
        }
        
        internal static string Please_specify_another_option_as_the_Output_Folder__ {
            get {
                return ResourceManager.GetString(Strings.GetString(13410), resourceCulture);
            }
        }
        
        internal static string Remove_PDF_Password {
            get {
                return ResourceManager.GetString(Strings.GetString(22837), resourceCulture);
            }
        }
        
        internal static string Restart {
            get {
                return ResourceManager.GetString(Strings.GetString(8226), resourceCulture);
            }
        }
        
        internal static string Resume {
            get {
                return ResourceManager.GetString(Strings.GetString(11888), resourceCulture);
            }
        }
        
        internal static string Same_as_Input_File {
            get {
                return ResourceManager.GetString(Strings.GetString(7873), resourceCulture);
            }
        }
        
        /// <summary>
        /// Sampling_Rate__Hz_ and Audio_Sampling_Rate__Hz_ are independent entries read through
        /// different keys, so they can be translated or reworded separately.
        /// </summary>
        internal static string Sampling_Rate__Hz_ {
            get {
                return ResourceManager.GetString(Strings.GetString(14488), resourceCulture);
            }
        }
        
        internal static string Seekable {
            get {
                return ResourceManager.GetString(Strings.GetString(7796), resourceCulture);
            }
        }
        
        internal static string Segment {
            get {
                return ResourceManager.GetString(Strings.GetString(3804), resourceCulture);
            }
        }
        
        internal static string Shutdown {
            get {
                return ResourceManager.GetString(Strings.GetString(8133), resourceCulture);
            }
        }
        
        internal static string Sleep {
            get {
                return ResourceManager.GetString(Strings.GetString(8150), resourceCulture);
            }
        }
        
        internal static string Subfolder {
            get {
                return ResourceManager.GetString(Strings.GetString(11934), resourceCulture);
            }
        }
        
        internal static string Subfolder_of_Input_File {
            get {
                return ResourceManager.GetString(Strings.GetString(7910), resourceCulture);
            }
        }
        
        internal static string This_is_the_latest_version__ {
            get {
                return ResourceManager.GetString(Strings.GetString(19637), resourceCulture);
            }
        }
        
        internal static string Timestamp {
            get {
                return ResourceManager.GetString(Strings.GetString(10358), resourceCulture);
            }
        }
        
        internal static string Title {
            get {
                return ResourceManager.GetString(Strings.GetString(10347), resourceCulture);
            }
        }
        
        internal static string Total_Duration {
            get {
                return ResourceManager.GetString(Strings.GetString(3851), resourceCulture);
            }
        }
        
        internal static string Track {
            get {
                return ResourceManager.GetString(Strings.GetString(10435), resourceCulture);
            }
        }
        
        /// <summary>
        /// Like False, this is text for display rather than a boolean value; the two are
        /// independent keys and may be translated differently.
        /// </summary>
        internal static string True {
            get {
                return ResourceManager.GetString(Strings.GetString(7824), resourceCulture);
            }
        }
        
        /// <summary>
        /// A caller that falls back to this entry should note that it can be null too if its key is
        /// absent, so a last-resort display path still needs a null check.
        /// </summary>
        internal static string Unspecified_Error {
            get {
                return ResourceManager.GetString(Strings.GetString(2971), resourceCulture);
            }
        }
        
        internal static string Unsupported_Audio_File {
            get {
                return ResourceManager.GetString(Strings.GetString(11258), resourceCulture);
            }
        }
        
        internal static string VBR_Quality {
            get {
                return ResourceManager.GetString(Strings.GetString(22876), resourceCulture);
            }
        }
        
        internal static string Video_Codec {
            get {
                return ResourceManager.GetString(Strings.GetString(7025), resourceCulture);
            }
        }
        
        internal static string Video_Format {
            get {
                return ResourceManager.GetString(Strings.GetString(6969), resourceCulture);
            }
        }
        
        internal static string Video_Stream_Info {
            get {
                return ResourceManager.GetString(Strings.GetString(6697), resourceCulture);
            }
        }
        
        /// <summary>
        /// Volume_Control and Please_enter_a_valid_value_for_Volume_Control__ are separate entries;
        /// the message is not built from the label, so changing one does not change the other.
        /// </summary>
        internal static string Volume_Control {
            get {
                return ResourceManager.GetString(Strings.GetString(14525), resourceCulture);
            }
        }
        
        internal static string Width {
            get {
                return ResourceManager.GetString(Strings.GetString(7196), resourceCulture);
            }
        }
        
        /// <summary>
        /// The last entry uses the same lookup as all the others. Adding a new text means adding a
        /// resource entry whose key matches what its getter passes, then writing a getter in this
        /// same pattern, or reading the key through ResourceManager directly.
        /// </summary>
        internal static string Would_you_like_to_also_add_Files_from_Subfolders__ {
            get {
                return ResourceManager.GetString(Strings.GetString(11666), resourceCulture);
            }
        }
    }
}
