using System;
using System.Collections.Generic;
using System.Globalization;

namespace SyvoTro.Misc.Globalization
{
    /// <summary>
    /// Provides interface for a class that contains a set of resources for a specific language description.
    /// </summary>
    public interface ILanguageDictionary
    {
        /// <summary>
        /// Gets dictionary's culture.
        /// </summary>
        CultureInfo Culture { get; }

        /// <summary>
        /// Gets dictionary's english name.
        /// </summary>
        string EnglishName { get; }

        /// <summary>
        /// Gets dictionary's localized name.
        /// </summary>
        string LocalizedName { get; }

        /// <summary>
        /// Gets the translation for the specific resource key.
        /// </summary>
        /// <param name="key">Resource key</param>
        /// <returns>Translation corresponding to the resource key.</returns>
        string GetTranslation(string key);
    }

    /// <summary>
    /// Base class for language dictionaries implementations.
    /// </summary>
    public abstract class LanguageDictionary : ILanguageDictionary,
                                                IEquatable<LanguageDictionary>
    {
        protected CultureInfo _culture;
        /// <summary>
        /// Gets dictionary's culture.
        /// </summary>
        public CultureInfo Culture
        {
            get { return _culture; }
            protected set { _culture = value; }
        }

        protected string _englishName;
        /// <summary>
        /// Gets dictionary's english name.
        /// </summary>
        public string EnglishName
        {
            get { return _englishName; }
            protected set { _englishName = value; }
        }

        protected string _localizedName;
        /// <summary>
        /// Gets dictionary's localized name.
        /// </summary>
        public string LocalizedName
        {
            get { return _localizedName; }
            protected set { _localizedName = value; }
        }

        /// <summary>
        /// Gets the translation for the specific resource key.
        /// </summary>
        /// <param name="key">Resource key</param>
        /// <returns>Translation corresponding to the resource key.</returns>
        public abstract string GetTranslation(string key);

        /// <summary>
        /// Determines if a specific dictionary is equal to the current one.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(LanguageDictionary other)
        {
            return (this.Culture.Equals(other.Culture));
        }
    }

    public class XmlLanguageDictionary : LanguageDictionary
    {
        /// <summary>
        /// Local resources dictionary.
        /// </summary>
        private Dictionary<string, string> _dictionary;

        public XmlLanguageDictionary(string dictionaryfile)
        {
            if (!System.IO.File.Exists(dictionaryfile))
            {
                throw new ArgumentException(string.Format("Dictionary file {0} not exists!", dictionaryfile));
            }

            _dictionary = new Dictionary<string, string>();

            loadDictionary(dictionaryfile);
        }

        private void loadDictionary(string dictionaryfile)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.XmlResolver = null;
            doc.Load(dictionaryfile);
            if (!doc.DocumentElement.Name.Equals("LanguageDictionary", StringComparison.CurrentCultureIgnoreCase))
            {
                // Invalid root element
                throw new System.Xml.XmlException("Invalid root element. Must be LanguageDictionary");
            }

            System.Xml.XmlAttribute attr = doc.DocumentElement.Attributes["EnglishName"];
            if (attr != null)
            {
                EnglishName = attr.Value;
            }
            attr = doc.DocumentElement.Attributes["CultureName"];
            if (attr != null)
            {
                LocalizedName = attr.Value;
            }
            attr = doc.DocumentElement.Attributes["Culture"];
            if (attr != null)
            {
                try
                {
                    Culture = new CultureInfo(attr.Value);
                }
                catch (Exception)
                {
                    throw new System.Xml.XmlException(String.Format("Invalid dictionary culture: {0}", attr.Value));
                }
            }

            string key, value;

            foreach (System.Xml.XmlNode node in doc.DocumentElement.ChildNodes)
            {
                key = node.Name;
                value = node.InnerText;
                if (!_dictionary.ContainsKey(key))
                {
                    _dictionary.Add(key, value);
                }
            }
        }

        /// <summary>
        /// Gets the translation for the specific resource key.
        /// </summary>
        /// <param name="key">Resource key</param>
        /// <returns>Translation corresponding to the resource key.</returns>
        public override string GetTranslation(string key)
        {
            if (_dictionary.ContainsKey(key))
            {
                return _dictionary[key];
            }
            else
            {
                return string.Empty;
            }
        }
    }


}
