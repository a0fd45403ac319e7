namespace Resources
{
    using System.Resources;

    /// <summary>
    /// Texts in the current language, read from UiStrings' resources.
    /// </summary>
    internal class Localizer
    {
        /// <summary>
        /// Gives the text for the current language, and the text itself where the resources hold
        /// none for it, as when they are not in the assembly.
        /// </summary>
        internal static string Translate(string text)
        {
            try
            {
                string translated = UiStrings.ResourceManager.GetString(text, UiStrings.Culture);
                return translated != null ? translated : text;
            }
            catch (MissingManifestResourceException)
            {
                return text;
            }
        }

        /// <summary>
        /// Reads a text by its key, as Translate does.
        /// </summary>
        internal static string ReadString(string key)
        {
            return Translate(key);
        }
    }
}
