using System;
using System.Drawing;
using System.Windows.Forms;

using SyvoTro.UI.Transparency;

using MoneyGoesAway.Common;

namespace MoneyGoesAway
{
	public class frmAbout : System.Windows.Forms.Form, IControlBackground
	{
		private SyvoTro.UI.Transparency.TransparentLabel lblTitle;
		private SyvoTro.UI.Transparency.TransparentLabel lblProgram;
		private System.Windows.Forms.TextBox txtThankyou;
		private System.Windows.Forms.PictureBox pboxOk;

		public frmAbout()
		{
			InitializeComponent();

			this.Text = GlobalVars.ProgName;
			lblTitle.Text = GlobalVars.Multilanguage.GetText("frmAbout_lblTitle");
			lblProgram.Text = GlobalVars.ProgName + " " + (GlobalVars.ProgVersion / 10000) + "." + (GlobalVars.ProgVersion / 100 % 100) + "." + (GlobalVars.ProgVersion % 100);
			txtThankyou.Text = GlobalVars.Multilanguage.GetText("frmAbout_txtThankyou");
			pboxOk.Image = new Bitmap(GlobalVars.AppPath + "imgs/ok_bgup.png");
		}

		#region IControlBackground Members

		Image IControlBackground.BackgroundImage
		{
			get { return GlobalVars.BackgroundImage; }
		}

		#endregion

		private void pboxOk_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}

		private void frmAbout_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.DrawImage(GlobalVars.BackgroundImage, this.ClientRectangle, new Rectangle(0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height), GraphicsUnit.Pixel);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.lblTitle = new SyvoTro.UI.Transparency.TransparentLabel();
			this.lblProgram = new SyvoTro.UI.Transparency.TransparentLabel();
			this.txtThankyou = new System.Windows.Forms.TextBox();
			this.pboxOk = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblTitle.Location = new System.Drawing.Point(19, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(190, 20);
			this.lblTitle.TabStop = false;
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblProgram
			// 
			this.lblProgram.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.lblProgram.ForeColor = System.Drawing.Color.White;
			this.lblProgram.Location = new System.Drawing.Point(5, 30);
			this.lblProgram.Name = "lblProgram";
			this.lblProgram.Size = new System.Drawing.Size(230, 20);
			this.lblProgram.TabStop = false;
			this.lblProgram.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// txtThankyou
			// 
			this.txtThankyou.Location = new System.Drawing.Point(5, 60);
			this.txtThankyou.Multiline = true;
			this.txtThankyou.Name = "txtThankyou";
			this.txtThankyou.ReadOnly = true;
			this.txtThankyou.Size = new System.Drawing.Size(230, 155);
			this.txtThankyou.TabStop = false;
			// 
			// pboxOk
			// 
			this.pboxOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pboxOk.Location = new System.Drawing.Point(197, 225);
			this.pboxOk.Name = "pboxOk";
			this.pboxOk.Size = new System.Drawing.Size(40, 40);
			this.pboxOk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pboxOk.Click += new System.EventHandler(this.pboxOk_Click);
			// 
			// frmAbout
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.pboxOk);
			this.Controls.Add(this.txtThankyou);
			this.Controls.Add(this.lblProgram);
			this.Controls.Add(this.lblTitle);
			this.Name = "frmAbout";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmAbout_Paint);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
