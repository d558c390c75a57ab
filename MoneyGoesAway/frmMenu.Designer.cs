namespace MoneyGoesAway {
    partial class frmMenu {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.pboxExit = new System.Windows.Forms.PictureBox();
            this.pboxTransaction = new System.Windows.Forms.PictureBox();
            this.lblTransaction = new SyvoTro.UI.Transparency.TransparentLabel();
            this.lblDatabase = new SyvoTro.UI.Transparency.TransparentLabel();
            this.pboxDatabase = new System.Windows.Forms.PictureBox();
            this.lblAbout = new SyvoTro.UI.Transparency.TransparentLabel();
            this.pboxAbout = new System.Windows.Forms.PictureBox();
            this.lblReport = new SyvoTro.UI.Transparency.TransparentLabel();
            this.pboxReport = new System.Windows.Forms.PictureBox();
            this.lblSettings = new SyvoTro.UI.Transparency.TransparentLabel();
            this.pboxSettings = new System.Windows.Forms.PictureBox();
            this.lblTitle = new SyvoTro.UI.Transparency.TransparentLabel();
            this.timCheckUpdate = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            // 
            // pboxExit
            // 
            this.pboxExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pboxExit.Location = new System.Drawing.Point(197, 250);
            this.pboxExit.Name = "pboxExit";
            this.pboxExit.Size = new System.Drawing.Size(40, 40);
            this.pboxExit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pboxExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // pboxTransaction
            // 
            this.pboxTransaction.Location = new System.Drawing.Point(15, 32);
            this.pboxTransaction.Name = "pboxTransaction";
            this.pboxTransaction.Size = new System.Drawing.Size(40, 40);
            this.pboxTransaction.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pboxTransaction.Click += new System.EventHandler(this.pboxTransaction_Click);
            // 
            // lblTransaction
            // 
            this.lblTransaction.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblTransaction.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblTransaction.ForeColor = System.Drawing.Color.White;
            this.lblTransaction.Location = new System.Drawing.Point(65, 42);
            this.lblTransaction.Name = "lblTransaction";
            this.lblTransaction.Size = new System.Drawing.Size(135, 20);
            this.lblTransaction.TabIndex = 1;
            this.lblTransaction.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // lblDatabase
            // 
            this.lblDatabase.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblDatabase.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDatabase.ForeColor = System.Drawing.Color.White;
            this.lblDatabase.Location = new System.Drawing.Point(67, 134);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Size = new System.Drawing.Size(135, 20);
            this.lblDatabase.TabIndex = 3;
            this.lblDatabase.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // pboxDatabase
            // 
            this.pboxDatabase.Location = new System.Drawing.Point(17, 124);
            this.pboxDatabase.Name = "pboxDatabase";
            this.pboxDatabase.Size = new System.Drawing.Size(40, 40);
            this.pboxDatabase.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pboxDatabase.Click += new System.EventHandler(this.pboxDatabase_Click);
            // 
            // lblAbout
            // 
            this.lblAbout.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblAbout.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblAbout.ForeColor = System.Drawing.Color.White;
            this.lblAbout.Location = new System.Drawing.Point(77, 226);
            this.lblAbout.Name = "lblAbout";
            this.lblAbout.Size = new System.Drawing.Size(135, 20);
            this.lblAbout.TabIndex = 5;
            this.lblAbout.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // pboxAbout
            // 
            this.pboxAbout.Location = new System.Drawing.Point(27, 216);
            this.pboxAbout.Name = "pboxAbout";
            this.pboxAbout.Size = new System.Drawing.Size(40, 40);
            this.pboxAbout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pboxAbout.Click += new System.EventHandler(this.pboxAbout_Click);
            // 
            // lblReport
            // 
            this.lblReport.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblReport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblReport.ForeColor = System.Drawing.Color.White;
            this.lblReport.Location = new System.Drawing.Point(65, 88);
            this.lblReport.Name = "lblReport";
            this.lblReport.Size = new System.Drawing.Size(135, 20);
            this.lblReport.TabIndex = 2;
            this.lblReport.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // pboxReport
            // 
            this.pboxReport.Location = new System.Drawing.Point(15, 78);
            this.pboxReport.Name = "pboxReport";
            this.pboxReport.Size = new System.Drawing.Size(40, 40);
            this.pboxReport.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pboxReport.Click += new System.EventHandler(this.pboxReport_Click);
            // 
            // lblSettings
            // 
            this.lblSettings.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblSettings.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblSettings.ForeColor = System.Drawing.Color.White;
            this.lblSettings.Location = new System.Drawing.Point(70, 180);
            this.lblSettings.Name = "lblSettings";
            this.lblSettings.Size = new System.Drawing.Size(135, 20);
            this.lblSettings.TabIndex = 4;
            this.lblSettings.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // pboxSettings
            // 
            this.pboxSettings.Location = new System.Drawing.Point(20, 170);
            this.pboxSettings.Name = "pboxSettings";
            this.pboxSettings.Size = new System.Drawing.Size(40, 40);
            this.pboxSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pboxSettings.Click += new System.EventHandler(this.pboxSettings_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(19, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(190, 20);
            this.lblTitle.TabIndex = 32;
            this.lblTitle.TabStop = false;
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // timCheckUpdate
            // 
            this.timCheckUpdate.Interval = 4000;
            this.timCheckUpdate.Tick += new System.EventHandler(this.timCheckUpdate_Tick);
            // 
            // frmMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblSettings);
            this.Controls.Add(this.pboxSettings);
            this.Controls.Add(this.lblAbout);
            this.Controls.Add(this.pboxAbout);
            this.Controls.Add(this.lblReport);
            this.Controls.Add(this.pboxReport);
            this.Controls.Add(this.lblDatabase);
            this.Controls.Add(this.pboxDatabase);
            this.Controls.Add(this.lblTransaction);
            this.Controls.Add(this.pboxTransaction);
            this.Controls.Add(this.pboxExit);
            this.Name = "frmMenu";
            this.Text = "frmMenu";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmMenu_Paint);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.PictureBox pboxExit;
        private System.Windows.Forms.PictureBox pboxTransaction;
        private SyvoTro.UI.Transparency.TransparentLabel lblTransaction;
        private SyvoTro.UI.Transparency.TransparentLabel lblDatabase;
        private System.Windows.Forms.PictureBox pboxDatabase;
        private SyvoTro.UI.Transparency.TransparentLabel lblAbout;
        private System.Windows.Forms.PictureBox pboxAbout;
        private SyvoTro.UI.Transparency.TransparentLabel lblReport;
        private System.Windows.Forms.PictureBox pboxReport;
        private SyvoTro.UI.Transparency.TransparentLabel lblSettings;
        private System.Windows.Forms.PictureBox pboxSettings;
        private SyvoTro.UI.Transparency.TransparentLabel lblTitle;
        private System.Windows.Forms.Timer timCheckUpdate;
    }
}
