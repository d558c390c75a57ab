using System;
using System.Xml.Serialization;

namespace SyvoTro.Misc
{
    /// <summary>
    /// Manages serialization of application settings.
    /// </summary>
    public class AppSettingsManager
    {
        private static string _strFileName;

        /// <summary>
        /// Gets or sets the last FileName used for operations.
        /// </summary>
        public static string FileName
        {
            get { return AppSettingsManager._strFileName; }
            set { AppSettingsManager._strFileName = value; }
        }

        /// <summary>
        /// Saves a settings object.
        /// </summary>
        /// <typeparam name="T">Type of the paramenter. Must be a class which inherits <see cref="AppSettingsBase"/>.</typeparam>
        /// <param name="objSettings">Settings object to save.</param>
        public static void SaveSettings<T>(T objSettings) where T : AppSettingsBase
        {
            AppSettingsManager.SaveSettings<T>(_strFileName, objSettings);
        }

        /// <summary>
        /// Saves a settings object to the specified filename.
        /// </summary>
        /// <typeparam name="T">Type of the paramenter. Must be a class which inherits <see cref="AppSettingsBase"/>.</typeparam>
        /// <param name="strFileName">File name where to save.</param>
        /// <param name="objSettings">Settings object to save.</param>
        public static void SaveSettings<T>(string strFileName, T objSettings) where T : AppSettingsBase
        {
            if (string.IsNullOrEmpty(strFileName))
            {
                throw new ArgumentException("File name cannot be null nor empty!");
            }
            XmlSerializer xs = new XmlSerializer(typeof(T));
            System.IO.Stream stream = System.IO.File.Open(strFileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            try
            {
                xs.Serialize(stream, objSettings);
            }
            finally
            {
                stream.Close();
            }
        }

        /// <summary>
        /// Loads a settings object from the last filename used in AppSettingsManager.
        /// </summary>
        /// <typeparam name="T">Type of the paramenter. Must be a class which inherits <see cref="AppSettingsBase"/>.</typeparam>
        /// <returns>Loaded settings object</returns>
        public static T LoadSettings<T>() where T : AppSettingsBase
        {
            return AppSettingsManager.LoadSettings<T>(_strFileName);
        }

        /// <summary>
        /// Loads a settings object from the spcified filename.
        /// </summary>
        /// <typeparam name="T">Type of the paramenter. Must be a class which inherits <see cref="AppSettingsBase"/>.</typeparam>
        /// <param name="strFileName">File name where is stored the object.</param>
        /// <returns>Loaded settings object</returns>
        public static T LoadSettings<T>(string strFileName) where T : AppSettingsBase
        {
            if (string.IsNullOrEmpty(strFileName))
            {
                throw new ArgumentException("File name cannot be null nor empty!");
            }
            XmlSerializer xs = new XmlSerializer(typeof(T));
            System.IO.Stream stream = System.IO.File.Open(strFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            T oSettings;
            try
            {
                oSettings = (T)xs.Deserialize(stream);
            }
            finally
            {
                stream.Close();
            }
            return oSettings;
        }

    }
}
