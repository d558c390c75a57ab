using System;
using Microsoft.Win32;

namespace SyvoTro.Misc
{
    /// <summary>
    /// Provides various helper function to read 
    /// </summary>
    public static class RegistryHelper
    {
        /// <summary>
        /// retrieve the default application for opening the specific file from registry
        /// </summary>
        /// <param name="strExtension">extension to search</param>
        /// <returns>string path to the application for the specific extension</returns>
        public static string GetDefaultApplication(string strExtension)
        {
            if (strExtension.Substring(0, 1).CompareTo(".") != 0)
            {
                strExtension = "." + strExtension;
            }

            RegistryKey subKey;
            String keyValue;

            string programPath = string.Empty;

            // Figure out the extension handler.
            subKey = Registry.ClassesRoot.OpenSubKey(strExtension);
            if (subKey != null)
            {
                // Open the key.
                keyValue = subKey.GetValue("").ToString();
                subKey.Close();

                // Find out what program launches when you open this file.
                subKey = Registry.ClassesRoot.OpenSubKey(keyValue + "\\Shell\\Open\\Command");
                if (subKey != null)
                {
                    // Open the key.
                    keyValue = subKey.GetValue("").ToString();
                    subKey.Close();

                    if ("" != keyValue)
                    {
                        programPath = keyValue;
                        programPath = programPath.Replace("\"%1\"", "");
                        programPath = programPath.Replace("%1", "");
                        programPath = programPath.Trim();

                        if (programPath.Substring(0, 1).CompareTo("\"") == 0)
                        {
                            // We need to remove the extra quotes, and the arguments after them
                            programPath = programPath.Substring(1, programPath.IndexOf('"', 1) - 1);
                        }
                    }
                }
            }

            return programPath;

        }


    }
}
