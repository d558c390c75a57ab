using System.Drawing;

namespace SyvoTro.UI.Transparency
{
    /// <summary>
    /// Implemented by a container whose background image shows through its transparent controls.
    /// </summary>
    public interface IControlBackground
    {
        /// <summary>
        /// Gets the image painted as the container's background.
        /// </summary>
        Image BackgroundImage { get; }
    }
}
