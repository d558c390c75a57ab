/*
 * Shows the stored transactions that match the current filter, with totals for revenues, expenses
 * and their difference, and lets the user filter, edit, delete and export them. The constructor
 * builds the list and a hidden filter overlay, then calls populateTransactionsList, which reloads
 * items from the transactions file for FiltersManager.CurrentFilter, sorts them and calls
 * assignTotals. The filter button disables the form through setControlsStatus and pumps messages
 * until the overlay reports OK or Cancel. Edit and delete first pass checkSelect. Editing reloads
 * the whole list, while deleting removes one row and recomputes the totals.
 */
using System;
using SyvoTro.UI;
using SyvoTro.UI.Transparency;
using System.Windows.Forms;
using System.Drawing;
using MoneyGoesAway.Common;
using MoneyGoesAway.DAL_BLL;

namespace MoneyGoesAway
{
	/// <summary>
	/// Implements IControlBackground so the form and its controls can draw from the same shared
	/// background image in GlobalVars.
	/// </summary>
	public class frmReports : System.Windows.Forms.Form, IControlBackground
	{
        #region Class variables
        private CTransactionsList lboxTransactions ;
        private CFiltersSelection UCFiltersSelection;
        /// <summary>
        /// Holds one character per entry of Controls, in collection order: 'X' for a control that
        /// was enabled, a space for one that was not. setControlsStatus(false) writes it and
        /// setControlsStatus(true) reads it back by index.
        /// </summary>
        private string _strEnabledControls;
        /// <summary>
        /// Scale factor for hand-placed offsets: 2 on a high-resolution screen, otherwise 1, so a
        /// 5-unit gap becomes 10 pixels on high resolution.
        /// </summary>
        private int _intResMulti=0;

        System.Drawing.Image IControlBackground.BackgroundImage
        {
            get { return GlobalVars.BackgroundImage; }
        }

        #endregion
        #region Constructor-Destructor
        public void AssignLabels()
        {
            this.Text = GlobalVars.ProgName;
            lblTitle.Text = GlobalVars.Multilanguage.GetText("frmReports_lblTitle");
        }
        
        public frmReports()
		{
            Cursor.Current = Cursors.WaitCursor;
            
			InitializeComponent();
            _intResMulti = ResolutionHelper.HiRes(this) ? 2 : 1;
            AssignLabels();
            // images
            pboxClose.Image    = new Bitmap(GlobalVars.AppPath + "imgs/ok_bgdw.png");
            pboxFilters.Image  = new Bitmap(GlobalVars.AppPath + "imgs/filters_bg.png");
            pBoxEdit.Image     = new Bitmap(GlobalVars.AppPath + "imgs/edit_bg.png");
            pboxDelete.Image   = new Bitmap(GlobalVars.AppPath + "imgs/trash_bg.png");
            pboxExport.Image   = new Bitmap(GlobalVars.AppPath + "imgs/export_bg.png");
            
            //
            // User control: TransactionsList
            //            
            lboxTransactions                = new CTransactionsList(ResolutionHelper.HiRes(this));
            // Places the list just under the totals row; with the designer values and a factor of
            // 1, the top is 27 + 21 + 5 = 53.
            lboxTransactions.Location       = new Point(3 * _intResMulti, txtTotalExpenses.Top + txtTotalExpenses.Height + 5 * _intResMulti);
            // Location must be set before this line because the height reads lboxTransactions.Top.
            // The list reaches one unit past the note box's top, so with designer values it is 220
            // - 53 + 1 = 168 high and 240 - 6 = 234 wide.
            lboxTransactions.Size           = new Size(this.ClientRectangle.Width - 6 * _intResMulti,  txtTransactionNote.Top - lboxTransactions.Top + (1 * _intResMulti));
            lboxTransactions.SelectedIndexChanged  += new EventHandler(lboxTransactions_SelectedIndexChanged);
            lboxTransactions.TabIndex       = 1;
            lboxTransactions.BringToFront(); 
            // Added after the designer controls, so it comes after them in Controls and in the
            // enabled-state string.
            Controls.Add(lboxTransactions);

            //
            // User control: Filters selection
            // 
            UCFiltersSelection = new CFiltersSelection(ResolutionHelper.HiRes(this));
            Controls.Add(UCFiltersSelection);
            // Centers the overlay in the client area. It must already be sized, because its own
            // Width and Height are used.
            UCFiltersSelection.Location = new Point((this.ClientSize.Width - UCFiltersSelection.Width) / 2 , (this.ClientSize.Height - UCFiltersSelection.Height) / 2 );
            UCFiltersSelection.BringToFront();
            // Stays hidden until the filter button calls ShowWin.
            UCFiltersSelection.Visible = false;
            UCFiltersSelection.AssignLabels();
            // create the transactions list
            populateTransactionsList(FiltersManager.CurrentFilter);
            Cursor.Current = Cursors.Default;
        }
        #endregion
        #region Events handling
        private void lboxTransactions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection (-1), the note and payment boxes keep whatever they last showed.
            if (lboxTransactions.SelectedIndex > -1)
            {
                txtTransactionNote.Text = lboxTransactions.Items[lboxTransactions.SelectedIndex].Note;
                txtTransactionPayment.Text = lboxTransactions.Items[lboxTransactions.SelectedIndex].Payment;
            }
        }
        private void frmReports_Paint(object sender, PaintEventArgs e)
        {
            // Copies the top-left, client-sized part of the shared background image onto the form,
            // in pixels, so the form matches controls that use the same image.
            e.Graphics.DrawImage(GlobalVars.BackgroundImage, this.ClientRectangle, new Rectangle(0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height), GraphicsUnit.Pixel);
        }
        private void pboxClose_Click(object sender, System.EventArgs e)
        {           
            // Setting DialogResult on a modally shown form closes it and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }
        private void populateTransactionsList(TransactionsFilter objFilter)
        {
            // show the wait cursor
            Cursor.Current = Cursors.WaitCursor;
            txtTransactionNote.Text = string.Empty;            
            // Items can still be null on the first load, because the constructor creates the
            // control without a list.
            if (lboxTransactions.Items != null)
            {
                lboxTransactions.Items.Clear();
            }
            // load the transactions for the filter
            lboxTransactions.Items = new CDP_Transaction(GlobalVars.TransactionsFilePath).GetItemsForReport(objFilter);
            // Sorts with the items' own default comparison, so the display order does not depend
            // on the order in the file.
            lboxTransactions.Items.Sort();
            // change the totals
            assignTotals();
            // Show the default cursor
            Cursor.Current = Cursors.Default;
        }
        private void pboxFilters_Click(object sender, System.EventArgs e)
        {
            pboxFilters.Capture = false; // Mono keeps the mouse on the clicked picture box while the filters wait
            // Disables every control and remembers its earlier state before the overlay appears,
            // so the list and buttons can't be used while the filter is being chosen.
            setControlsStatus(false);
            // pass the current filter to the User Control
            UCFiltersSelection.Filter = FiltersManager.CurrentFilter;
            // show the win
            UCFiltersSelection.ShowWin();
            // wait
            do
            {
                // Works like a modal wait while keeping the overlay responsive. If Result already
                // holds OK or Cancel when the loop starts, the loop ends at once, so the overlay
                // must hold some other value until the user decides.
                Application.DoEvents();
            }
            while ((DialogResult.OK != UCFiltersSelection.Result) && (DialogResult.Cancel != UCFiltersSelection.Result));
            // Restores the enabled states saved before the overlay was shown, whether the user
            // pressed OK or Cancel.
            setControlsStatus(true);
            
            // user presses OK, the filter has changed: get all transactions
            if (DialogResult.OK == UCFiltersSelection.Result)
            {
                // Stores the new filter globally, so later reloads after an edit use the same
                // filter.
                FiltersManager.CurrentFilter = UCFiltersSelection.Filter;
                populateTransactionsList(FiltersManager.CurrentFilter);
            }
        }
        private void pBoxEdit_Click(object sender, System.EventArgs e)
        {
            // check if the user selected an item
            if (!checkSelect())
            {
                return;
            }
            // let's start the editing
            DialogResult dlgRes;
            frmTransaction frmTrans = new frmTransaction();
            // Passes the selected item to the editor. Any result other than Cancel reloads the
            // list from the file, because the edited item may no longer match the filter or keep
            // its position.
            dlgRes = frmTrans.ShowWin(lboxTransactions.Items[lboxTransactions.SelectedIndex]);
            // destroy the form we just used
            frmTrans.Dispose();
            // repopulate only if the user did not cancel
            if (DialogResult.Cancel != dlgRes)
            {
                // The reload clears the note box and recomputes the totals.
                populateTransactionsList(FiltersManager.CurrentFilter);
            }
        }
        private void pboxDelete_Click(object sender, System.EventArgs e)
        {
            // check if the user selected an item
            if (!checkSelect())
            {
                return;
            }
            // Ask confirmation
            if (DialogResult.Yes != MessageBox.Show( GlobalVars.Multilanguage.GetText("frmReports_Message01") ,
                                                     GlobalVars.ProgName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                return;
            }
            // delete the transaction
            long lngID = lboxTransactions.Items[lboxTransactions.SelectedIndex].ID;
            // Removes the transaction from the file by ID. The row is then removed locally rather
            // than reloading, so the current order and filter stay as they are.
            new CDP_Transaction(GlobalVars.TransactionsFilePath).Delete(lngID);
            // delete the item from the ListBox
            lboxTransactions.Items.RemoveAt(lboxTransactions.SelectedIndex);
            // refresh the listbox
            lboxTransactions.Refresh();
            // Redo the calculation because amounts have been deleted
            assignTotals();
        }
        private void pboxExport_Click(object sender, System.EventArgs e)
        {
            // check if the list is empty
            if (lboxTransactions.Items.Count == 0)
            {
                MessageBox.Show(GlobalVars.Multilanguage.GetText("frmReports_Message06"),GlobalVars.ProgName, 
                                MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                return;
            }
            // Ask confirmation
            if (DialogResult.Yes != MessageBox.Show( GlobalVars.Multilanguage.GetText("frmReports_Message03"),
                                                     GlobalVars.ProgName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                return;
            }
            // File browser
            SaveFileDialog frmSaveFile = new SaveFileDialog();
            // Suggests a file name ending with the current date in year_month_day form. The user
            // can change it.
            frmSaveFile.FileName = "MoneyGoesAway-" + DateTime.Now.ToString("yyyy_MM_dd");
            // Three choices: CSV, plain text or any file. The first entry, CSV, is the default.
            frmSaveFile.Filter   = "CSV file (.csv)|*.csv|Text file (.txt)|*.txt|Generic file|*.*";
            if (DialogResult.OK == frmSaveFile.ShowDialog())
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Writes the items as they are shown, so the export follows the current filter
                    // and sort order.
                    LogicManager.ExportList(lboxTransactions.Items, frmSaveFile.FileName);
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(GlobalVars.Multilanguage.GetText("frmReports_Message04"), GlobalVars.ProgName, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                }
                catch (Exception err)
                {
                    // Resets the cursor here too, because the exception skipped the reset in the
                    // try block. The message also shows the error text and any inner exception.
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(GlobalVars.Multilanguage.GetText("frmReports_Message05") + "\n\n" + err.Message + "\n\n" + err.InnerException, 
                                    GlobalVars.ProgName, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                }
            }                        
            // Disposed whether the save dialog was accepted or cancelled.
            frmSaveFile.Dispose();
        }
        #endregion
        #region Private functions
        /// <summary>
        /// Used by edit and delete to warn and return false when no row is selected.
        /// </summary>
        public bool checkSelect()
        {
            // check if the user had an item selected
            if (lboxTransactions.SelectedIndex == -1)
            {
                MessageBox.Show( GlobalVars.Multilanguage.GetText("frmReports_Message02") , GlobalVars.ProgName,
                                 MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return false;
            }
            return true;
        }

        private void assignTotals()
        {
            double number_Revenues = 0;
            double number_Expenses = 0; 

            foreach (TransactionItem item in lboxTransactions.Items)
            {
                // Adds each amount to the expense or revenue total by type. Items of any other
                // type add to neither total.
                if (item.TransactionType == ETransactionType.Expense)
                {
                    number_Expenses += item.Amount;
                }
                else if (item.TransactionType == ETransactionType.Revenue)
                {
                    number_Revenues += item.Amount;
                }
            }
            txtTotalExpenses.Text =  number_Expenses.ToString() + " " + GlobalVars.Settings.Currency;
            txtTotalRevenues.Text =  number_Revenues.ToString() + " " + GlobalVars.Settings.Currency; 
            // The difference is revenues minus expenses. For example, revenues of 100 and expenses
            // of 30.5 give 69.5. Numbers are formatted with the current culture.
            txtTotalDifference.Text = Convert.ToString(number_Revenues - number_Expenses) + " " + GlobalVars.Settings.Currency; 
            // check if it is positive or negative. Positive: Green, Negative: RED
            if (number_Revenues - number_Expenses > 0)
            {
                txtTotalDifference.ForeColor = txtTotalRevenues.ForeColor;
            }
            else
            {
                txtTotalDifference.ForeColor = txtTotalExpenses.ForeColor;
            }

        }

        private void setControlsStatus(bool booEnable)
        {
            if (booEnable)
            {
                // enable
                for(int i=0;i<Controls.Count; i++)
                {
                    // Reads the saved string by position, so Controls must keep the same count and
                    // order between the disable and enable calls. With fewer saved characters than
                    // controls, this indexing throws.
                    Controls[i].Enabled = (_strEnabledControls[i] == 'X');
                }
                pboxClose.Visible = true;
            }
            else
            {
                // disable
                _strEnabledControls = string.Empty;
                foreach(Control ctrlControl in Controls)
                {
                    _strEnabledControls += ctrlControl.Enabled ? "X": " ";
                    ctrlControl.Enabled = false;
                }
                // The overlay is itself in Controls and was just disabled with the rest, so it is
                // switched back on to stay usable.
                UCFiltersSelection.Enabled = true;
                // Hides the close button while the overlay is open, so the form can't be closed in
                // the middle of the wait loop.
                pboxClose.Visible = false;
            }
        }
        #endregion


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// These bitmaps were loaded from disk in the constructor, so they are released
				// here on the disposing path.
				pboxClose.Image.Dispose();
				pboxFilters.Image.Dispose();
				pBoxEdit.Image.Dispose();
				pboxDelete.Image.Dispose();
				pboxExport.Image.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.pboxClose = new System.Windows.Forms.PictureBox();
            this.lblTitle = new SyvoTro.UI.Transparency.TransparentLabel();
            this.pboxFilters = new System.Windows.Forms.PictureBox();
            this.pBoxEdit = new System.Windows.Forms.PictureBox();
            this.pboxDelete = new System.Windows.Forms.PictureBox();
            this.pboxExport = new System.Windows.Forms.PictureBox();
            this.txtTransactionNote = new System.Windows.Forms.TextBox();
            this.txtTotalExpenses = new System.Windows.Forms.TextBox();
            this.txtTotalRevenues = new System.Windows.Forms.TextBox();
            this.txtTotalDifference = new System.Windows.Forms.TextBox();
            this.txtTransactionPayment = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // pboxClose
            // 
            this.pboxClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pboxClose.Location = new System.Drawing.Point(197, 250);
            this.pboxClose.Name = "pboxClose";
            this.pboxClose.Size = new System.Drawing.Size(40, 40);
            this.pboxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pboxClose.Click += new System.EventHandler(this.pboxClose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(19, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(190, 20);
            this.lblTitle.TabIndex = 10;
            this.lblTitle.TabStop = false;
            this.lblTitle.Text = "Title";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pboxFilters
            // 
            this.pboxFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pboxFilters.Location = new System.Drawing.Point(3, 250);
            this.pboxFilters.Name = "pboxFilters";
            this.pboxFilters.Size = new System.Drawing.Size(40, 40);
            this.pboxFilters.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pboxFilters.Click += new System.EventHandler(this.pboxFilters_Click);
            // 
            // pBoxEdit
            // 
            this.pBoxEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pBoxEdit.Location = new System.Drawing.Point(48, 250);
            this.pBoxEdit.Name = "pBoxEdit";
            this.pBoxEdit.Size = new System.Drawing.Size(40, 40);
            this.pBoxEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBoxEdit.Click += new System.EventHandler(this.pBoxEdit_Click);
            // 
            // pboxDelete
            // 
            this.pboxDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pboxDelete.Location = new System.Drawing.Point(93, 250);
            this.pboxDelete.Name = "pboxDelete";
            this.pboxDelete.Size = new System.Drawing.Size(40, 40);
            this.pboxDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pboxDelete.Click += new System.EventHandler(this.pboxDelete_Click);
            // 
            // pboxExport
            // 
            this.pboxExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pboxExport.Location = new System.Drawing.Point(138, 250);
            this.pboxExport.Name = "pboxExport";
            this.pboxExport.Size = new System.Drawing.Size(40, 40);
            this.pboxExport.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pboxExport.Click += new System.EventHandler(this.pboxExport_Click);
            // 
            // txtTransactionNote
            // 
            this.txtTransactionNote.BackColor = System.Drawing.SystemColors.Control;
            this.txtTransactionNote.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtTransactionNote.Location = new System.Drawing.Point(92, 220);
            this.txtTransactionNote.Name = "txtTransactionNote";
            this.txtTransactionNote.ReadOnly = true;
            this.txtTransactionNote.Size = new System.Drawing.Size(145, 19);
            this.txtTransactionNote.TabIndex = 2;
            // 
            // txtTotalExpenses
            // 
            this.txtTotalExpenses.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalExpenses.ForeColor = System.Drawing.Color.DarkRed;
            this.txtTotalExpenses.Location = new System.Drawing.Point(67, 27);
            this.txtTotalExpenses.Name = "txtTotalExpenses";
            this.txtTotalExpenses.Size = new System.Drawing.Size(65, 21);
            this.txtTotalExpenses.TabIndex = 36;
            this.txtTotalExpenses.TabStop = false;
            // 
            // txtTotalRevenues
            // 
            this.txtTotalRevenues.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalRevenues.ForeColor = System.Drawing.Color.Green;
            this.txtTotalRevenues.Location = new System.Drawing.Point(3, 27);
            this.txtTotalRevenues.Name = "txtTotalRevenues";
            this.txtTotalRevenues.Size = new System.Drawing.Size(65, 21);
            this.txtTotalRevenues.TabIndex = 37;
            this.txtTotalRevenues.TabStop = false;
            // 
            // txtTotalDifference
            // 
            this.txtTotalDifference.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalDifference.Location = new System.Drawing.Point(131, 27);
            this.txtTotalDifference.Name = "txtTotalDifference";
            this.txtTotalDifference.Size = new System.Drawing.Size(65, 21);
            this.txtTotalDifference.TabIndex = 38;
            this.txtTotalDifference.TabStop = false;
            // 
            // txtTransactionPayment
            // 
            this.txtTransactionPayment.BackColor = System.Drawing.SystemColors.Control;
            this.txtTransactionPayment.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtTransactionPayment.Location = new System.Drawing.Point(3, 220);
            this.txtTransactionPayment.Name = "txtTransactionPayment";
            this.txtTransactionPayment.ReadOnly = true;
            this.txtTransactionPayment.Size = new System.Drawing.Size(90, 19);
            this.txtTransactionPayment.TabIndex = 44;
            this.txtTransactionPayment.TabStop = false;
            //             
            // frmReports
            //             
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.txtTransactionPayment);
            this.Controls.Add(this.txtTotalDifference);
            this.Controls.Add(this.txtTotalRevenues);
            this.Controls.Add(this.txtTotalExpenses);
            this.Controls.Add(this.txtTransactionNote);
            this.Controls.Add(this.pboxExport);
            this.Controls.Add(this.pboxDelete);
            this.Controls.Add(this.pBoxEdit);
            this.Controls.Add(this.pboxFilters);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pboxClose);
            this.Name = "frmReports";
            this.Text = "frmReports";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmReports_Paint);
            this.ResumeLayout(false);

		}
		#endregion
        private System.Windows.Forms.PictureBox pboxClose;
        private SyvoTro.UI.Transparency.TransparentLabel lblTitle;
	    private System.Windows.Forms.PictureBox pboxFilters;
	    private System.Windows.Forms.PictureBox pBoxEdit;
	    private System.Windows.Forms.PictureBox pboxDelete;
		private System.Windows.Forms.PictureBox pboxExport;
		private System.Windows.Forms.TextBox txtTransactionNote;
		private System.Windows.Forms.TextBox txtTotalExpenses;
		private System.Windows.Forms.TextBox txtTotalRevenues;
		private System.Windows.Forms.TextBox txtTotalDifference;
		private System.Windows.Forms.TextBox  txtTransactionPayment;
	    private System.ComponentModel.IContainer components;
    }
}
