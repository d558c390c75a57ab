using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using MoneyGoesAway.Common;

namespace MoneyGoesAway
{
	/// <summary>
	/// On-screen number pad: digits, decimal separator and delete; OK keeps the typed amount, Cancel empties it.
	/// </summary>
	public class CTouchKeyboard : UserControl
	{
		#region Members
		private TextBox txtDisplay;
		private bool _booExecuted;
		#endregion

		public CTouchKeyboard(bool booHiRes)
		{
			int intResMulti = booHiRes ? 2 : 1;
			string strSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			string[] arrKeys = new string[] { "7", "8", "9", "4", "5", "6", "1", "2", "3", strSeparator, "0", "<" };

			this.BackColor = SystemColors.Window;
			this.BorderStyle = BorderStyle.FixedSingle;
			this.Size = new Size(140 * intResMulti, 200 * intResMulti);

			txtDisplay = new TextBox();
			txtDisplay.ReadOnly = true;
			txtDisplay.TextAlign = HorizontalAlignment.Right;
			txtDisplay.Location = new Point(5 * intResMulti, 5 * intResMulti);
			txtDisplay.Size = new Size(128 * intResMulti, 21 * intResMulti);
			this.Controls.Add(txtDisplay);

			for (int i = 0; i < arrKeys.Length; i++)
			{
				Button cmdKey = new Button();
				cmdKey.Text = arrKeys[i];
				cmdKey.Location = new Point((5 + (i % 3) * 43) * intResMulti, (32 + (i / 3) * 30) * intResMulti);
				cmdKey.Size = new Size(40 * intResMulti, 27 * intResMulti);
				cmdKey.Click += new EventHandler(cmdKey_Click);
				this.Controls.Add(cmdKey);
			}

			addPictureBox("imgs/cancel.png", 5, intResMulti, new EventHandler(pboxCancel_Click));
			addPictureBox("imgs/ok.png", 93, intResMulti, new EventHandler(pboxOk_Click));
		}

		private void addPictureBox(string strImage, int intLeft, int intResMulti, EventHandler objClick)
		{
			PictureBox pboxButton = new PictureBox();
			pboxButton.Image = new Bitmap(GlobalVars.AppPath + strImage);
			pboxButton.Location = new Point(intLeft * intResMulti, 155 * intResMulti);
			pboxButton.Size = new Size(40 * intResMulti, 40 * intResMulti);
			pboxButton.SizeMode = PictureBoxSizeMode.StretchImage;
			pboxButton.Click += objClick;
			this.Controls.Add(pboxButton);
		}

		#region Properties

		public string Amount
		{
			get { return txtDisplay.Text; }
			set { txtDisplay.Text = value; }
		}

		public bool Executed
		{
			get { return _booExecuted; }
		}

		#endregion

		public void ShowKeyboard()
		{
			_booExecuted = false;
			this.Visible = true;
			this.BringToFront();
		}

		#region Events

		private void cmdKey_Click(object sender, EventArgs e)
		{
			string strKey = ((Button)sender).Text;
			if (strKey == "<")
			{
				if (txtDisplay.Text.Length > 0)
					txtDisplay.Text = txtDisplay.Text.Substring(0, txtDisplay.Text.Length - 1);
			}
			else if (strKey != CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator || txtDisplay.Text.IndexOf(strKey) == -1)
			{
				txtDisplay.Text += strKey;
			}
		}

		private void pboxOk_Click(object sender, EventArgs e)
		{
			_booExecuted = true;
			this.Visible = false;
		}

		private void pboxCancel_Click(object sender, EventArgs e)
		{
			txtDisplay.Text = string.Empty;
			_booExecuted = true;
			this.Visible = false;
		}

		#endregion
	}
}
