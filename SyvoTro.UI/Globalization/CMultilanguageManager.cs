using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace SyvoTro.UI.Globalization
{
    /// <summary>
    /// Gives the texts of a program in the chosen language, from the .resx resources of its assembly.
    /// </summary>
    public class CMultilanguageManager
    {
        private ResourceManager _objResources;
        private string _strLanguage;

        /// <summary>
        /// Creates a manager for the resources of the given base name in the form's assembly.
        /// </summary>
        /// <param name="strResourceBaseName">Base name of the resources, e.g. "Program.language"</param>
        /// <param name="objForm">Form whose assembly holds the resources</param>
        public CMultilanguageManager(string strResourceBaseName, Form objForm)
        {
            _objResources = new ResourceManager(strResourceBaseName, objForm.GetType().Assembly);
            _strLanguage = DefaultLanguage;
        }

        /// <summary>
        /// Gets the culture name of the neutral resources (English).
        /// </summary>
        public string DefaultLanguage
        {
            get { return "en-US"; }
        }

        /// <summary>
        /// Gets or sets the culture name of the texts ("en-US", "es-ES", "it-IT", ...).
        /// </summary>
        public string Language
        {
            get { return _strLanguage; }
            set { _strLanguage = value; }
        }

        /// <summary>
        /// Gets the text of a key in the current language, or in English when that language lacks it.
        /// </summary>
        /// <param name="strKey">Resource key</param>
        /// <returns>The text, or null for an unknown key</returns>
        public string GetText(string strKey)
        {
            return _objResources.GetString(strKey, CultureInfo.GetCultureInfo(_strLanguage));
        }
    }
}
