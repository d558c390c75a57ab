using System;

namespace SyvoTro.Misc
{
    /// <summary>
    /// Defines a common version field for an application Settings class, and upgrade behavior.
    /// </summary>
    [Serializable()]
    public abstract class AppSettingsBase
    {
        private int _intVersion;

        /// <summary>
        /// Gets or sets version value.
        /// </summary>
        public int Version
        {
            get { return _intVersion; }
            set { _intVersion = value; }
        }

        /// <summary>
        /// Default behavior constructor
        /// </summary>
        protected AppSettingsBase()
        {

        }

        /// <summary>
        /// Execute the upgrade logic to move a .config file from one version to another.
        /// </summary>
        /// <returns>True if the file was upgraded</returns>
        /// <remarks>Should be called at application startup.</remarks>
        public abstract bool UpgradeSettings();

        /// <summary>
        /// Sets the default settings values.
        /// </summary>
        public virtual void SetDefaultSettings()
        {
            // Overrides should call this base method; otherwise Version stays at 0, the default
            // for an int.
            Version = 10000;
        }
    }

}
