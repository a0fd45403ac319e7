namespace Resources
{
    using System.Globalization;
    using System.Threading;
    using FreeFLACToMP3Converter4dots.Properties;

    /// <summary>
    /// Applies the language saved in the settings.
    /// </summary>
    internal class Localization
    {
        /// <summary>
        /// Sets the UI culture, and UiStrings' culture, from Settings.Default.Language, so that
        /// texts read after it are in that language.
        /// </summary>
        internal static void ApplyLanguage()
        {
            CultureInfo culture = new CultureInfo(Settings.Default.Language);
            Thread.CurrentThread.CurrentUICulture = culture;
            UiStrings.Culture = culture;
        }
    }
}
