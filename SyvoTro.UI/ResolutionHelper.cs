using System.Drawing;
using System.Windows.Forms;

namespace SyvoTro.UI
{
    /// <summary>
    /// Helps forms to adapt to the screen resolution.
    /// </summary>
    public static class ResolutionHelper
    {
        /// <summary>
        /// Tells whether the form is shown on a high-resolution (192 dpi) screen.
        /// </summary>
        /// <param name="objForm">Form to check</param>
        /// <returns>True on a high-resolution screen</returns>
        public static bool HiRes(this Form objForm)
        {
            using (Graphics objGraphics = objForm.CreateGraphics())
            {
                return objGraphics.DpiX >= 192;
            }
        }
    }
}
