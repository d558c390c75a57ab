/*
 * Builds the application's main menu: on construction it sets up the shared multilanguage manager,
 * initialises the logic layer, loads the icon bitmaps and fills the labels with translated text.
 * Each picture box opens a child form, and the form is disposed as soon as the call showing it
 * returns. The settings form is the only one whose result is checked; on OK the menu labels are
 * re-translated. When enabled in settings, a timer runs one version check after start-up. The form
 * paints a shared background image and also exposes that image through IControlBackground.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using SyvoTro.UI;
using MoneyGoesAway.Common;
using SyvoTro.UI.Transparency;
using MoneyGoesAway.DAL_BLL;

namespace MoneyGoesAway
{
    public partial class frmMenu : Form, SyvoTro.UI.Transparency.IControlBackground
    {
        public frmMenu()
        {
            InitializeComponent();
            Cursor.Current = Cursors.WaitCursor;

            // The manager must exist before InitVars and AssignLabels, because GetText is called
            // through GlobalVars.Multilanguage.
            GlobalVars.Multilanguage = new SyvoTro.UI.Globalization.CMultilanguageManager("MoneyGoesAway.language", this);
            LogicManager.InitVars(ResolutionHelper.HiRes(this));
            // The language is set before AssignLabels so that the first label texts come out in
            // the configured language.
            GlobalVars.Multilanguage.Language = GlobalVars.Settings.Language;
            AssignLabels();

            pboxTransaction.Image = new Bitmap(GlobalVars.AppPath + "imgs/euro_bg.png");
            pboxReport.Image = new Bitmap(GlobalVars.AppPath + "imgs/report_bg.png");
            pboxDatabase.Image = new Bitmap(GlobalVars.AppPath + "imgs/database_bg.png");
            pboxSettings.Image = new Bitmap(GlobalVars.AppPath + "imgs/settings_bg.png");
            pboxAbout.Image = new Bitmap(GlobalVars.AppPath + "imgs/about_bg.png");
            pboxExit.Image = new Bitmap(GlobalVars.AppPath + "imgs/exit_bg.png");

            // One-element arrays for the exit button: index 0 holds its pressed flag and the path
            // prefix of its images, without the suffix.
            _arrPushed = new bool[1];
            _arrPushed[0] = false;
            _arrImages = new string[1];
            _arrImages[0] =  GlobalVars.AppPath + "imgs/exit";

            timCheckUpdate.Enabled = GlobalVars.Settings.CheckNewVersion;
            Cursor.Current = Cursors.Default;
        }

        #region Properties

        /// <summary>
        /// Explicit interface implementation, so the image is only reachable through an
        /// IControlBackground reference, and it is the same shared GlobalVars.BackgroundImage drawn
        /// in frmMenu_Paint.
        /// </summary>
        Image IControlBackground.BackgroundImage
        {
            get { return GlobalVars.BackgroundImage; }
        }

        #endregion

        #region Members

        private bool[] _arrPushed;
        private string[] _arrImages;

        #endregion

        #region Events
        
        ///<summary>
        ///CallBack to return the 0, 0 of the client region. - avoid resizing problems
        ///</summary>
        ///<param name="sender">The calling object.</param>
        ///<param name="e">The Paint event occured.</param>
        private void frmMenu_Paint(object sender, PaintEventArgs e)
        {
            // The source rectangle matches the client size and starts at 0,0, so the image is
            // drawn 1:1 with no scaling; a 240x294 client copies the top-left 240x294 pixels.
            e.Graphics.DrawImage(GlobalVars.BackgroundImage, this.ClientRectangle, new Rectangle(0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height), GraphicsUnit.Pixel);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult result;
            // Button1 (Yes) is the default, so pressing Enter confirms the exit.
            result = MessageBox.Show(GlobalVars.Multilanguage.GetText("frmMenu_Message01"),GlobalVars.ProgName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                Application.Exit();
           }
        }

        private void btnExit_MouseDown(object sender, MouseEventArgs e)
        {
            _arrPushed[0] = true;
            // Invalidate repaints the form so the pressed image can be shown.
            this.Invalidate();
        }

        private void btnExit_MouseUp(object sender, MouseEventArgs e)
        {
            _arrPushed[0] = false;
            this.Invalidate();
        }

        private void btnExit_Paint(object sender, PaintEventArgs e)
        {
            string sCurrentState;

            // The suffix picks the image: a prefix of AppPath + "imgs/exit" gives
            // "imgs/exit_push.png" when pressed and "imgs/exit.png" when released.
            if (_arrPushed[0] == true)
            {
                sCurrentState = _arrImages[0] + "_push.png";
            }
            else
            {
                sCurrentState = _arrImages[0] + ".png";
            }
            Bitmap newbmp = new Bitmap(sCurrentState);

            ImageAttributes imageAttr = new ImageAttributes();
            // The colour of the top-left pixel is treated as transparent, so every pixel of that
            // exact colour is skipped when drawing.
            imageAttr.SetColorKey(newbmp.GetPixel(0, 0), newbmp.GetPixel(0, 0));

            Rectangle fillRect = new Rectangle(0, 0, newbmp.Width, newbmp.Height);
            e.Graphics.DrawImage(newbmp, fillRect, 0, 0, newbmp.Width, newbmp.Height, GraphicsUnit.Pixel, imageAttr);
            // The bitmap is loaded from disk on every paint and disposed once drawn, so no image
            // handle outlives the call.
            imageAttr.Dispose();
            newbmp.Dispose();
        }

        private void pboxTransaction_Click(object sender, EventArgs e)
        {
            frmTransaction frmTransaction = new frmTransaction();
            frmTransaction.ShowWin();
            frmTransaction.Dispose();
        }

        private void pboxDatabase_Click(object sender, EventArgs e)
        {
            frmDatabase frmDatabase = new frmDatabase();
            frmDatabase.ShowDialog();
            frmDatabase.Dispose();
        }

        private void pboxAbout_Click(object sender, EventArgs e)
        {
            frmAbout frmAbout = new frmAbout();
            frmAbout.ShowDialog();
            frmAbout.Dispose();
        }

        private void pboxSettings_Click(object sender, EventArgs e)
        {
            frmSettings frmSettings= new frmSettings();
            if (frmSettings.ShowDialog() == DialogResult.OK)
            {
                // Re-reading the texts makes a language chosen in settings show on the menu
                // without a restart.
                AssignLabels();
            };
            frmSettings.Dispose();
        }

        private void pboxReport_Click(object sender, EventArgs e)
        {
            frmReports frmReports = new frmReports();
            frmReports.ShowDialog();
            frmReports.Dispose();
        }

        private void timCheckUpdate_Tick(object sender, EventArgs e)
        {
            // The timer is disabled before the check, so it runs only once, about 4000 ms after
            // being enabled.
            timCheckUpdate.Enabled = false;
            int version = LogicManager.CheckNewVersion();
            // A result above zero is treated as a newer version; it is shown with the current
            // ProgVersion, each part on its own line.
            if (version > 0)
            {
                MessageBox.Show(GlobalVars.Multilanguage.GetText("frmMenu_Message01_1") + '\n' + GlobalVars.Multilanguage.GetText("frmMenu_Message01_2") + GlobalVars.ProgVersion + '\n' + GlobalVars.Multilanguage.GetText("frmMenu_Message01_3")  + version, GlobalVars.ProgName, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
            }
        }

        #endregion

        #region Auxiliar Methods

        private void AssignLabels()
        {
            // The caption is the program name rather than a translated text, so it stays the same
            // in every language.
            this.Text = GlobalVars.ProgName;
            lblTitle.Text = GlobalVars.Multilanguage.GetText("frmMenu_lblTitle");
            lblTransaction.Text = GlobalVars.Multilanguage.GetText("frmMenu_lblTransaction");
            lblReport.Text = GlobalVars.Multilanguage.GetText("frmMenu_lblReport");
            lblDatabase.Text = GlobalVars.Multilanguage.GetText("frmMenu_lblDatabase");
            lblSettings.Text = GlobalVars.Multilanguage.GetText("frmMenu_lblSettings");
            lblAbout.Text = GlobalVars.Multilanguage.GetText("frmMenu_lblAbout");
        }

        #endregion
     }
 }
