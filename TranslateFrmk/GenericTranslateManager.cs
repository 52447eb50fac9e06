using System.Resources;

namespace TranslateFrmk
{
    /// <summary>
    /// Gives the translated text of a key, read from the translation table of this assembly
    /// (Translations.resx); a culture's table can stand beside it as a satellite assembly.
    /// </summary>
    public class GenericTranslateManager
    {
        private static readonly GenericTranslateManager instance = new GenericTranslateManager();

        private readonly ResourceManager translations =
            new ResourceManager("TranslateFrmk.Translations", typeof(GenericTranslateManager).Assembly);

        private GenericTranslateManager()
        {
        }

        /// <summary>
        /// The one instance of the manager.
        /// </summary>
        public static GenericTranslateManager Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Returns the one instance of the manager.
        /// </summary>
        public static GenericTranslateManager GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// Returns the text of a key in the current UI culture.
        /// </summary>
        /// <param name="key">Translation key, such as IDS_DS_012.</param>
        /// <returns>Returns the text, or string.Empty for a key the table lacks.</returns>
        public string getValueByKey(string key)
        {
            return translations.GetString(key) ?? string.Empty;
        }
    }
}
