using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using SyvoTro.UI.Transparency;

using MoneyGoesAway.Common;
using MoneyGoesAway.DAL_BLL;

namespace MoneyGoesAway
{
	/// <summary>
	/// Keeps the categories and payment methods of expenses and revenues.
	/// </summary>
	public class frmDatabase : System.Windows.Forms.Form, IControlBackground
	{
		private List<ClassificationItem> _lstItems;

		private SyvoTro.UI.Transparency.TransparentLabel lblTitle;
		private SyvoTro.UI.Transparency.TransparentLabel lblTransactionType;
		private SyvoTro.UI.Transparency.TransparentLabel lblClassificationType;
		private System.Windows.Forms.ComboBox cboxTransactionType;
		private System.Windows.Forms.ComboBox cboxClassificationType;
		private System.Windows.Forms.ListBox lboxItems;
		private System.Windows.Forms.TextBox txtDescription;
		private System.Windows.Forms.PictureBox pboxAdd;
		private System.Windows.Forms.PictureBox pboxEdit;
		private System.Windows.Forms.PictureBox pboxDelete;
		private System.Windows.Forms.PictureBox pboxOk;

		public frmDatabase()
		{
			Cursor.Current = Cursors.WaitCursor;

			InitializeComponent();

			this.Text = GlobalVars.ProgName;
			lblTitle.Text = GlobalVars.Multilanguage.GetText("frmMenu_lblDatabase");
			lblTransactionType.Text = GlobalVars.Multilanguage.GetText("frmDatabase_lblTransactionType");
			lblClassificationType.Text = GlobalVars.Multilanguage.GetText("frmDatabase_lblClassificationType");
			cboxTransactionType.Items.Add(GlobalVars.Multilanguage.GetText("lblExpense"));
			cboxTransactionType.Items.Add(GlobalVars.Multilanguage.GetText("lblRevenue"));
			cboxClassificationType.Items.Add(GlobalVars.Multilanguage.GetText("frmDatabase_lblCategory"));
			cboxClassificationType.Items.Add(GlobalVars.Multilanguage.GetText("frmDatabase_lblPayment"));

			pboxAdd.Image = new Bitmap(GlobalVars.AppPath + "imgs/add_bg.png");
			pboxEdit.Image = new Bitmap(GlobalVars.AppPath + "imgs/edit_bg.png");
			pboxDelete.Image = new Bitmap(GlobalVars.AppPath + "imgs/trash_bg.png");
			pboxOk.Image = new Bitmap(GlobalVars.AppPath + "imgs/ok_bgup.png");

			cboxTransactionType.SelectedIndex = 0;
			cboxClassificationType.SelectedIndex = 0;

			Cursor.Current = Cursors.Default;
		}

		#region IControlBackground Members

		Image IControlBackground.BackgroundImage
		{
			get { return GlobalVars.BackgroundImage; }
		}

		#endregion

		#region Auxiliar Methods

		private ClassificationItem NewItem(long lngID)
		{
			//Combo index 0 -> Expense / Category; 1 -> Revenue / Payment
			return new ClassificationItem(lngID, (ETransactionType)(cboxTransactionType.SelectedIndex + 1),
				(ClassificationType)(cboxClassificationType.SelectedIndex + 1), txtDescription.Text.Trim());
		}

		private void populateList()
		{
			if (cboxTransactionType.SelectedIndex == -1 || cboxClassificationType.SelectedIndex == -1)
				return;

			ClassificationItem objItem = NewItem(0);
			_lstItems = new CDP_Classification(GlobalVars.ClassificationsFilePath).GetAllByType(objItem.TransactionType, objItem.ClassificationType);
			_lstItems.Sort();
			lboxItems.DataSource = _lstItems;
			lboxItems.DisplayMember = "Description";
			lboxItems.SelectedIndex = -1;
			txtDescription.Text = string.Empty;
		}

		private bool checkDescription()
		{
			if (txtDescription.Text.Trim().Length == 0)
			{
				MessageBox.Show(GlobalVars.Multilanguage.GetText("frmDatabase_Message01"), GlobalVars.ProgName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				return false;
			}
			return true;
		}

		private bool checkSelect()
		{
			if (lboxItems.SelectedIndex == -1)
			{
				MessageBox.Show(GlobalVars.Multilanguage.GetText("frmDatabase_Message02"), GlobalVars.ProgName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				return false;
			}
			return true;
		}

		#endregion

		#region Events

		private void cbox_SelectedIndexChanged(object sender, EventArgs e)
		{
			populateList();
		}

		private void lboxItems_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lboxItems.SelectedIndex != -1)
				txtDescription.Text = _lstItems[lboxItems.SelectedIndex].Description;
		}

		private void pboxAdd_Click(object sender, EventArgs e)
		{
			if (checkDescription())
			{
				new CDP_Classification(GlobalVars.ClassificationsFilePath).Insert(NewItem(0));
				populateList();
			}
		}

		private void pboxEdit_Click(object sender, EventArgs e)
		{
			if (checkSelect() && checkDescription()
				&& DialogResult.Yes == MessageBox.Show(GlobalVars.Multilanguage.GetText("frmDatabase_Message04"), GlobalVars.ProgName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
			{
				long lngID = _lstItems[lboxItems.SelectedIndex].ID;
				new CDP_Classification(GlobalVars.ClassificationsFilePath).Replace(NewItem(lngID), lngID);
				populateList();
			}
		}

		private void pboxDelete_Click(object sender, EventArgs e)
		{
			if (checkSelect()
				&& DialogResult.Yes == MessageBox.Show(GlobalVars.Multilanguage.GetText("frmDatabase_Message03"), GlobalVars.ProgName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
			{
				new CDP_Classification(GlobalVars.ClassificationsFilePath).Delete(_lstItems[lboxItems.SelectedIndex].ID);
				populateList();
			}
		}

		private void pboxOk_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}

		private void frmDatabase_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.DrawImage(GlobalVars.BackgroundImage, this.ClientRectangle, new Rectangle(0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height), GraphicsUnit.Pixel);
		}

		#endregion

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.lblTitle = new SyvoTro.UI.Transparency.TransparentLabel();
			this.lblTransactionType = new SyvoTro.UI.Transparency.TransparentLabel();
			this.lblClassificationType = new SyvoTro.UI.Transparency.TransparentLabel();
			this.cboxTransactionType = new System.Windows.Forms.ComboBox();
			this.cboxClassificationType = new System.Windows.Forms.ComboBox();
			this.lboxItems = new System.Windows.Forms.ListBox();
			this.txtDescription = new System.Windows.Forms.TextBox();
			this.pboxAdd = new System.Windows.Forms.PictureBox();
			this.pboxEdit = new System.Windows.Forms.PictureBox();
			this.pboxDelete = new System.Windows.Forms.PictureBox();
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
			// lblTransactionType
			// 
			this.lblTransactionType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblTransactionType.ForeColor = System.Drawing.Color.White;
			this.lblTransactionType.Location = new System.Drawing.Point(3, 27);
			this.lblTransactionType.Name = "lblTransactionType";
			this.lblTransactionType.Size = new System.Drawing.Size(100, 20);
			this.lblTransactionType.TabStop = false;
			this.lblTransactionType.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblClassificationType
			// 
			this.lblClassificationType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblClassificationType.ForeColor = System.Drawing.Color.White;
			this.lblClassificationType.Location = new System.Drawing.Point(3, 55);
			this.lblClassificationType.Name = "lblClassificationType";
			this.lblClassificationType.Size = new System.Drawing.Size(100, 20);
			this.lblClassificationType.TabStop = false;
			this.lblClassificationType.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cboxTransactionType
			// 
			this.cboxTransactionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxTransactionType.Location = new System.Drawing.Point(108, 25);
			this.cboxTransactionType.Name = "cboxTransactionType";
			this.cboxTransactionType.Size = new System.Drawing.Size(127, 22);
			this.cboxTransactionType.TabIndex = 0;
			this.cboxTransactionType.SelectedIndexChanged += new System.EventHandler(this.cbox_SelectedIndexChanged);
			// 
			// cboxClassificationType
			// 
			this.cboxClassificationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxClassificationType.Location = new System.Drawing.Point(108, 53);
			this.cboxClassificationType.Name = "cboxClassificationType";
			this.cboxClassificationType.Size = new System.Drawing.Size(127, 22);
			this.cboxClassificationType.TabIndex = 1;
			this.cboxClassificationType.SelectedIndexChanged += new System.EventHandler(this.cbox_SelectedIndexChanged);
			// 
			// lboxItems
			// 
			this.lboxItems.Location = new System.Drawing.Point(5, 83);
			this.lboxItems.Name = "lboxItems";
			this.lboxItems.Size = new System.Drawing.Size(230, 106);
			this.lboxItems.TabIndex = 2;
			this.lboxItems.SelectedIndexChanged += new System.EventHandler(this.lboxItems_SelectedIndexChanged);
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(5, 196);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(230, 21);
			this.txtDescription.TabIndex = 3;
			// 
			// pboxAdd
			// 
			this.pboxAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pboxAdd.Location = new System.Drawing.Point(3, 225);
			this.pboxAdd.Name = "pboxAdd";
			this.pboxAdd.Size = new System.Drawing.Size(40, 40);
			this.pboxAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pboxAdd.Click += new System.EventHandler(this.pboxAdd_Click);
			// 
			// pboxEdit
			// 
			this.pboxEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pboxEdit.Location = new System.Drawing.Point(48, 225);
			this.pboxEdit.Name = "pboxEdit";
			this.pboxEdit.Size = new System.Drawing.Size(40, 40);
			this.pboxEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pboxEdit.Click += new System.EventHandler(this.pboxEdit_Click);
			// 
			// pboxDelete
			// 
			this.pboxDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pboxDelete.Location = new System.Drawing.Point(93, 225);
			this.pboxDelete.Name = "pboxDelete";
			this.pboxDelete.Size = new System.Drawing.Size(40, 40);
			this.pboxDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pboxDelete.Click += new System.EventHandler(this.pboxDelete_Click);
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
			// frmDatabase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.pboxOk);
			this.Controls.Add(this.pboxDelete);
			this.Controls.Add(this.pboxEdit);
			this.Controls.Add(this.pboxAdd);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.lboxItems);
			this.Controls.Add(this.cboxClassificationType);
			this.Controls.Add(this.cboxTransactionType);
			this.Controls.Add(this.lblClassificationType);
			this.Controls.Add(this.lblTransactionType);
			this.Controls.Add(this.lblTitle);
			this.Name = "frmDatabase";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmDatabase_Paint);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
