/*
 * Shows a dialog for entering a new transaction or editing an existing one, then saves it to the
 * transactions file. ShowWin stores the item and calls assignFields, whose choice of type in
 * cboxType fires cboxType_SelectedIndexChanged, which reloads the category and payment lists
 * through populateCombos. pboxOk_Click checks every field, then inserts when the item's ID is 0
 * and replaces otherwise. The keyboard button opens an overlay keypad and spins the message loop
 * until it finishes, while setControlsStatus records which controls were enabled, disables them
 * and later restores them.
 */
using System;
using System.Windows.Forms;
using MoneyGoesAway.Common;
using MoneyGoesAway.DAL_BLL;
using System.Drawing;
using SyvoTro.UI.Transparency;
using System.Collections.Generic;
using SyvoTro.UI;

namespace MoneyGoesAway
{
	public class frmTransaction : Form, IControlBackground
	{
		private CTouchKeyboard UCKeyboard;
		/// <summary>
		/// Item being edited; ID 0 marks a new record, which decides between the defaults and the
		/// stored values in assignFields and between Insert and Replace on save.
		/// </summary>
		TransactionItem _objTransaction;
		/// <summary>
		/// One character per entry of Controls, in collection order: 'X' for enabled, a space for
		/// disabled; written by setControlsStatus(false) and read back by position.
		/// </summary>
		string _strEnabledControls;
		List<ClassificationItem> _colCategories;
		List<ClassificationItem> _colPayments;

		private System.ComponentModel.IContainer components;
		private TransparentLabel lblAmount;
		private TextBox txtAmount;
		private TransparentLabel lblPayment;
		private TransparentLabel lblCategory;
		private ComboBox cboxCategory;
		private ComboBox cboxPayment;
		private TransparentLabel lblNote;
		private TextBox txtNote;
		private PictureBox pboxCancel;
		private PictureBox pboxOk;
		private DateTimePicker txtDateTransaction;
		private ComboBox cboxType;
		private PictureBox pboxKeyboard;
		private MainMenu mainMenu1;
		private PictureBox pboxDatabase;
		private TransparentLabel lblTitle;

		#region IControlBackground members

		Image IControlBackground.BackgroundImage
		{
			// Returns the same shared image that frmTransaction_Paint draws, so the form and
			// anything asking it for its background agree.
			get { return GlobalVars.BackgroundImage; }
		}

		#endregion

		#region Metodi Inizializzazione

		public frmTransaction()
		{
			Cursor.Current = Cursors.WaitCursor;

			InitializeComponent();
			this.HiRes();
			AssignLabels();

			pboxOk.Image = new Bitmap(GlobalVars.AppPath + @"imgs/ok_bgup.png");
			pboxCancel.Image = new Bitmap(GlobalVars.AppPath + @"imgs/cancel_bgup.png");
			pboxKeyboard.Image = new Bitmap(GlobalVars.AppPath + @"imgs/keyboard_bg.png");
			pboxDatabase.Image = new Bitmap(GlobalVars.AppPath + @"imgs/databaselittle_bg.png");

			// The order matters: index 0 is expense and index 1 revenue, which the +1 offsets in
			// populateCombos and pboxOk_Click and the switches in assignFields depend on.
			cboxType.Items.Add(GlobalVars.Multilanguage.GetText("lblExpense"));
			cboxType.Items.Add(GlobalVars.Multilanguage.GetText("lblRevenue"));


			// The keypad is centred in the client area, e.g. a 240x268 client and a 200-wide
			// keypad give x = (240 - 200) / 2 = 20; it is added last and brought to the front so
			// it overlays the fields.
			UCKeyboard = new CTouchKeyboard(this.HiRes());
			UCKeyboard.Visible = false;
			UCKeyboard.Location = new Point((this.ClientSize.Width - UCKeyboard.Width) / 2, (this.ClientSize.Height - UCKeyboard.Height) / 2);
			this.Controls.Add(UCKeyboard);
			UCKeyboard.BringToFront();

			Cursor.Current = Cursors.Default;
		}

		public void AssignLabels()
		{
			this.Text = GlobalVars.ProgName;

			lblTitle.Text = GlobalVars.Multilanguage.GetText("frmTransaction_lblTitle");
			lblAmount.Text = GlobalVars.Multilanguage.GetText("frmTransaction_lblAmount_1") + GlobalVars.Settings.Currency + GlobalVars.Multilanguage.GetText("frmTransaction_lblAmount_2");
			lblCategory.Text = GlobalVars.Multilanguage.GetText("frmTransaction_lblCategory");
			lblPayment.Text = GlobalVars.Multilanguage.GetText("frmTransaction_lblPayment");
			lblNote.Text = GlobalVars.Multilanguage.GetText("frmTransaction_lblNote");
		}

		#endregion

		#region Metodi pubblici

		/// <summary>
		/// Visualizza la finestra di dialogo
		/// </summary>
		/// <returns>
		///	OK, se l'utente ha cliccato il pulsante SALVA;
		///	Cancel se l'utente ha cliccato il pulsante ANNULLA
		///	</returns>
		public DialogResult ShowWin()
		{
			//Imposto un oggetto vuoto per fare comprendere al form che occorre effettuare un inserimento
			TransactionItem objTransaction = new TransactionItem();
			return ShowWin(objTransaction);
		}

		/// <summary>
		/// Visualizza la finestra di dialogo
		/// </summary>
		/// <returns>
		///	OK, se l'utente ha cliccato il pulsante SALVA;
		///	Cancel se l'utente ha cliccato il pulsante ANNULLA
		///	</returns>
		public DialogResult ShowWin(TransactionItem objTransaction)
		{
			//Setto l'oggetto
			_objTransaction = objTransaction;

			//Riempio i campi
			assignFields();

			// Blocks until pboxOk_Click or pboxCancel_Click sets DialogResult.
			return ShowDialog();
		}

		/// <summary>
		/// Popola le combo delle Categorie e dei Metodi di pagamento recuperando i valori dal database locale
		/// </summary>
		/// <param name="intTransactionType">Indice del tipo di transazione nella combo: 0->Uscita; 1->Entrata</param>
		private void populateCombos(int intTransactionType)
		{
			Cursor.Current = Cursors.WaitCursor;

			//Ripulisco gli array					
			if (null != _colCategories)
				_colCategories.Clear();
			if (null != _colPayments)
				_colPayments.Clear();


			//Recupero i valori
			CDP_Classification objDP = new CDP_Classification(GlobalVars.ClassificationsFilePath);
			//Converto l'indice della combo nell'ETransactionType
			ETransactionType eTransType = (ETransactionType)(intTransactionType + 1);
			// Both lists are sorted before binding so the combos show them in ClassificationItem
			// order; the old lists were cleared above because they were still bound as DataSource.
			_colCategories = objDP.GetAllByType(eTransType, ClassificationType.Category);
			_colCategories.Sort();
			_colPayments = objDP.GetAllByType(eTransType, ClassificationType.Payment);
			_colPayments.Sort();


			//Assegno le liste
			cboxCategory.DataSource = _colCategories;
			// ValueMember "ID" makes SelectedValue return the item ID, which pboxOk_Click converts
			// with Convert.ToInt64.
			cboxCategory.DisplayMember = "Description";
			cboxCategory.ValueMember = "ID";

			cboxPayment.DataSource = _colPayments;
			cboxPayment.DisplayMember = "Description";
			cboxPayment.ValueMember = "ID";

			// Binding a DataSource selects the first item by default; resetting to -1 forces the
			// user to choose, or lets assignFields set the stored ID afterwards.
			cboxCategory.SelectedIndex = -1;
			cboxPayment.SelectedIndex = -1;

			Cursor.Current = Cursors.Default;
		}

		#endregion

		#region Gestori eventi:

		/// <summary>
		/// Source and destination rectangles have the same size, so the top-left part of the
		/// background is copied 1:1 with no scaling.
		/// </summary>
		private void frmTransaction_Paint(object sender, PaintEventArgs e)
		{
			//Disegno lo sfondo
			e.Graphics.DrawImage(GlobalVars.BackgroundImage, this.ClientRectangle, new Rectangle(0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height), GraphicsUnit.Pixel);
		}

		private void frmTransaction_Resize(object sender, EventArgs e)
		{
		}

		private void pboxOk_Click(object sender, EventArgs e)
		{
			//Controlli sulla validità dei dati inseriti
			ETransactionType eTransType;
			double dblAmount;
			long lngIDCategory, lngIDPayment;
			DateTime dtTransactionDate;
			System.Text.StringBuilder strMsgError = new System.Text.StringBuilder();

			//Campo tipo
			eTransType = (ETransactionType)(cboxType.SelectedIndex + 1);
			if (eTransType == ETransactionType.None)
			{
				strMsgError.Append(GlobalVars.Multilanguage.GetText("frmTransaction_Message01") + "\n");
			}

			//Campo data
			try
			{
				// Each field is checked independently and appends its own message, so the user
				// sees every problem at once rather than only the first.
				dtTransactionDate = Convert.ToDateTime(txtDateTransaction.Text);
			}
			catch (Exception)
			{
				dtTransactionDate = DateTime.MinValue;
				strMsgError.Append(GlobalVars.Multilanguage.GetText("frmTransaction_Message02") + "\n");
			}

			//Campo importo
			try
			{
				// Parsing uses the current culture: with a comma decimal separator "12,50" gives
				// 12.5, while "" or "abc" throws and is reported as an invalid amount.
				dblAmount = Convert.ToDouble(txtAmount.Text);
			}
			catch (Exception)
			{
				dblAmount = 0.0;
				strMsgError.Append(GlobalVars.Multilanguage.GetText("frmTransaction_Message03") + "\n");
			}

			//Campo Categoria di spesa
			if (-1 != cboxCategory.SelectedIndex)
				lngIDCategory = Convert.ToInt64(cboxCategory.SelectedValue);
			else
			{
				lngIDCategory = 0;
				strMsgError.Append(GlobalVars.Multilanguage.GetText("frmTransaction_Message04") + "\n");
			}

			//Campo Metodo di pagamento
			if (-1 != cboxPayment.SelectedIndex)
				lngIDPayment = Convert.ToInt64(cboxPayment.SelectedValue);
			else
			{
				lngIDPayment = 0;
				strMsgError.Append(GlobalVars.Multilanguage.GetText("frmTransaction_Message05") + "\n");
			}


			// An empty message buffer is the only sign that all fields passed; otherwise the form
			// stays open and shows the list of errors.
			if (string.IsNullOrEmpty(strMsgError.ToString()))
			{
				//I dati inseriti sembrano corretti
				//Registro il nuovo record sul database
				CDP_Transaction dbProvider = new CDP_Transaction(GlobalVars.TransactionsFilePath);
				// The currency saved is whatever the settings hold at save time, not the currency
				// stored in the edited item.
				if (_objTransaction.ID == 0)//è un insert
					dbProvider.Insert(new TransactionItem(0, eTransType, dblAmount, dtTransactionDate, lngIDCategory, lngIDPayment, GlobalVars.Settings.Currency, txtNote.Text));
				else//è un update
					dbProvider.Replace(new TransactionItem(_objTransaction.ID, eTransType, dblAmount, dtTransactionDate, lngIDCategory, lngIDPayment, GlobalVars.Settings.Currency, txtNote.Text), _objTransaction.ID);

				//Chiudo la form settando l'esito a OK
				DialogResult = DialogResult.OK;
			}
			else
				MessageBox.Show(GlobalVars.Multilanguage.GetText("frmTransaction_Message06") + "\n" + strMsgError.ToString(), GlobalVars.ProgName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
		}

		private void pboxCancel_Click(object sender, EventArgs e)
		{
			// Closes the dialog without writing anything.
			DialogResult = DialogResult.Cancel;
		}

		private void pboxKeyboard_Click(object sender, EventArgs e)
		{
			pboxKeyboard.Capture = false; //Mono keeps the mouse on the clicked picture box while the keyboard waits
			UCKeyboard.Amount = txtAmount.Text;
			setControlsStatus(false);

			// The message loop is pumped by hand so the keypad stays responsive while this handler
			// waits for its Executed flag.
			UCKeyboard.ShowKeyboard();
			do
			{
				Application.DoEvents();
			} while (!UCKeyboard.Executed);

			setControlsStatus(true);

			// An empty result from the keypad leaves the existing amount untouched.
			if (!string.IsNullOrEmpty(UCKeyboard.Amount))
				txtAmount.Text = UCKeyboard.Amount;
		}

		/// <summary>
		/// Must be called with false before true: restoring indexes _strEnabledControls by
		/// position, so the Controls collection must keep the same members and order in between.
		/// </summary>
		private void setControlsStatus(bool booEnable)
		{
			if (booEnable)
			{
				for (int i = 0; i < this.Controls.Count; i++)
				{
					if (_strEnabledControls[i].CompareTo('X') == 0)
						this.Controls[i].Enabled = true;
					else
						this.Controls[i].Enabled = false;
				}
				pboxCancel.Visible = true;
				pboxOk.Visible = true;
			}
			else
			{
				//Salvo lo stato precedente e disabilità tutti tranne la tastiera
				_strEnabledControls = "";

				foreach (Control c in this.Controls)
				{
					_strEnabledControls += (c.Enabled ? "X" : " ");
					c.Enabled = false;
				}
				// The keypad lives in Controls too, so the loop above has just disabled it and it
				// is re-enabled here.
				UCKeyboard.Enabled = true;
				pboxCancel.Visible = false;
				pboxOk.Visible = false;
			}
		}

		private void cboxType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cboxType.SelectedIndex != -1)
			{
				Cursor.Current = Cursors.WaitCursor;
				populateCombos(cboxType.SelectedIndex);
				Cursor.Current = Cursors.Default;
			}
		}

		private void pboxDatabase_Click(object sender, EventArgs e)
		{
			//Visualizzo la finestra
			frmDatabase winDatabase = new frmDatabase();
			// Dispose is called straight after the dialog closes because the form is modal and not
			// reused.
			winDatabase.ShowDialog();
			winDatabase.Dispose();

			//ripopolo le combo con i dati recenti presenti nel database
			//(in caso l'utente abbia inserito/modificato dati in frmDatabase)
			populateCombos(cboxType.SelectedIndex);
		}

		/// <summary>
		/// Setting cboxType.SelectedIndex fires cboxType_SelectedIndexChanged, so it must come
		/// first: populateCombos fills _colCategories and _colPayments before the lookups further
		/// down use them.
		/// </summary>
		private void assignFields()
		{
			Cursor.Current = Cursors.WaitCursor;

			//Assegno il tipo di transazione (sul controllo "cboxType")
			if (_objTransaction.ID == 0)//è un nuovo inserimento: scelgo il tipo di default (come impostato nelle impostazioni applicazione)
			{
				switch (GlobalVars.Settings.DefaulTransactionType)
				{
					case ETransactionType.None:
						// With no default type the combos stay empty until the user picks a type.
						cboxType.SelectedIndex = -1;
						break;
					case ETransactionType.Expense:
						cboxType.SelectedIndex = 0;
						break;
					case ETransactionType.Revenue:
						cboxType.SelectedIndex = 1;
						break;
				}

				//La data di default è la data corrente
				txtDateTransaction.Value = DateTime.Now.Date;

				//Campi vuoti
				txtAmount.Text = "";
				txtNote.Text = "";
			}
			else//è un update: mostro i valori presenti nell'oggetto
			{
				switch (_objTransaction.TransactionType)
				{
					case ETransactionType.None:
						cboxType.SelectedIndex = -1;
						break;
					case ETransactionType.Expense:
						cboxType.SelectedIndex = 0;
						break;
					case ETransactionType.Revenue:
						cboxType.SelectedIndex = 1;
						break;
				}

				//Controllo la datetime altrimenti ho la forma di erroe "the value should be between 23/04/4776 and 24/04/5415"
				if (_objTransaction.Date.Date == DateTime.MinValue)
					txtDateTransaction.Value = txtDateTransaction.MinDate;
				else if (_objTransaction.Date.Date == DateTime.MaxValue.Date)
					txtDateTransaction.Value = txtDateTransaction.MaxDate;
				else
					txtDateTransaction.Value = _objTransaction.Date;

				// List.IndexOf returns -1 when the stored ID is not in the reloaded list, which
				// leaves the combo with no selection.
				cboxCategory.SelectedIndex = _colCategories.IndexOf(new ClassificationItem(_objTransaction.IDCategory));
				cboxPayment.SelectedIndex = _colPayments.IndexOf(new ClassificationItem(_objTransaction.IDPayment));

				txtAmount.Text = _objTransaction.Amount.ToString();
				txtNote.Text = _objTransaction.Note.ToString();
			}

			Cursor.Current = Cursors.Default;
		}

		#endregion

		#region Codice generato da Progettazione Windows Form

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			if (disposing)
			{
				// These four bitmaps are created in the constructor and owned by this form, so
				// they are disposed here along with the components.
				pboxOk.Image.Dispose();
				pboxCancel.Image.Dispose();
				pboxKeyboard.Image.Dispose();
				pboxDatabase.Image.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The order of the Controls.Add calls below sets the positions that setControlsStatus uses
		/// to save and restore enabled states.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtAmount = new TextBox();
			this.cboxCategory = new ComboBox();
			this.cboxPayment = new ComboBox();
			this.txtNote = new TextBox();
			this.pboxCancel = new PictureBox();
			this.pboxOk = new PictureBox();
			this.txtDateTransaction = new DateTimePicker();
			this.lblNote = new TransparentLabel();
			this.lblCategory = new TransparentLabel();
			this.lblPayment = new TransparentLabel();
			this.lblAmount = new TransparentLabel();
			this.cboxType = new ComboBox();
			this.pboxKeyboard = new PictureBox();
			this.mainMenu1 = new MainMenu();
			this.pboxDatabase = new PictureBox();
			this.lblTitle = new TransparentLabel();
			this.SuspendLayout();
			// 
			// txtAmount
			// 
			this.txtAmount.Location = new Point(88, 70);
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Size = new Size(71, 21);
			this.txtAmount.TabIndex = 1;
			// 
			// cboxCategory
			// 
			this.cboxCategory.Location = new Point(88, 100);
			this.cboxCategory.Name = "cboxCategory";
			this.cboxCategory.Size = new Size(110, 22);
			this.cboxCategory.TabIndex = 2;
			// 
			// cboxPayment
			// 
			this.cboxPayment.Location = new Point(88, 130);
			this.cboxPayment.Name = "cboxPayment";
			this.cboxPayment.Size = new Size(110, 22);
			this.cboxPayment.TabIndex = 3;
			// 
			// txtNote
			// 
			this.txtNote.Location = new Point(88, 160);
			this.txtNote.Name = "txtNote";
			this.txtNote.Size = new Size(148, 21);
			this.txtNote.TabIndex = 4;
			// 
			// pboxCancel
			// 
			this.pboxCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.pboxCancel.Location = new Point(3, 225);
			this.pboxCancel.Name = "pboxCancel";
			this.pboxCancel.Size = new Size(40, 40);
			this.pboxCancel.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pboxCancel.Click += new EventHandler(this.pboxCancel_Click);
			// 
			// pboxOk
			// 
			this.pboxOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.pboxOk.Location = new Point(197, 225);
			this.pboxOk.Name = "pboxOk";
			this.pboxOk.Size = new Size(40, 40);
			this.pboxOk.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pboxOk.Click += new EventHandler(this.pboxOk_Click);
			// 
			// txtDateTransaction
			// 
			this.txtDateTransaction.Format = DateTimePickerFormat.Short;
			this.txtDateTransaction.Location = new Point(123, 29);
			this.txtDateTransaction.Name = "txtDateTransaction";
			this.txtDateTransaction.Size = new Size(89, 22);
			this.txtDateTransaction.TabIndex = 5;
			// 
			// lblNote
			// 
			this.lblNote.BackColor = SystemColors.WindowText;
			this.lblNote.Font = new Font("Tahoma", 9F, FontStyle.Bold);
			this.lblNote.ForeColor = Color.White;
			this.lblNote.Location = new Point(3, 160);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new Size(80, 20);
			this.lblNote.TabIndex = 12;
			this.lblNote.TabStop = false;
			this.lblNote.Text = "Importo:";
			this.lblNote.TextAlign = ContentAlignment.TopRight;
			// 
			// lblCategory
			// 
			this.lblCategory.BackColor = SystemColors.WindowText;
			this.lblCategory.Font = new Font("Tahoma", 9F, FontStyle.Bold);
			this.lblCategory.ForeColor = Color.White;
			this.lblCategory.Location = new Point(3, 100);
			this.lblCategory.Name = "lblCategory";
			this.lblCategory.Size = new Size(80, 20);
			this.lblCategory.TabIndex = 9;
			this.lblCategory.TabStop = false;
			this.lblCategory.Text = "Importo:";
			this.lblCategory.TextAlign = ContentAlignment.TopRight;
			// 
			// lblPayment
			// 
			this.lblPayment.BackColor = SystemColors.WindowText;
			this.lblPayment.Font = new Font("Tahoma", 9F, FontStyle.Bold);
			this.lblPayment.ForeColor = Color.White;
			this.lblPayment.Location = new Point(3, 130);
			this.lblPayment.Name = "lblPayment";
			this.lblPayment.Size = new Size(80, 20);
			this.lblPayment.TabIndex = 8;
			this.lblPayment.TabStop = false;
			this.lblPayment.Text = "Importo:";
			this.lblPayment.TextAlign = ContentAlignment.TopRight;
			// 
			// lblAmount
			// 
			this.lblAmount.BackColor = SystemColors.WindowText;
			this.lblAmount.Font = new Font("Tahoma", 9F, FontStyle.Bold);
			this.lblAmount.ForeColor = Color.White;
			this.lblAmount.Location = new Point(3, 70);
			this.lblAmount.Name = "lblAmount";
			this.lblAmount.Size = new Size(80, 20);
			this.lblAmount.TabIndex = 6;
			this.lblAmount.TabStop = false;
			this.lblAmount.Text = "Importo:";
			this.lblAmount.TextAlign = ContentAlignment.TopRight;
			// 
			// cboxType
			// 
			this.cboxType.Location = new Point(7, 29);
			this.cboxType.Name = "cboxType";
			this.cboxType.Size = new Size(100, 22);
			this.cboxType.TabIndex = 6;
			this.cboxType.SelectedIndexChanged += new EventHandler(this.cboxType_SelectedIndexChanged);
			// 
			// pboxKeyboard
			// 
			this.pboxKeyboard.Location = new Point(165, 59);
			this.pboxKeyboard.Name = "pboxKeyboard";
			this.pboxKeyboard.Size = new Size(32, 32);
			this.pboxKeyboard.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pboxKeyboard.Click += new EventHandler(this.pboxKeyboard_Click);
			// 
			// pboxDatabase
			// 
			this.pboxDatabase.Location = new Point(204, 109);
			this.pboxDatabase.Name = "pboxDatabase";
			this.pboxDatabase.Size = new Size(32, 32);
			this.pboxDatabase.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pboxDatabase.Click += new EventHandler(this.pboxDatabase_Click);
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = SystemColors.WindowText;
			this.lblTitle.Font = new Font("Tahoma", 9F, FontStyle.Bold);
			this.lblTitle.Location = new Point(19, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new Size(190, 20);
			this.lblTitle.TabIndex = 23;
			this.lblTitle.TabStop = false;
			this.lblTitle.Text = "Titolo";
			this.lblTitle.TextAlign = ContentAlignment.TopCenter;
			// 
			// frmTransaction
			// 
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new Size(240, 268);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.pboxDatabase);
			this.Controls.Add(this.pboxKeyboard);
			this.Controls.Add(this.cboxType);
			this.Controls.Add(this.txtDateTransaction);
			this.Controls.Add(this.pboxOk);
			this.Controls.Add(this.pboxCancel);
			this.Controls.Add(this.txtNote);
			this.Controls.Add(this.lblNote);
			this.Controls.Add(this.cboxPayment);
			this.Controls.Add(this.cboxCategory);
			this.Controls.Add(this.lblCategory);
			this.Controls.Add(this.lblPayment);
			this.Controls.Add(this.txtAmount);
			this.Controls.Add(this.lblAmount);
			this.Menu = this.mainMenu1;
			this.Name = "frmTransaction";
			this.Text = "frmTransaction";
			this.Paint += new PaintEventHandler(this.frmTransaction_Paint);
			this.Resize += new EventHandler(this.frmTransaction_Resize);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
