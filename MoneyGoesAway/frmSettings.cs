/*
 * Shows a dialog that loads the shared settings into its controls, writes them back and saves them
 * on OK, and leaves them untouched on Cancel. The constructor fills the language and
 * default-transaction combo boxes in a fixed order. AssignSettings and pboxOk_Click map settings
 * to and from those same item positions, so all three must stay in step. After saving, OK switches
 * the shared language, sets the dialog result and shows a message. The form paints the shared
 * background image and draws a border around the settings panel, scaled for high-resolution
 * screens.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using SyvoTro.UI;
using SyvoTro.UI.Transparency;

using MoneyGoesAway.DAL_BLL;
using MoneyGoesAway.Common;

namespace MoneyGoesAway
{
	public class frmSettings : System.Windows.Forms.Form, IControlBackground
	{
		/// <summary>
		/// Becomes 1 or 2 in the constructor and sets the width of the panel border pen.
		/// </summary>
		private int _intResMulti = 0;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.PictureBox pboxOk;
		private SyvoTro.UI.Transparency.TransparentLabel lblTitle;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.CheckBox cboxCheckUpdate;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.PictureBox pboxCancel;
		private System.Windows.Forms.TextBox txtCurrencySymbol;
		private System.Windows.Forms.Label lblCurrencySymbol;
		private System.Windows.Forms.Label lblCheckNewVersion;
		private System.Windows.Forms.ComboBox cboxLanguage;
		private System.Windows.Forms.Label lblLanguage;
		private System.Windows.Forms.Label lblDefaultTransaction;
		private System.Windows.Forms.ComboBox cboxTransactionType;

		public frmSettings() 
		{
			Cursor.Current = Cursors.WaitCursor;
			
			InitializeComponent();
			
			_intResMulti = ResolutionHelper.HiRes(this) ? 2 : 1;
			
			AssignLabels();
			// Item positions are the indices used by AssignSettings and pboxOk_Click: English,
			// Español and Italiano are 0 to 2, and Expense, Revenue and None are 0 to 2.
			cboxLanguage.Items.Add("English");
			cboxLanguage.Items.Add("Español");
			cboxLanguage.Items.Add("Italiano");
			cboxTransactionType.Items.Add(GlobalVars.Multilanguage.GetText("lblExpense"));
			cboxTransactionType.Items.Add(GlobalVars.Multilanguage.GetText("lblRevenue"));
			cboxTransactionType.Items.Add(GlobalVars.Multilanguage.GetText("frmSettings_lblNone"));

			// Bitmaps loaded from files under the application path; Dispose releases them.
			pboxOk.Image = new Bitmap(GlobalVars.AppPath + @"imgs/ok_bgup.png");
			pboxCancel.Image = new Bitmap(GlobalVars.AppPath + @"imgs/cancel_bgup.png");

			AssignSettings();
			
			Cursor.Current = Cursors.Default;			
		}

		#region IControlBackground Members

		Image IControlBackground.BackgroundImage
		{
			get { return GlobalVars.BackgroundImage; }
		}

		#endregion

		public void AssignLabels() 
		{
			this.Text = GlobalVars.ProgName;
			this.lblTitle.Text = GlobalVars.Multilanguage.GetText("frmSettings_lblTitle");
			this.lblLanguage.Text = GlobalVars.Multilanguage.GetText("frmSettings_lblLanguage");
			this.lblCheckNewVersion.Text = GlobalVars.Multilanguage.GetText("frmSettings_lblCheckNewVersion");
			this.lblCurrencySymbol.Text = GlobalVars.Multilanguage.GetText("frmSettings_lblCurrencySymbol");
			this.lblDefaultTransaction.Text = GlobalVars.Multilanguage.GetText("frmSettings_lblDefaultTransaction");
		}

		public void AssignSettings() 
		{
			cboxCheckUpdate.Checked = GlobalVars.Settings.CheckNewVersion;
			txtCurrencySymbol.Text = GlobalVars.Settings.Currency;
			// A language code other than these three leaves the combo box with no selection, and
			// on OK no case then matches, so the stored language keeps its value.
			switch(GlobalVars.Settings.Language)
			{
				case "en-US":
					cboxLanguage.SelectedIndex = 0;
					break;
				case "es-ES":
					cboxLanguage.SelectedIndex = 1;
					break;
				case "it-IT":
					cboxLanguage.SelectedIndex = 2;
					break;
			}

			switch(GlobalVars.Settings.DefaulTransactionType)
			{
				case ETransactionType.None:
					cboxTransactionType.SelectedIndex = 2;
					break;
				case ETransactionType.Expense:
					cboxTransactionType.SelectedIndex = 0;
					break;
				case ETransactionType.Revenue:
					cboxTransactionType.SelectedIndex = 1;
					break;
			}
		}


		private void pboxOk_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			GlobalVars.Settings.CheckNewVersion = cboxCheckUpdate.Checked;
			GlobalVars.Settings.Currency = txtCurrencySymbol.Text;
			switch(cboxLanguage.SelectedIndex)
			{
				case 0:	// English
					GlobalVars.Settings.Language = "en-US";
					break;
				case 1:	// Español
					GlobalVars.Settings.Language = "es-ES";
					break;
				case 2:	// Italiano
					GlobalVars.Settings.Language = "it-IT";
					break;
			}
			switch(cboxTransactionType.SelectedIndex)
			{
				case 0:	// Expense
					GlobalVars.Settings.DefaulTransactionType = ETransactionType.Expense;
					break;
				case 1:	// Revenue
					GlobalVars.Settings.DefaulTransactionType = ETransactionType.Revenue;
					break;
				case 2:	// None
					GlobalVars.Settings.DefaulTransactionType = ETransactionType.None;
					break;
			}

			// Values are copied into the shared settings above so that this save writes the edited
			// state.
			LogicManager.SaveSettings();

			this.DialogResult = DialogResult.OK;
			// Switched before the message below, so its text comes in the newly chosen language.
			GlobalVars.Multilanguage.Language = GlobalVars.Settings.Language;

			Cursor.Current = Cursors.Default;

			MessageBox.Show(GlobalVars.Multilanguage.GetText("frmSettings_Message01"), GlobalVars.ProgName, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		private void pboxCancel_Click(object sender, System.EventArgs e)
		{
			// Nothing is written, since settings are copied only in pboxOk_Click.
			this.DialogResult = DialogResult.Cancel;
		}

		#region Drawing

		/*---------------*/
		/* drawing stuff */
		/*---------------*/
		private void frmSettings_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Copies the client-sized top-left part of the background image, unscaled, to the
			// client area.
			e.Graphics.DrawImage(GlobalVars.BackgroundImage, this.ClientRectangle, new Rectangle(0,0,this.ClientRectangle.Width,this.ClientRectangle.Height), GraphicsUnit.Pixel);
		}

		private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			System.Drawing.Rectangle rect = new Rectangle(0, 0, this.panel1.Width-1, this.panel1.Height-1);
			// Inset by _intResMulti - 1 so a pen of width _intResMulti stays inside the panel.
			rect.Inflate(-(_intResMulti-1), -(_intResMulti-1));
			using (Pen pen = new Pen(SystemColors.WindowFrame, _intResMulti))
			{
				e.Graphics.DrawRectangle(pen, rect);
			}
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			if (disposing)
			{
				// Releases the bitmaps loaded in the constructor.
				pboxOk.Image.Dispose();
				pboxCancel.Image.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// The label texts set here at design time are replaced by AssignLabels in the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pboxOk = new System.Windows.Forms.PictureBox();
			this.lblTitle = new SyvoTro.UI.Transparency.TransparentLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cboxTransactionType = new System.Windows.Forms.ComboBox();
			this.lblDefaultTransaction = new System.Windows.Forms.Label();
			this.cboxLanguage = new System.Windows.Forms.ComboBox();
			this.lblLanguage = new System.Windows.Forms.Label();
			this.lblCheckNewVersion = new System.Windows.Forms.Label();
			this.txtCurrencySymbol = new System.Windows.Forms.TextBox();
			this.lblCurrencySymbol = new System.Windows.Forms.Label();
			this.cboxCheckUpdate = new System.Windows.Forms.CheckBox();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.pboxCancel = new System.Windows.Forms.PictureBox();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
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
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.SystemColors.WindowText;
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblTitle.Location = new System.Drawing.Point(19, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(190, 20);
			this.lblTitle.TabIndex = 34;
			this.lblTitle.TabStop = false;
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.cboxTransactionType);
			this.panel1.Controls.Add(this.lblDefaultTransaction);
			this.panel1.Controls.Add(this.cboxLanguage);
			this.panel1.Controls.Add(this.lblLanguage);
			this.panel1.Controls.Add(this.lblCheckNewVersion);
			this.panel1.Controls.Add(this.txtCurrencySymbol);
			this.panel1.Controls.Add(this.lblCurrencySymbol);
			this.panel1.Controls.Add(this.cboxCheckUpdate);
			this.panel1.Location = new System.Drawing.Point(5, 46);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(230, 171);
			this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// cboxTransactionType
			// 
			this.cboxTransactionType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cboxTransactionType.Location = new System.Drawing.Point(124, 130);
			this.cboxTransactionType.Name = "cboxTransactionType";
			this.cboxTransactionType.Size = new System.Drawing.Size(97, 22);
			this.cboxTransactionType.TabIndex = 3;
			// 
			// lblDefaultTransaction
			// 
			this.lblDefaultTransaction.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblDefaultTransaction.Location = new System.Drawing.Point(3, 119);
			this.lblDefaultTransaction.Name = "lblDefaultTransaction";
			this.lblDefaultTransaction.Size = new System.Drawing.Size(119, 46);
			this.lblDefaultTransaction.Text = "Tipo di movimento da proporre";
			this.lblDefaultTransaction.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cboxLanguage
			// 
			this.cboxLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cboxLanguage.Location = new System.Drawing.Point(110, 6);
			this.cboxLanguage.Name = "cboxLanguage";
			this.cboxLanguage.Size = new System.Drawing.Size(111, 22);
			this.cboxLanguage.TabIndex = 0;
			// 
			// lblLanguage
			// 
			this.lblLanguage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblLanguage.Location = new System.Drawing.Point(3, 8);
			this.lblLanguage.Name = "lblLanguage";
			this.lblLanguage.Size = new System.Drawing.Size(106, 20);
			this.lblLanguage.Text = "Lingua:";
			this.lblLanguage.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCheckNewVersion
			// 
			this.lblCheckNewVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lblCheckNewVersion.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblCheckNewVersion.Location = new System.Drawing.Point(3, 32);
			this.lblCheckNewVersion.Name = "lblCheckNewVersion";
			this.lblCheckNewVersion.Size = new System.Drawing.Size(188, 49);
			this.lblCheckNewVersion.Text = "Controlla se ci sono nuove versioni disponibili all\'avvio del programa";
			this.lblCheckNewVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtCurrencySymbol
			// 
			this.txtCurrencySymbol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtCurrencySymbol.Location = new System.Drawing.Point(160, 90);
			this.txtCurrencySymbol.Name = "txtCurrencySymbol";
			this.txtCurrencySymbol.Size = new System.Drawing.Size(61, 21);
			this.txtCurrencySymbol.TabIndex = 2;
			// 
			// lblCurrencySymbol
			// 
			this.lblCurrencySymbol.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblCurrencySymbol.Location = new System.Drawing.Point(3, 92);
			this.lblCurrencySymbol.Name = "lblCurrencySymbol";
			this.lblCurrencySymbol.Size = new System.Drawing.Size(156, 20);
			this.lblCurrencySymbol.Text = "Simbolo della valuta:";
			this.lblCurrencySymbol.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cboxCheckUpdate
			// 
			this.cboxCheckUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cboxCheckUpdate.Location = new System.Drawing.Point(193, 43);
			this.cboxCheckUpdate.Name = "cboxCheckUpdate";
			this.cboxCheckUpdate.Size = new System.Drawing.Size(24, 23);
			this.cboxCheckUpdate.TabIndex = 1;
			// 
			// pboxCancel
			// 
			this.pboxCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pboxCancel.Location = new System.Drawing.Point(3, 225);
			this.pboxCancel.Name = "pboxCancel";
			this.pboxCancel.Size = new System.Drawing.Size(40, 40);
			this.pboxCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pboxCancel.Click += new System.EventHandler(this.pboxCancel_Click);
			// 
			// frmSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.pboxCancel);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.pboxOk);
			this.Menu = this.mainMenu1;
			this.Name = "frmSettings";
			this.Text = "frmSettings";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmSettings_Paint);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
