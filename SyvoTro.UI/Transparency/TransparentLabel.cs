using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyvoTro.UI.Transparency
{
    /// <summary>
    /// A label that shows, behind its text, the part of its parent's background image that it covers.
    /// </summary>
    public class TransparentLabel : Control
    {
        private ContentAlignment _enuTextAlign = ContentAlignment.TopLeft;

        /// <summary>
        /// Gets or sets the alignment of the text.
        /// </summary>
        public ContentAlignment TextAlign
        {
            get { return _enuTextAlign; }
            set { _enuTextAlign = value; Invalidate(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            IControlBackground objParent = Parent as IControlBackground;
            if (objParent != null && objParent.BackgroundImage != null)
            {
                e.Graphics.DrawImage(objParent.BackgroundImage, ClientRectangle, Bounds, GraphicsUnit.Pixel);
            }
            else
            {
                base.OnPaintBackground(e);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int intAlign = (int)_enuTextAlign;
            StringFormat objFormat = new StringFormat();
            objFormat.Alignment = (intAlign & 0x444) != 0 ? StringAlignment.Far : ((intAlign & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Near);
            objFormat.LineAlignment = intAlign >= 0x100 ? StringAlignment.Far : (intAlign >= 0x10 ? StringAlignment.Center : StringAlignment.Near);
            using (SolidBrush objBrush = new SolidBrush(ForeColor))
            {
                e.Graphics.DrawString(Text, Font, objBrush, ClientRectangle, objFormat);
            }
            objFormat.Dispose();
        }
    }
}
