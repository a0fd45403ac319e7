/*
 * These lists are filled once, when the type is first used. Nothing in the class changes them
 * after that.
 */
namespace FreeFLACToMP3Converter4dots
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using Resources;

    /// <summary>
    /// The languages the language menu offers: one for each flag that FlagResources holds, with
    /// its culture code, its name and its flag, at the same index in each list.
    /// </summary>
    public class frmLanguage
    {
        /// <summary>
        /// Order matters: entry i must match flag i in LangImg, so a new code needs its flag
        /// inserted at the same position. Both lists hold 38 entries.
        /// </summary>
        public static List<string> LangCodes = new List<string>(new string[] {
            "be", "zh-CN", "hr", "cs", "da", "et", "fi", "fr", "ka", "de", "en", "el", "hu", "is", "hi", "id", "fa",
            "he", "it", "ja", "lv", "lt", "nl", "nb-NO", "pl", "pt", "ro", "ru", "ar", "sk", "sl", "ko", "es", "sv",
            "th", "tr", "uk", "vi" });

        /// <summary>
        /// This list is built from LangCodes during static initialization, and static fields
        /// initialize in textual order. LangCodes must therefore stay declared above this line, or
        /// ConvertAll would run on a null list. An unknown code makes the CultureInfo constructor
        /// throw, which fails initialization of the whole type.
        /// </summary>
        public static List<string> LangDesc = LangCodes.ConvertAll(code => new CultureInfo(code).NativeName);

        public static List<Image> LangImg = new List<Image>(new Image[] {
            FlagResources.flag_belarus, FlagResources.flag_china, FlagResources.flag_croatia,
            FlagResources.flag_czech_republic, FlagResources.flag_denmark, FlagResources.flag_estonia,
            FlagResources.flag_finland, FlagResources.flag_france, FlagResources.flag_georgia,
            FlagResources.flag_germany, FlagResources.flag_great_britain, FlagResources.flag_greece,
            FlagResources.flag_hungary, FlagResources.flag_iceland, FlagResources.flag_india,
            FlagResources.flag_indonesia, FlagResources.flag_iran, FlagResources.flag_israel,
            FlagResources.flag_italy, FlagResources.flag_japan, FlagResources.flag_latvia,
            FlagResources.flag_lithuania, FlagResources.flag_netherlands, FlagResources.flag_norway,
            FlagResources.flag_poland, FlagResources.flag_portugal, FlagResources.flag_romania,
            FlagResources.flag_russia, FlagResources.flag_saudi_arabia, FlagResources.flag_slovakia,
            FlagResources.flag_slovenia, FlagResources.flag_south_korea, FlagResources.flag_spain,
            FlagResources.flag_sweden, FlagResources.flag_thailand, FlagResources.flag_turkey,
            FlagResources.flag_ukraine, FlagResources.flag_vietnam });
    }
}
