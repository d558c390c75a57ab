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
		private PictureBox pboxOk;
		private PictureBox pboxCancel;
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

			pboxCancel = new PictureBox();
			pboxCancel.Image = new Bitmap(GlobalVars.AppPath + "imgs/cancel.png");
			pboxCancel.Location = new Point(5 * intResMulti, 155 * intResMulti);
			pboxCancel.Size = new Size(40 * intResMulti, 40 * intResMulti);
			pboxCancel.SizeMode = PictureBoxSizeMode.StretchImage;
			pboxCancel.Click += new EventHandler(pboxCancel_Click);
			this.Controls.Add(pboxCancel);

			pboxOk = new PictureBox();
			pboxOk.Image = new Bitmap(GlobalVars.AppPath + "imgs/ok.png");
			pboxOk.Location = new Point(93 * intResMulti, 155 * intResMulti);
			pboxOk.Size = new Size(40 * intResMulti, 40 * intResMulti);
			pboxOk.SizeMode = PictureBoxSizeMode.StretchImage;
			pboxOk.Click += new EventHandler(pboxOk_Click);
			this.Controls.Add(pboxOk);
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
