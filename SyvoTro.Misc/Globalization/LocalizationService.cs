using System;
using System.Text;
using System.Collections.Generic;
using System.Globalization;

namespace SyvoTro.Misc.Globalization
{
    /// <summary>
    /// Store and manages localization.
    /// </summary>
    public class LocalizationService
    {
        /// <summary>
        /// Created lazily by Instance and shared by every static member. Objects built with the
        /// public constructor are separate, and the static members never see them.
        /// </summary>
        private static LocalizationService _instance;

        /// <summary>
        /// Current culture used for localization.
        /// </summary>
        private CultureInfo _currentCulture;

        /// <summary>
        /// Fallback culture.
        /// </summary>
        private CultureInfo _fallbackCulture;

        /// <summary>
        /// Available localization dictionaries.
        /// </summary>
        private Dictionary<CultureInfo, ILanguageDictionary> _dictionaries;

        private static LocalizationService Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new LocalizationService();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Gets and sets the current <see cref="System.Globalization.CultureInfo"/> used for localization.
        /// </summary>
        public static CultureInfo CurrentCulture
        {
            get { return Instance._currentCulture; }
            set
            {
                // A null value is ignored. Once a culture has been set, it can never be cleared
                // back to null.
                if (value == null)
                {
                    return;
                }
                Instance._currentCulture = value;
            }
        }

        /// <summary>
        /// Gets and sets the fallback <see cref="CultureInfo"/>.
        /// </summary>
        public static CultureInfo FallbackCulture
        {
            get { return Instance._fallbackCulture; }
            set
            {
                if (value == null)
                {
                    return;
                }
                Instance._fallbackCulture = value;
            }
        }

        public LocalizationService()
        {
            _dictionaries = new Dictionary<CultureInfo, ILanguageDictionary>();
        }

        /// <summary>
        /// Adds a new language dictionary
        /// </summary>
        /// <param name="newDictionary">Dictionary to add</param>
        public static void AddDictionary(ILanguageDictionary newDictionary)
        {
            // A null dictionary is ignored rather than rejected.
            if (newDictionary == null)
            {
                return;
            }
            // The old entry is removed first because Dictionary.Add throws on a duplicate key. The
            // last dictionary added for a culture wins.
            if (Instance._dictionaries.ContainsKey(newDictionary.Culture))
            {
                RemoveDictionary(newDictionary.Culture);
            }
            Instance._dictionaries.Add(newDictionary.Culture, newDictionary);
        }

        /// <summary>
        /// Removes a language dictionary
        /// </summary>
        /// <param name="culture"></param>
        public static void RemoveDictionary(CultureInfo culture)
        {
            // Removing a culture that is not registered does nothing. A null culture makes
            // Dictionary.Remove throw ArgumentNullException.
            Instance._dictionaries.Remove(culture);
        }

        /// <summary>
        /// Gets available dictionaries.
        /// </summary>
        /// <returns>Returns the available language dictionaries, each in the form: [dictionaryLocalizedName]#[dictionaryEnglishName]#[dictionaryCultureName], or null if there are none.</returns>
        public static string[] GetDictionaries()
        {
            // For example, two dictionaries give "Français#French#fr-FR§English#English#en-US",
            // which splits into two entries. Names must not contain '#' or '§', because both are
            // used as separators.
            StringBuilder builder = new StringBuilder();
            foreach (var dict in Instance._dictionaries)
            {
                builder.Append(dict.Value.LocalizedName);
                builder.Append('#');
                builder.Append(dict.Value.EnglishName);
                builder.Append('#');
                builder.Append(dict.Value.Culture.ToString());
                builder.Append('§');
            }
            // Removes last separator
            if (builder.Length > 0)
            {
                // The trailing '§' is trimmed so that Split does not produce an empty last entry.
                builder.Remove(builder.Length - 1, 1);
            }

            // Split
            if (builder.Length > 0)
            {
                return builder.ToString().Split('§');
            }
            
            // This returns null, not an empty array, when no dictionary is registered.
            return null;
        }

        /// <summary>
        /// Gets a <see cref="ILanguageDictionary"/> for a specific <see cref="CultureInfo"/>.
        /// </summary>
        /// <param name="culture"></param>
        /// <returns>A reference to the resource for the culture or null if not exists.</returns>
        public static ILanguageDictionary GetDictionary(CultureInfo culture)
        {
            if (culture == null)
            {
                return null;
            }

            if (Instance._dictionaries.ContainsKey(culture))
            {
                return Instance._dictionaries[culture];
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Returns null until a current culture is set, or when no dictionary is registered for
        /// that culture.
        /// </summary>
        public static ILanguageDictionary GetCurrentDictionary()
        {
            return GetDictionary(Instance._currentCulture);
        }
        /// <summary>
        /// Gets the dictionary to use as fallback.
        /// </summary>
        /// <returns></returns>
        public static ILanguageDictionary GetFallbackDictionary()
        {
            return GetDictionary(Instance._fallbackCulture);
        }

        /// <summary>
        /// Gets a localized resouce string for the current culture.
        /// </summary>
        /// <param name="resourceKey">Key name of the resource</param>
        /// <returns>Localized (or not if not found) resource string.</returns>
        public static string GetLocalizedString(string resourceKey)
        {
            return GetLocalizedString(CurrentCulture, resourceKey);
        }

        /// <summary>
        /// Gets a localized resource string for a specific culture.
        /// </summary>
        /// <param name="culture">Culture to use for localization</param>
        /// <param name="resourceKey">Key name of the resource</param>
        /// <returns>Localized (or not if not found) resource string.</returns>
        public static string GetLocalizedString(CultureInfo culture, string resourceKey)
        {
            string localized = string.Empty;
            ILanguageDictionary dictionary = null;

            // An empty or null key gives an empty string, not the key itself.
            if (string.IsNullOrEmpty(resourceKey))
            {
                return string.Empty;
            }

            if (culture == null)
            {
                return string.Empty;
            }

            if (Instance._dictionaries.ContainsKey(culture))
            {
                dictionary = Instance._dictionaries[culture];
            }

            if (dictionary != null)
            {
                localized = dictionary.GetTranslation(resourceKey);

                if (string.IsNullOrEmpty(localized))
                {
                    // The name check stops the recursion when this culture already is the
                    // fallback. The recursive call passes the fallback culture, so it goes at most
                    // one level deep.
                    if (Instance._fallbackCulture != null && !culture.Name.Equals(Instance._fallbackCulture.Name))
                    {
                        localized = GetLocalizedString(Instance._fallbackCulture, resourceKey);
                    }
                }

                // Last resort: a key with no translation anywhere is returned as is. For example,
                // "BtnOk" returns "BtnOk".
                if (string.IsNullOrEmpty(localized))
                {
                    localized = resourceKey;
                }
            }
            else
            {
                // With no dictionary for this culture, the fallback is tried. If the fallback has
                // none either, the recursive call returns the key.
                if (Instance._fallbackCulture != null && !culture.Name.Equals(Instance._fallbackCulture.Name))
                {
                    localized = GetLocalizedString(Instance._fallbackCulture, resourceKey);
                }
                else
                {
                    localized = resourceKey;
                }
            }

            return localized;
        }
    }
}
