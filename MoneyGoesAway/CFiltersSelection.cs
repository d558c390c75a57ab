/*
 * Drives a step-by-step panel that builds a transaction filter: a title, a tab control walked with
 * Next/Prev image buttons, and Ok/Cancel buttons that hide the panel and set Result. ShowWin opens
 * the panel and puts a working copy of the filter in _objFilter. From then on, the radio and date
 * handlers write each change into that copy at once, while list-view ticks reach it only through
 * readCheckedItems, on Ok or on save. The tab-change handler skips pages that do not fit the
 * chosen transaction or date type, moving on in the last navigation direction. Saved filters are
 * listed, loaded, saved and deleted through FiltersManager by name.
 */
#region USINGS

using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using MoneyGoesAway.Common;
using MoneyGoesAway.DAL_BLL;

#endregion USINGS

namespace MoneyGoesAway
{
    /// <summary>
    /// A UserControl with no window of its own: the caller shows it with ShowWin, then reads Filter
    /// and Result once Visible turns false.
    /// </summary>
    public class CFiltersSelection : UserControl
    {
        #region FIELDS

        private IContainer components;
        private Panel panel1;
        private TabControl tabControl1;
        private TabPage tabPg10;
        private PictureBox pboxOk;
        private PictureBox pboxCancel;
        private PictureBox pboxNext;
        private PictureBox pboxPrev;
        private TabPage tabPg30;
        private TabPage tabPg40;
        private TabPage tabPg60;
        private TabPage tabPg80;
        private Label lblTitle;
        private Label lblTransactionType;
        private RadioButton radioDateAbsolute;
        private RadioButton radioDateRelative;
        private Label lblDateType;
        private ListView lvwCategoryIn;
        private Button cmdCategoryInAll;
        private Button cmdCategoryInInvert;
        private TabPage tabPg50;
        private TabPage tabPg70;
        private Button cmdCategoryOutAll;
        private Button cmdCategoryOutInvert;
        private ListView lvwCategoryOut;
        private Button cmdPaymentInAll;
        private Button cmdPaymentInInvert;
        private ListView lvwPaymentIn;
        private Button cmdPaymentOutAll;
        private Button cmdPaymentOutInvert;
        private ListView lvwPaymentOut;
        private TextBox txtFilterName;
        private Button cmdSaveFilter;
        private TabPage tabPg35;
        private Panel panel2;
        private RadioButton radioTransactionBoth;
        private RadioButton radioTransactionRevenue;
        private RadioButton radioTransactionExpense;
        private RadioButton radioDateNone;
        private Label lblDateAbsoluteStart;
        private Label lblAbsoluteDateEnd;
        private DateTimePicker dateStart;
        private DateTimePicker dateEnd;
        private TabPage tabPg36;
        private Label lblDateRelativeTitle;
        private RadioButton radioDateRelativeMonth4;
        private RadioButton radioDateRelativeMonth;
        private RadioButton radioDateRelativeWeek;
        private RadioButton radioDateRelativeDay;
        private RadioButton radioDateRelativeYear;
        private RadioButton radioDateRelativeMonth6;
        private RadioButton radioDateRelativeMonth3;
        private RadioButton radioDateRelativeMonth2;
        private Button cmdLoadFilter;
        private ComboBox cboxLoadFilters;
        private PictureBox pboxDeleteFilter;

        /// <summary>
        /// Resolution multiplier, 1 or 2, used for border pen width and the few pixel offsets that
        /// keep the tab control's edges out of view.
        /// </summary>
        private int _intResMulti;
        /// <summary>
        /// Height of the tab control that lies outside its page area, measured once in the
        /// constructor from designer sizes.
        /// </summary>
        private int _intTabSize;
        /// <summary>
        /// Direction of the last Next (+1) or Prev (-1) click; the tab-change handler keeps moving
        /// this way past pages that do not apply.
        /// </summary>
        private int _intMovement;
        /// <summary>
        /// False until the constructor finishes, so the resize handlers do not lay out with
        /// _intResMulti and _intTabSize still unset.
        /// </summary>
        private bool _booInizialized;
        /// <summary>
        /// The filter the controls edit; after ShowWin this is a deserialized copy, not the object
        /// the caller passed in.
        /// </summary>
        private TransactionsFilter _objFilter;
        /// <summary>
        /// Reference to the filter as it was before ShowWin copied it, put back by Cancel.
        /// </summary>
        private TransactionsFilter _objSaveFilter;
        private DialogResult _enuResult;

        #endregion FIELDS
        #region DESIGNER

        /// <summary>
        /// Besides the designer components, disposes the Bitmaps the constructor loaded from disk
        /// into the five PictureBoxes, which the controls themselves do not release here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                pboxNext.Image.Dispose();
                pboxPrev.Image.Dispose();
                pboxOk.Image.Dispose();
                pboxCancel.Image.Dispose();
                pboxDeleteFilter.Image.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. The order of the pages added to tabControl1 is the index that
        /// pboxNext, pboxPrev and tabControl1_SelectedIndexChanged cast to ETabsContent, so
        /// reordering pages changes which case runs for which page. The transaction radios sit in
        /// panel2 so that WinForms groups them apart from the three date-type radios that share
        /// tabPg30.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.tabControl1 = new TabControl();
            this.tabPg10 = new TabPage();
            this.cmdLoadFilter = new Button();
            this.cboxLoadFilters = new ComboBox();
            this.pboxDeleteFilter = new PictureBox();
            this.tabPg30 = new TabPage();
            this.radioDateNone = new RadioButton();
            this.panel2 = new Panel();
            this.radioTransactionBoth = new RadioButton();
            this.radioTransactionRevenue = new RadioButton();
            this.radioTransactionExpense = new RadioButton();
            this.radioDateAbsolute = new RadioButton();
            this.radioDateRelative = new RadioButton();
            this.lblDateType = new Label();
            this.lblTransactionType = new Label();
            this.tabPg35 = new TabPage();
            this.lblDateAbsoluteStart = new Label();
            this.lblAbsoluteDateEnd = new Label();
            this.dateStart = new DateTimePicker();
            this.dateEnd = new DateTimePicker();
            this.tabPg36 = new TabPage();
            this.radioDateRelativeYear = new RadioButton();
            this.radioDateRelativeMonth6 = new RadioButton();
            this.radioDateRelativeMonth3 = new RadioButton();
            this.radioDateRelativeMonth2 = new RadioButton();
            this.radioDateRelativeMonth4 = new RadioButton();
            this.radioDateRelativeMonth = new RadioButton();
            this.radioDateRelativeWeek = new RadioButton();
            this.radioDateRelativeDay = new RadioButton();
            this.lblDateRelativeTitle = new Label();
            this.tabPg40 = new TabPage();
            this.cmdCategoryInAll = new Button();
            this.cmdCategoryInInvert = new Button();
            this.lvwCategoryIn = new ListView();
            this.tabPg50 = new TabPage();
            this.cmdCategoryOutAll = new Button();
            this.cmdCategoryOutInvert = new Button();
            this.lvwCategoryOut = new ListView();
            this.tabPg60 = new TabPage();
            this.cmdPaymentInAll = new Button();
            this.cmdPaymentInInvert = new Button();
            this.lvwPaymentIn = new ListView();
            this.tabPg70 = new TabPage();
            this.cmdPaymentOutAll = new Button();
            this.cmdPaymentOutInvert = new Button();
            this.lvwPaymentOut = new ListView();
            this.tabPg80 = new TabPage();
            this.txtFilterName = new TextBox();
            this.cmdSaveFilter = new Button();
            this.pboxOk = new PictureBox();
            this.pboxCancel = new PictureBox();
            this.pboxNext = new PictureBox();
            this.pboxPrev = new PictureBox();
            this.lblTitle = new Label();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPg10.SuspendLayout();
            this.tabPg30.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPg35.SuspendLayout();
            this.tabPg36.SuspendLayout();
            this.tabPg40.SuspendLayout();
            this.tabPg50.SuspendLayout();
            this.tabPg60.SuspendLayout();
            this.tabPg70.SuspendLayout();
            this.tabPg80.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Location = new Point(10, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(210, 210);
            this.panel1.Resize += new EventHandler(this.panel1_Resize);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPg10);
            this.tabControl1.Controls.Add(this.tabPg30);
            this.tabControl1.Controls.Add(this.tabPg35);
            this.tabControl1.Controls.Add(this.tabPg36);
            this.tabControl1.Controls.Add(this.tabPg40);
            this.tabControl1.Controls.Add(this.tabPg50);
            this.tabControl1.Controls.Add(this.tabPg60);
            this.tabControl1.Controls.Add(this.tabPg70);
            this.tabControl1.Controls.Add(this.tabPg80);
            this.tabControl1.Dock = DockStyle.None;
            this.tabControl1.Location = new Point(-1, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(212, 210);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPg10
            // 
            this.tabPg10.Controls.Add(this.cmdLoadFilter);
            this.tabPg10.Controls.Add(this.cboxLoadFilters);
            this.tabPg10.Controls.Add(this.pboxDeleteFilter);
            this.tabPg10.Location = new Point(0, 0);
            this.tabPg10.Name = "tabPg10";
            this.tabPg10.Size = new Size(212, 187);
            this.tabPg10.Text = "New";
            // 
            // cmdLoadFilter
            // 
            this.cmdLoadFilter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmdLoadFilter.Location = new Point(26, 94);
            this.cmdLoadFilter.Name = "cmdLoadFilter";
            this.cmdLoadFilter.Size = new Size(160, 30);
            this.cmdLoadFilter.TabIndex = 2;
            this.cmdLoadFilter.Text = "Carica";
            this.cmdLoadFilter.Click += new EventHandler(this.cmdLoadFilter_Click);
            // 
            // cboxLoadFilters
            // 
            this.cboxLoadFilters.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboxLoadFilters.Location = new Point(5, 3);
            this.cboxLoadFilters.Name = "cboxLoadFilters";
            this.cboxLoadFilters.Size = new Size(200, 22);
            this.cboxLoadFilters.TabIndex = 1;
            // 
            // pboxDeleteFilter
            // 
            this.pboxDeleteFilter.Location = new Point(164, 39);
            this.pboxDeleteFilter.Name = "pboxDeleteFilter";
            this.pboxDeleteFilter.Size = new Size(40, 40);
            this.pboxDeleteFilter.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pboxDeleteFilter.Click += new EventHandler(this.pboxDeleteFilter_Click);
            // 
            // tabPg30
            // 
            this.tabPg30.Controls.Add(this.radioDateNone);
            this.tabPg30.Controls.Add(this.panel2);
            this.tabPg30.Controls.Add(this.radioDateAbsolute);
            this.tabPg30.Controls.Add(this.radioDateRelative);
            this.tabPg30.Controls.Add(this.lblDateType);
            this.tabPg30.Controls.Add(this.lblTransactionType);
            this.tabPg30.Location = new Point(0, 0);
            this.tabPg30.Name = "tabPg30";
            this.tabPg30.Size = new Size(212, 187);
            this.tabPg30.Text = "Type";
            // 
            // radioDateNone
            // 
            this.radioDateNone.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.radioDateNone.Location = new Point(7, 140);
            this.radioDateNone.Name = "radioDateNone";
            this.radioDateNone.Size = new Size(199, 20);
            this.radioDateNone.TabIndex = 6;
            this.radioDateNone.Text = "Qualsiasi data";
            this.radioDateNone.CheckedChanged += new EventHandler(this.radioDateNone_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel2.Controls.Add(this.radioTransactionBoth);
            this.panel2.Controls.Add(this.radioTransactionRevenue);
            this.panel2.Controls.Add(this.radioTransactionExpense);
            this.panel2.Location = new Point(0, 20);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(211, 52);
            // 
            // radioTransactionBoth
            // 
            this.radioTransactionBoth.Location = new Point(110, 10);
            this.radioTransactionBoth.Name = "radioTransactionBoth";
            this.radioTransactionBoth.Size = new Size(80, 20);
            this.radioTransactionBoth.TabIndex = 3;
            this.radioTransactionBoth.Text = "Entrambe";
            this.radioTransactionBoth.CheckedChanged += new EventHandler(this.radioTransactionBoth_CheckedChanged);
            // 
            // radioTransactionRevenue
            // 
            this.radioTransactionRevenue.Location = new Point(7, 20);
            this.radioTransactionRevenue.Name = "radioTransactionRevenue";
            this.radioTransactionRevenue.Size = new Size(100, 20);
            this.radioTransactionRevenue.TabIndex = 2;
            this.radioTransactionRevenue.Text = "Entrate";
            this.radioTransactionRevenue.CheckedChanged += new EventHandler(this.radioTransactionRevenue_CheckedChanged);
            // 
            // radioTransactionExpense
            // 
            this.radioTransactionExpense.Location = new Point(7, 0);
            this.radioTransactionExpense.Name = "radioTransactionExpense";
            this.radioTransactionExpense.Size = new Size(85, 20);
            this.radioTransactionExpense.TabIndex = 1;
            this.radioTransactionExpense.Text = "Uscite";
            this.radioTransactionExpense.CheckedChanged += new EventHandler(this.radioTransactionExpense_CheckedChanged);
            // 
            // radioDateAbsolute
            // 
            this.radioDateAbsolute.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.radioDateAbsolute.Location = new Point(7, 120);
            this.radioDateAbsolute.Name = "radioDateAbsolute";
            this.radioDateAbsolute.Size = new Size(199, 20);
            this.radioDateAbsolute.TabIndex = 5;
            this.radioDateAbsolute.Text = "Intervallo fisso";
            this.radioDateAbsolute.CheckedChanged += new EventHandler(this.radioDateAbsolute_CheckedChanged);
            // 
            // radioDateRelative
            // 
            this.radioDateRelative.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.radioDateRelative.Location = new Point(7, 100);
            this.radioDateRelative.Name = "radioDateRelative";
            this.radioDateRelative.Size = new Size(199, 20);
            this.radioDateRelative.TabIndex = 4;
            this.radioDateRelative.Text = "Relative al giorno corrente";
            this.radioDateRelative.CheckedChanged += new EventHandler(this.radioDateRelative_CheckedChanged);
            // 
            // lblDateType
            // 
            this.lblDateType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblDateType.Location = new Point(3, 80);
            this.lblDateType.Name = "lblDateType";
            this.lblDateType.Size = new Size(168, 20);
            this.lblDateType.Text = "Range delle date";
            // 
            // lblTransactionType
            // 
            this.lblTransactionType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblTransactionType.Location = new Point(3, 0);
            this.lblTransactionType.Name = "lblTransactionType";
            this.lblTransactionType.Size = new Size(168, 20);
            this.lblTransactionType.Text = "Tipo di movimento:";
            // 
            // tabPg35
            // 
            this.tabPg35.Controls.Add(this.lblDateAbsoluteStart);
            this.tabPg35.Controls.Add(this.lblAbsoluteDateEnd);
            this.tabPg35.Controls.Add(this.dateStart);
            this.tabPg35.Controls.Add(this.dateEnd);
            this.tabPg35.Location = new Point(0, 0);
            this.tabPg35.Name = "tabPg35";
            this.tabPg35.Size = new Size(212, 187);
            this.tabPg35.Text = "DateAbsolute";
            // 
            // lblDateAbsoluteStart
            // 
            this.lblDateAbsoluteStart.Location = new Point(0, 22);
            this.lblDateAbsoluteStart.Name = "lblDateAbsoluteStart";
            this.lblDateAbsoluteStart.Size = new Size(56, 20);
            this.lblDateAbsoluteStart.Text = "Da:";
            this.lblDateAbsoluteStart.TextAlign = ContentAlignment.TopRight;
            // 
            // lblAbsoluteDateEnd
            // 
            this.lblAbsoluteDateEnd.Location = new Point(0, 52);
            this.lblAbsoluteDateEnd.Name = "lblAbsoluteDateEnd";
            this.lblAbsoluteDateEnd.Size = new Size(56, 20);
            this.lblAbsoluteDateEnd.Text = "Fino a:";
            this.lblAbsoluteDateEnd.TextAlign = ContentAlignment.TopRight;
            // 
            // dateStart
            // 
            this.dateStart.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dateStart.Location = new Point(62, 20);
            this.dateStart.Name = "dateStart";
            this.dateStart.Size = new Size(143, 22);
            this.dateStart.TabIndex = 1;
            this.dateStart.ValueChanged += new EventHandler(this.dateStart_ValueChanged);
            // 
            // dateEnd
            // 
            this.dateEnd.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dateEnd.Location = new Point(62, 50);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new Size(143, 22);
            this.dateEnd.TabIndex = 2;
            this.dateEnd.ValueChanged += new EventHandler(this.dateEnd_ValueChanged);
            // 
            // tabPg36
            // 
            this.tabPg36.Controls.Add(this.radioDateRelativeYear);
            this.tabPg36.Controls.Add(this.radioDateRelativeMonth6);
            this.tabPg36.Controls.Add(this.radioDateRelativeMonth3);
            this.tabPg36.Controls.Add(this.radioDateRelativeMonth2);
            this.tabPg36.Controls.Add(this.radioDateRelativeMonth4);
            this.tabPg36.Controls.Add(this.radioDateRelativeMonth);
            this.tabPg36.Controls.Add(this.radioDateRelativeWeek);
            this.tabPg36.Controls.Add(this.radioDateRelativeDay);
            this.tabPg36.Controls.Add(this.lblDateRelativeTitle);
            this.tabPg36.Location = new Point(0, 0);
            this.tabPg36.Name = "tabPg36";
            this.tabPg36.Size = new Size(212, 187);
            this.tabPg36.Text = "DateRelative";
            // 
            // radioDateRelativeYear
            // 
            this.radioDateRelativeYear.Location = new Point(5, 160);
            this.radioDateRelativeYear.Name = "radioDateRelativeYear";
            this.radioDateRelativeYear.Size = new Size(100, 20);
            this.radioDateRelativeYear.TabIndex = 8;
            this.radioDateRelativeYear.Text = "Anno";
            this.radioDateRelativeYear.CheckedChanged += new EventHandler(this.radioDateRelativeYear_CheckedChanged);
            // 
            // radioDateRelativeMonth6
            // 
            this.radioDateRelativeMonth6.Location = new Point(5, 140);
            this.radioDateRelativeMonth6.Name = "radioDateRelativeMonth6";
            this.radioDateRelativeMonth6.Size = new Size(100, 20);
            this.radioDateRelativeMonth6.TabIndex = 7;
            this.radioDateRelativeMonth6.Text = "Semestre";
            this.radioDateRelativeMonth6.CheckedChanged += new EventHandler(this.radioDateRelativeMonth6_CheckedChanged);
            // 
            // radioDateRelativeMonth3
            // 
            this.radioDateRelativeMonth3.Location = new Point(5, 100);
            this.radioDateRelativeMonth3.Name = "radioDateRelativeMonth3";
            this.radioDateRelativeMonth3.Size = new Size(100, 20);
            this.radioDateRelativeMonth3.TabIndex = 5;
            this.radioDateRelativeMonth3.Text = "Trimestre";
            this.radioDateRelativeMonth3.CheckedChanged += new EventHandler(this.radioDateRelativeMonth3_CheckedChanged);
            // 
            // radioDateRelativeMonth2
            // 
            this.radioDateRelativeMonth2.Location = new Point(5, 80);
            this.radioDateRelativeMonth2.Name = "radioDateRelativeMonth2";
            this.radioDateRelativeMonth2.Size = new Size(100, 20);
            this.radioDateRelativeMonth2.TabIndex = 4;
            this.radioDateRelativeMonth2.Text = "Bimestre";
            this.radioDateRelativeMonth2.CheckedChanged += new EventHandler(this.radioDateRelativeMonth2_CheckedChanged);
            // 
            // radioDateRelativeMonth4
            // 
            this.radioDateRelativeMonth4.Location = new Point(5, 120);
            this.radioDateRelativeMonth4.Name = "radioDateRelativeMonth4";
            this.radioDateRelativeMonth4.Size = new Size(100, 20);
            this.radioDateRelativeMonth4.TabIndex = 6;
            this.radioDateRelativeMonth4.Text = "Quadrimestre";
            this.radioDateRelativeMonth4.CheckedChanged += new EventHandler(this.radioDateRelativeMonth4_CheckedChanged);
            // 
            // radioDateRelativeMonth
            // 
            this.radioDateRelativeMonth.Location = new Point(5, 60);
            this.radioDateRelativeMonth.Name = "radioDateRelativeMonth";
            this.radioDateRelativeMonth.Size = new Size(100, 20);
            this.radioDateRelativeMonth.TabIndex = 3;
            this.radioDateRelativeMonth.Text = "Mese";
            this.radioDateRelativeMonth.CheckedChanged += new EventHandler(this.radioDateRelativeMonth_CheckedChanged);
            // 
            // radioDateRelativeWeek
            // 
            this.radioDateRelativeWeek.Location = new Point(5, 40);
            this.radioDateRelativeWeek.Name = "radioDateRelativeWeek";
            this.radioDateRelativeWeek.Size = new Size(100, 20);
            this.radioDateRelativeWeek.TabIndex = 2;
            this.radioDateRelativeWeek.Text = "Settimana";
            this.radioDateRelativeWeek.CheckedChanged += new EventHandler(this.radioDateRelativeWeek_CheckedChanged);
            // 
            // radioDateRelativeDay
            // 
            this.radioDateRelativeDay.Location = new Point(5, 20);
            this.radioDateRelativeDay.Name = "radioDateRelativeDay";
            this.radioDateRelativeDay.Size = new Size(100, 20);
            this.radioDateRelativeDay.TabIndex = 1;
            this.radioDateRelativeDay.Text = "Giorno";
            this.radioDateRelativeDay.CheckedChanged += new EventHandler(this.radioDateRelativeDay_CheckedChanged);
            // 
            // lblDateRelativeTitle
            // 
            this.lblDateRelativeTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblDateRelativeTitle.Location = new Point(0, 3);
            this.lblDateRelativeTitle.Name = "lblDateRelativeTitle";
            this.lblDateRelativeTitle.Size = new Size(210, 20);
            this.lblDateRelativeTitle.Text = "Periodo corrente:";
            // 
            // tabPg40
            // 
            this.tabPg40.Controls.Add(this.cmdCategoryInAll);
            this.tabPg40.Controls.Add(this.cmdCategoryInInvert);
            this.tabPg40.Controls.Add(this.lvwCategoryIn);
            this.tabPg40.Location = new Point(0, 0);
            this.tabPg40.Name = "tabPg40";
            this.tabPg40.Size = new Size(212, 187);
            this.tabPg40.Text = "CategoryIn";
            // 
            // cmdCategoryInAll
            // 
            this.cmdCategoryInAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdCategoryInAll.Location = new Point(133, 150);
            this.cmdCategoryInAll.Name = "cmdCategoryInAll";
            this.cmdCategoryInAll.Size = new Size(72, 26);
            this.cmdCategoryInAll.TabIndex = 3;
            this.cmdCategoryInAll.Text = "Tutti";
            this.cmdCategoryInAll.Click += new EventHandler(this.cmdCategoryInAll_Click);
            // 
            // cmdCategoryInInvert
            // 
            this.cmdCategoryInInvert.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmdCategoryInInvert.Location = new Point(5, 150);
            this.cmdCategoryInInvert.Name = "cmdCategoryInInvert";
            this.cmdCategoryInInvert.Size = new Size(72, 27);
            this.cmdCategoryInInvert.TabIndex = 2;
            this.cmdCategoryInInvert.Text = "Inverti";
            this.cmdCategoryInInvert.Click += new EventHandler(this.cmdCategoryInInvert_Click);
            // 
            // lvwCategoryIn
            // 
            this.lvwCategoryIn.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvwCategoryIn.CheckBoxes = true;
            this.lvwCategoryIn.Location = new Point(5, 3);
            this.lvwCategoryIn.Name = "lvwCategoryIn";
            this.lvwCategoryIn.Size = new Size(200, 142);
            this.lvwCategoryIn.TabIndex = 1;
            this.lvwCategoryIn.View = View.List;
            // 
            // tabPg50
            // 
            this.tabPg50.Controls.Add(this.cmdCategoryOutAll);
            this.tabPg50.Controls.Add(this.cmdCategoryOutInvert);
            this.tabPg50.Controls.Add(this.lvwCategoryOut);
            this.tabPg50.Location = new Point(0, 0);
            this.tabPg50.Name = "tabPg50";
            this.tabPg50.Size = new Size(212, 187);
            this.tabPg50.Text = "CategoryOut";
            // 
            // cmdCategoryOutAll
            // 
            this.cmdCategoryOutAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdCategoryOutAll.Location = new Point(133, 150);
            this.cmdCategoryOutAll.Name = "cmdCategoryOutAll";
            this.cmdCategoryOutAll.Size = new Size(72, 26);
            this.cmdCategoryOutAll.TabIndex = 3;
            this.cmdCategoryOutAll.Text = "Tutti";
            this.cmdCategoryOutAll.Click += new EventHandler(this.cmdCategoryOutAll_Click);
            // 
            // cmdCategoryOutInvert
            // 
            this.cmdCategoryOutInvert.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmdCategoryOutInvert.Location = new Point(5, 150);
            this.cmdCategoryOutInvert.Name = "cmdCategoryOutInvert";
            this.cmdCategoryOutInvert.Size = new Size(72, 27);
            this.cmdCategoryOutInvert.TabIndex = 2;
            this.cmdCategoryOutInvert.Text = "Inverti";
            this.cmdCategoryOutInvert.Click += new EventHandler(this.cmdCategoryOutInvert_Click);
            // 
            // lvwCategoryOut
            // 
            this.lvwCategoryOut.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvwCategoryOut.CheckBoxes = true;
            this.lvwCategoryOut.Location = new Point(5, 3);
            this.lvwCategoryOut.Name = "lvwCategoryOut";
            this.lvwCategoryOut.Size = new Size(200, 142);
            this.lvwCategoryOut.TabIndex = 1;
            this.lvwCategoryOut.View = View.List;
            // 
            // tabPg60
            // 
            this.tabPg60.Controls.Add(this.cmdPaymentInAll);
            this.tabPg60.Controls.Add(this.cmdPaymentInInvert);
            this.tabPg60.Controls.Add(this.lvwPaymentIn);
            this.tabPg60.Location = new Point(0, 0);
            this.tabPg60.Name = "tabPg60";
            this.tabPg60.Size = new Size(212, 187);
            this.tabPg60.Text = "PaymentIn";
            // 
            // cmdPaymentInAll
            // 
            this.cmdPaymentInAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdPaymentInAll.Location = new Point(133, 150);
            this.cmdPaymentInAll.Name = "cmdPaymentInAll";
            this.cmdPaymentInAll.Size = new Size(72, 26);
            this.cmdPaymentInAll.TabIndex = 3;
            this.cmdPaymentInAll.Text = "Tutti";
            this.cmdPaymentInAll.Click += new EventHandler(this.cmdPaymentInAll_Click);
            // 
            // cmdPaymentInInvert
            // 
            this.cmdPaymentInInvert.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmdPaymentInInvert.Location = new Point(5, 150);
            this.cmdPaymentInInvert.Name = "cmdPaymentInInvert";
            this.cmdPaymentInInvert.Size = new Size(72, 27);
            this.cmdPaymentInInvert.TabIndex = 2;
            this.cmdPaymentInInvert.Text = "Inverti";
            this.cmdPaymentInInvert.Click += new EventHandler(this.cmdPaymentInInvert_Click);
            // 
            // lvwPaymentIn
            // 
            this.lvwPaymentIn.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvwPaymentIn.CheckBoxes = true;
            this.lvwPaymentIn.Location = new Point(5, 3);
            this.lvwPaymentIn.Name = "lvwPaymentIn";
            this.lvwPaymentIn.Size = new Size(200, 142);
            this.lvwPaymentIn.TabIndex = 1;
            this.lvwPaymentIn.View = View.List;
            // 
            // tabPg70
            // 
            this.tabPg70.Controls.Add(this.cmdPaymentOutAll);
            this.tabPg70.Controls.Add(this.cmdPaymentOutInvert);
            this.tabPg70.Controls.Add(this.lvwPaymentOut);
            this.tabPg70.Location = new Point(0, 0);
            this.tabPg70.Name = "tabPg70";
            this.tabPg70.Size = new Size(212, 187);
            this.tabPg70.Text = "PaymentOut";
            // 
            // cmdPaymentOutAll
            // 
            this.cmdPaymentOutAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdPaymentOutAll.Location = new Point(133, 150);
            this.cmdPaymentOutAll.Name = "cmdPaymentOutAll";
            this.cmdPaymentOutAll.Size = new Size(72, 26);
            this.cmdPaymentOutAll.TabIndex = 3;
            this.cmdPaymentOutAll.Text = "Tutti";
            this.cmdPaymentOutAll.Click += new EventHandler(this.cmdPaymentOutAll_Click);
            // 
            // cmdPaymentOutInvert
            // 
            this.cmdPaymentOutInvert.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmdPaymentOutInvert.Location = new Point(5, 150);
            this.cmdPaymentOutInvert.Name = "cmdPaymentOutInvert";
            this.cmdPaymentOutInvert.Size = new Size(72, 27);
            this.cmdPaymentOutInvert.TabIndex = 2;
            this.cmdPaymentOutInvert.Text = "Inverti";
            this.cmdPaymentOutInvert.Click += new EventHandler(this.cmdPaymentOutInvert_Click);
            // 
            // lvwPaymentOut
            // 
            this.lvwPaymentOut.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvwPaymentOut.CheckBoxes = true;
            this.lvwPaymentOut.Location = new Point(5, 3);
            this.lvwPaymentOut.Name = "lvwPaymentOut";
            this.lvwPaymentOut.Size = new Size(200, 142);
            this.lvwPaymentOut.TabIndex = 1;
            this.lvwPaymentOut.View = View.List;
            // 
            // tabPg80
            // 
            this.tabPg80.Controls.Add(this.txtFilterName);
            this.tabPg80.Controls.Add(this.cmdSaveFilter);
            this.tabPg80.Location = new Point(0, 0);
            this.tabPg80.Name = "tabPg80";
            this.tabPg80.Size = new Size(212, 187);
            this.tabPg80.Text = "Save";
            // 
            // txtFilterName
            // 
            this.txtFilterName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtFilterName.Location = new Point(5, 3);
            this.txtFilterName.Name = "txtFilterName";
            this.txtFilterName.Size = new Size(200, 21);
            this.txtFilterName.TabIndex = 1;
            // 
            // cmdSaveFilter
            // 
            this.cmdSaveFilter.Location = new Point(26, 94);
            this.cmdSaveFilter.Name = "cmdSaveFilter";
            this.cmdSaveFilter.Click += new EventHandler(this.cmdSaveFilter_Click);
            this.cmdSaveFilter.Size = new Size(160, 30);
            this.cmdSaveFilter.TabIndex = 2;
            this.cmdSaveFilter.Text = "Salva";
            // 
            // pboxOk
            // 
            this.pboxOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.pboxOk.Location = new Point(187, 237);
            this.pboxOk.Name = "pboxOk";
            this.pboxOk.Size = new Size(40, 40);
            this.pboxOk.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pboxOk.Click += new EventHandler(this.pboxOk_Click);
            // 
            // pboxCancel
            // 
            this.pboxCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pboxCancel.Location = new Point(3, 237);
            this.pboxCancel.Name = "pboxCancel";
            this.pboxCancel.Size = new Size(40, 40);
            this.pboxCancel.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pboxCancel.Click += new EventHandler(this.pboxCancel_Click);
            // 
            // pboxNext
            // 
            this.pboxNext.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.pboxNext.Location = new Point(117, 237);
            this.pboxNext.Name = "pboxNext";
            this.pboxNext.Size = new Size(40, 40);
            this.pboxNext.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pboxNext.Click += new EventHandler(this.pboxNext_Click);
            // 
            // pboxPrev
            // 
            this.pboxPrev.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pboxPrev.Location = new Point(61, 237);
            this.pboxPrev.Name = "pboxPrev";
            this.pboxPrev.Size = new Size(40, 40);
            this.pboxPrev.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pboxPrev.Click += new EventHandler(this.pboxPrev_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblTitle.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.lblTitle.Location = new Point(2, 2);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(226, 20);
            this.lblTitle.Text = "Filter Title";
            this.lblTitle.TextAlign = ContentAlignment.TopCenter;
            // 
            // CFiltersSelection
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.pboxPrev);
            this.Controls.Add(this.pboxNext);
            this.Controls.Add(this.pboxCancel);
            this.Controls.Add(this.pboxOk);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblTitle);
            this.Name = "CFiltersSelection";
            this.Size = new Size(230, 280);
            this.Paint += new PaintEventHandler(this.CFiltersSelection_Paint);
            this.Resize += new EventHandler(this.CFiltersSelection_Resize);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPg10.ResumeLayout(false);
            this.tabPg30.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPg35.ResumeLayout(false);
            this.tabPg36.ResumeLayout(false);
            this.tabPg40.ResumeLayout(false);
            this.tabPg50.ResumeLayout(false);
            this.tabPg60.ResumeLayout(false);
            this.tabPg70.ResumeLayout(false);
            this.tabPg80.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion DESIGNER
        #region PROPERTIES

        /// <summary>
        /// Reading returns the working filter. Setting it stores the object first and then pushes
        /// every field into the controls, so the CheckedChanged and ValueChanged handlers raised on
        /// the way write the same values back into the new object.
        /// </summary>
        public TransactionsFilter Filter
        {
            get { return _objFilter; }
            set
            {
                _objFilter = value;
                #region Transations
                // A transaction type outside the three cases leaves the previous radio checked and
                // raises no event.
                switch (_objFilter.TransactionType)
                {
                    case ETransactionType.None: radioTransactionBoth.Checked = true; break;
                    case ETransactionType.Expense: radioTransactionExpense.Checked = true; break;
                    case ETransactionType.Revenue: radioTransactionRevenue.Checked = true; break;
                }
                #endregion Transations

                #region Date
                switch (_objFilter.DateFilterType)
                {
                    case EDateFilterType.None: radioDateNone.Checked = true; break;
                    case EDateFilterType.Absolute: radioDateAbsolute.Checked = true; break;
                    case EDateFilterType.Relative: radioDateRelative.Checked = true; break;
                }
                // The filter uses DateTime.MinValue/MaxValue for an open bound, which a
                // DateTimePicker cannot hold, so they are shown as the picker's own limits;
                // dateStart_ValueChanged and dateEnd_ValueChanged map them back.
                dateStart.Value = (_objFilter.DateAbsoluteStart == DateTime.MinValue) ? dateStart.MinDate : _objFilter.DateAbsoluteStart;
                dateEnd.Value = (_objFilter.DateAbsoluteEnd == DateTime.MaxValue) ? dateStart.MaxDate : _objFilter.DateAbsoluteEnd;
                switch (_objFilter.DateRelativeInterval)
                {
                    case EDateRelativeInterval.Day: radioDateRelativeDay.Checked = true; break;
                    case EDateRelativeInterval.Week: radioDateRelativeWeek.Checked = true; break;
                    case EDateRelativeInterval.Month: radioDateRelativeMonth.Checked = true; break;
                    case EDateRelativeInterval.Month2: radioDateRelativeMonth2.Checked = true; break;
                    case EDateRelativeInterval.Month3: radioDateRelativeMonth3.Checked = true; break;
                    case EDateRelativeInterval.Month4: radioDateRelativeMonth4.Checked = true; break;
                    case EDateRelativeInterval.Month6: radioDateRelativeMonth6.Checked = true; break;
                    case EDateRelativeInterval.Year: radioDateRelativeYear.Checked = true; break;
                    // NotSet leaves whichever relative radio is already checked; since its state
                    // does not change, no handler runs and the filter keeps NotSet.
                    case EDateRelativeInterval.NotSet: break;
                }
                #endregion Date

                #region Categories and Payments
                // The In and Out lists of a kind share one ID list in the filter (readCheckedItems
                // merges both into it), so both lists are ticked from the same values.
                checkSelectedItems(lvwCategoryIn, _objFilter.Categories);
                checkSelectedItems(lvwCategoryOut, _objFilter.Categories);
                checkSelectedItems(lvwPaymentIn, _objFilter.Payments);
                checkSelectedItems(lvwPaymentOut, _objFilter.Payments);

                #endregion Categories and Payments

                txtFilterName.Text = _objFilter.Name;
            }
        }

        /// <summary>
        /// No until ShowWin's caller closes the panel with Ok or Cancel; ShowWin resets it to No
        /// each time.
        /// </summary>
        public DialogResult Result
        {
            get { return _enuResult; }
            set { _enuResult = value; }
        }

        #endregion PROPERTIES
        #region CONSTRUCTOR

        /// <summary>
        /// booHiRes only picks the multiplier; everything else is the same for both resolutions.
        /// </summary>
        public CFiltersSelection(bool booHiRes)
        {
            InitializeComponent();
            AssignLabels();
            // For example, booHiRes true gives 2, a 2-pixel border and a panel at (4, 2 + title
            // height).
            _intResMulti = (booHiRes == true ? 2 : 1);
            // With the designer sizes this is 210 - 187 = 23 pixels.
            _intTabSize = tabControl1.Height - tabPg10.Height;
            // At multiplier 1 this gives (2, 21), the designer position; at 2 the panel moves in
            // to match the thicker border.
            panel1.Location = new Point(_intResMulti * 2, _intResMulti + lblTitle.Height);
            tabControl1.Location = new Point(-_intResMulti, 0);
            // Image paths are built from GlobalVars.AppPath; a missing file makes the Bitmap
            // constructor throw and the control is not created.
            pboxNext.Image = new Bitmap(GlobalVars.AppPath + "imgs/next.png");
            pboxPrev.Image = new Bitmap(GlobalVars.AppPath + "imgs/prev.png");
            pboxOk.Image = new Bitmap(GlobalVars.AppPath + "imgs/ok.png");
            pboxCancel.Image = new Bitmap(GlobalVars.AppPath + "imgs/cancel.png");
            pboxDeleteFilter.Image = new Bitmap(GlobalVars.AppPath + "imgs/trash_bg.png");
            fillSavedFilters();
            // Both filters must exist before the radios below are checked, because their
            // CheckedChanged handlers write into _objFilter.
            _objFilter = new TransactionsFilter();
            _objSaveFilter = new TransactionsFilter();

            #region Classifications Load
            // Every classification in the file is routed by transaction type and kind into one of
            // the four lists; an item matching none of the four pairs is skipped.
            CDP_Classification objData = new CDP_Classification(GlobalVars.ClassificationsFilePath);
            List<ClassificationItem> lstClassifications = objData.GetAll();
            // Sorting before the loop fixes the display order of each list by ClassificationItem's
            // own comparison.
            lstClassifications.Sort();
            ListView lvwTemp;
            for (int icnt = 0; icnt < lstClassifications.Count; icnt++)
            {
                lvwTemp = null;
                if (lstClassifications[icnt].TransactionType == ETransactionType.Expense)
                {
                    if (lstClassifications[icnt].ClassificationType == ClassificationType.Category)
                    {
                        lvwTemp = lvwCategoryOut;
                    }
                    else if (lstClassifications[icnt].ClassificationType == ClassificationType.Payment)
                    {
                        lvwTemp = lvwPaymentOut;
                    }
                }
                else if (lstClassifications[icnt].TransactionType == ETransactionType.Revenue)
                {
                    if (lstClassifications[icnt].ClassificationType == ClassificationType.Category)
                    {
                        lvwTemp = lvwCategoryIn;
                    }
                    else if (lstClassifications[icnt].ClassificationType == ClassificationType.Payment)
                    {
                        lvwTemp = lvwPaymentIn;
                    }
                }
                if (lvwTemp != null)
                {
                    // Column 0 shows the description; sub-item 1 keeps the ID as text, which
                    // readCheckedItems and checkSelectedItems parse back with Convert.ToInt64.
                    lvwTemp.Items.Add(new ListViewItem(new string[] { lstClassifications[icnt].Description, lstClassifications[icnt].ID.ToString() }));
                }
            }
            #endregion Classifications Load

            checkAllItems(lvwCategoryIn, true); // check all!
            checkAllItems(lvwCategoryOut, true); // check all!
            checkAllItems(lvwPaymentIn, true); // check all!
            checkAllItems(lvwPaymentOut, true); // check all!
            // Setting these defaults fires their handlers, so the new filter starts as both types,
            // absolute dates and a one-week relative interval.
            radioTransactionBoth.Checked = true;
            radioDateAbsolute.Checked = true;
            radioDateRelativeWeek.Checked = true;

            // Set last, so only resizes after construction run the layout code.
            _booInizialized = true;
        }

        #endregion CONSTRUCTOR

        /// <summary>
        /// Replaces the designer texts with strings looked up by key; the four All buttons share
        /// one key, and the four Invert buttons another.
        /// </summary>
        public void AssignLabels()
        {
            lblTitle.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_lblTitle");
            lblAbsoluteDateEnd.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_lblAbsoluteDateEnd");
            lblDateAbsoluteStart.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_lblDateAbsoluteStart");
            lblDateRelativeTitle.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_lblDateRelativeTitle");
            lblDateType.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_lblDateType");
            lblTransactionType.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_lblTransactionType");

            radioDateAbsolute.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_radioDateAbsolute");
            radioDateNone.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_radioDateNone");
            radioDateRelative.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_radioDateRelative");
            radioDateRelativeDay.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_radioDateRelativeDay");
            radioDateRelativeMonth.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_radioDateRelativeMonth");
            radioDateRelativeMonth2.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_radioDateRelativeMonth2");
            radioDateRelativeMonth3.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_radioDateRelativeMonth3");
            radioDateRelativeMonth4.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_radioDateRelativeMonth4");
            radioDateRelativeMonth6.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_radioDateRelativeMonth6");
            radioDateRelativeWeek.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_radioDateRelativeWeek");
            radioDateRelativeYear.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_radioDateRelativeYear");
            radioTransactionBoth.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_radioTransactionBoth");
            radioTransactionExpense.Text = GlobalVars.Multilanguage.GetText("lblExpense");
            radioTransactionRevenue.Text = GlobalVars.Multilanguage.GetText("lblRevenue");

            cmdCategoryInAll.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_cmdAll");
            cmdCategoryInInvert.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_cmdInvert");
            cmdCategoryOutAll.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_cmdAll");
            cmdCategoryOutInvert.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_cmdInvert");
            cmdPaymentInAll.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_cmdAll");
            cmdPaymentInInvert.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_cmdInvert");
            cmdPaymentOutAll.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_cmdAll");
            cmdPaymentOutInvert.Text = GlobalVars.Multilanguage.GetText("CFiltersSelection_cmdInvert");



        }

        #region REDRAW

        /// <summary>
        /// Opens on the Transaction page, not New, and resets Result to No before any button can
        /// set it.
        /// </summary>
        public void ShowWin()
        {
            Visible = true;
            Enabled = true;
            tabControl1.SelectedIndex = (int)ETabsContent.Transaction;
            // the window edits a copy: Cancel gives back the filter as it was
            XmlSerializer objSerializer = new XmlSerializer(typeof(TransactionsFilter));
            StringWriter objWriter = new StringWriter();
            // XmlSerializer copies only the public read/write state of the filter, so the copy is
            // independent of the caller's object for those members.
            objSerializer.Serialize(objWriter, _objFilter);
            _objSaveFilter = _objFilter;
            _objFilter = (TransactionsFilter)objSerializer.Deserialize(new StringReader(objWriter.ToString()));
            _enuResult = DialogResult.No;
        }

        private void CFiltersSelection_Paint(object sender, PaintEventArgs e)
        {
            // The rectangle ends one pixel short because DrawRectangle paints its right and bottom
            // edges at x + width and y + height.
            Rectangle rctSize = new Rectangle(0, 0, Width - 1, Height - 1);
            // Shrinking by m - 1 keeps a wider pen inside the control: at m = 1 nothing changes,
            // at m = 2 the rectangle becomes (1, 1, 227, 277) for the default 230x280 size.
            rctSize.Inflate(-(_intResMulti - 1), -(_intResMulti - 1));
            using (Pen objPen = new Pen(SystemColors.WindowFrame, _intResMulti))
            {
                e.Graphics.DrawRectangle(objPen, rctSize);
            }
        }

        private void CFiltersSelection_Resize(object sender, EventArgs e)
        {
            if (_booInizialized == true)
            {
                // Width leaves the same margin on both sides; height fills the space between title
                // and buttons. At the default size and m = 1: 230 - 4 = 226 wide, 237 - 20 - 5 =
                // 212 high, with pboxCancel.Top following the bottom anchor.
                panel1.Size = new Size(Width - panel1.Left * 2, pboxCancel.Top - lblTitle.Height - 5 * _intResMulti);
            }
        }

        private void panel1_Resize(object sender, EventArgs e)
        {
            if (_booInizialized == true)
            {
                // The tab control is 2m wider and placed at x = -m, so m pixels of border on each
                // side fall outside the panel. It is also _intTabSize taller, so that strip lies
                // below the panel and is clipped. For example, with a 210x210 panel at m = 1 it
                // becomes 212x233.
                tabControl1.Size = new Size(panel1.Width + 2 * _intResMulti, panel1.Height + _intTabSize);
            }
        }

        #endregion REDRAW
        #region PICTUREBOXES EVENTS

        private void pboxCancel_Click(object sender, EventArgs e)
        {
            // Only the reference is restored; the controls keep what the user set until Filter is
            // assigned again.
            _objFilter = _objSaveFilter;
            Visible = false;
            _enuResult = DialogResult.Cancel;
        }

        private void pboxOk_Click(object sender, EventArgs e)
        {
            // Ticks in the list views are not tracked by events, so they must be read into the
            // filter before Result says OK.
            readCheckedItems();
            Visible = false;
            _enuResult = DialogResult.OK;
        }

        private void readCheckedItems()
        {
            // Both ID lists are rebuilt from scratch, merging In and Out ticks into one list each;
            // nothing ticked leaves a list empty.
            _objFilter.Categories.Clear();
            foreach (ListViewItem objItem in lvwCategoryIn.Items)
            {
                if (objItem.Checked == true) _objFilter.Categories.Add(Convert.ToInt64(objItem.SubItems[1].Text));
            }
            foreach (ListViewItem objItem in lvwCategoryOut.Items)
            {
                if (objItem.Checked == true) _objFilter.Categories.Add(Convert.ToInt64(objItem.SubItems[1].Text));
            }
            _objFilter.Payments.Clear();
            foreach (ListViewItem objItem in lvwPaymentIn.Items)
            {
                if (objItem.Checked == true) _objFilter.Payments.Add(Convert.ToInt64(objItem.SubItems[1].Text));
            }
            foreach (ListViewItem objItem in lvwPaymentOut.Items)
            {
                if (objItem.Checked == true) _objFilter.Payments.Add(Convert.ToInt64(objItem.SubItems[1].Text));
            }
        }

        private void pboxNext_Click(object sender, EventArgs e)
        {
            // With nine pages, Count - 2 is 7, so Next moves only while the index is below 7. Any
            // further move past that comes from the skip logic in
            // tabControl1_SelectedIndexChanged.
            if (tabControl1.SelectedIndex < tabControl1.TabPages.Count - 2)
            {
                _intMovement = 1;
                tabControl1.SelectedIndex++;
            }
        }

        private void pboxPrev_Click(object sender, EventArgs e)
        {
            // Prev never goes back before the Transaction page, which keeps New reachable only by
            // selecting its tab directly.
            if (tabControl1.SelectedIndex > (int)ETabsContent.Transaction)
            {
                _intMovement = -1;
                tabControl1.SelectedIndex--;
            }
        }

        #endregion PICTUREBOXES EVENTS
        #region TABCONTROL EVENTS

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Pages that do not apply reassign SelectedIndex by _intMovement. That raises this
            // event again, so a run of skipped pages is passed one step at a time until a page
            // that applies, or one without a condition, is reached.
            switch ((ETabsContent)tabControl1.SelectedIndex)
            {
                case ETabsContent.New:
                    lblTitle.Text = GlobalVars.Multilanguage.GetText("CFilterSelection_Tab");
                    pboxPrev.Visible = false;
                    break;
                case ETabsContent.Transaction:
                    lblTitle.Text = GlobalVars.Multilanguage.GetText("CFilterSelection_TabTransaction");
                    pboxPrev.Visible = true;
                    break;
                case ETabsContent.DateAbsolute:
                    // The absolute-date page applies only when the filter's date type is Absolute;
                    // the relative page below works the same way for Relative.
                    if (_objFilter.DateFilterType == EDateFilterType.Absolute)
                    {
                        lblTitle.Text = GlobalVars.Multilanguage.GetText("CFilterSelection_TabDateAbsolute");
                    }
                    else
                    {
                        tabControl1.SelectedIndex = tabControl1.SelectedIndex + _intMovement;
                    }
                    break;
                case ETabsContent.DateRelative:
                    if (_objFilter.DateFilterType == EDateFilterType.Relative)
                    {
                        lblTitle.Text = GlobalVars.Multilanguage.GetText("CFilterSelection_TabDateRelative");
                    }
                    else
                    {
                        tabControl1.SelectedIndex = tabControl1.SelectedIndex + _intMovement;
                    }
                    break;
                case ETabsContent.CategoriesOut:
                    // Expense pages show for Expense or None (both types), and revenue pages for
                    // Revenue or None. For example, with Revenue chosen, Next from the Transaction
                    // page passes the out-category page.
                    if (_objFilter.TransactionType == ETransactionType.Expense || _objFilter.TransactionType == ETransactionType.None)
                    {
                        lblTitle.Text = GlobalVars.Multilanguage.GetText("CFilterSelection_TabCategoriesOut");
                    }
                    else
                    {
                        tabControl1.SelectedIndex = tabControl1.SelectedIndex + _intMovement;
                    }
                    break;
                case ETabsContent.CategoriesIn:
                    if (_objFilter.TransactionType == ETransactionType.Revenue || _objFilter.TransactionType == ETransactionType.None)
                    {
                        lblTitle.Text = GlobalVars.Multilanguage.GetText("CFilterSelection_TabCategoriesIn");
                    }
                    else
                    {
                        tabControl1.SelectedIndex = tabControl1.SelectedIndex + _intMovement;
                    }
                    break;

                case ETabsContent.PaymentsOut: 
                    if (_objFilter.TransactionType == ETransactionType.Expense || _objFilter.TransactionType == ETransactionType.None)
                    {
                        lblTitle.Text = GlobalVars.Multilanguage.GetText("CFilterSelection_TabPaymentsOut");
                    }
                    else
                    {
                        tabControl1.SelectedIndex = tabControl1.SelectedIndex + _intMovement;
                    }
                    break;
                case ETabsContent.PaymentsIn: 
                    if (_objFilter.TransactionType == ETransactionType.Revenue || _objFilter.TransactionType == ETransactionType.None)
                    {
                        lblTitle.Text = GlobalVars.Multilanguage.GetText("CFilterSelection_TabPaymentsIn");
                    }
                    else
                    {
                        tabControl1.SelectedIndex = tabControl1.SelectedIndex + _intMovement;
                    }
                    break;
                case ETabsContent.Save:
                    lblTitle.Text = GlobalVars.Multilanguage.GetText("CFilterSelection_Tab"); // the last tab: moving past it ended the program under Mono
                    break;
                default: break;
            }
        }

        #endregion TABCONTROL EVENTS
        #region TYPE EVENTS

        private void radioTransactionRevenue_CheckedChanged(object sender, EventArgs e)
        {
            if (radioTransactionRevenue.Checked) _objFilter.TransactionType = ETransactionType.Revenue;
        }

        private void radioTransactionExpense_CheckedChanged(object sender, EventArgs e)
        {
            if (radioTransactionExpense.Checked) _objFilter.TransactionType = ETransactionType.Expense;
        }

        private void radioTransactionBoth_CheckedChanged(object sender, EventArgs e)
        {
            if (radioTransactionBoth.Checked) _objFilter.TransactionType = ETransactionType.None;
        }

        private void radioDateRelative_CheckedChanged(object sender, EventArgs e)
        {
            if (radioDateRelative.Checked) _objFilter.DateFilterType = EDateFilterType.Relative;
        }

        private void radioDateAbsolute_CheckedChanged(object sender, EventArgs e)
        {
            if (radioDateAbsolute.Checked) _objFilter.DateFilterType = EDateFilterType.Absolute;
        }

        private void radioDateNone_CheckedChanged(object sender, EventArgs e)
        {
            if (radioDateNone.Checked) _objFilter.DateFilterType = EDateFilterType.None;
        }

        /// <summary>
        /// A null result from FiltersManager leaves the current filter and the controls unchanged.
        /// </summary>
        public void loadFilter(string strName)
        {
            TransactionsFilter objFilter = FiltersManager.LoadFilter(strName);
            if (objFilter != null) Filter = objFilter;
        }

        public void saveFilter(string strName)
        {
            // Reads the ticks first so the saved filter matches the lists; the name is written
            // into the working filter itself, not into a copy.
            readCheckedItems();
            _objFilter.Name = strName;
            FiltersManager.SaveFilter(_objFilter);
            // The combo is rebuilt so the new or overwritten name shows up at once.
            fillSavedFilters();
        }

        private void fillSavedFilters()
        {
            cboxLoadFilters.Items.Clear();
            // Clears the typed text too, since load and delete both act on cboxLoadFilters.Text.
            cboxLoadFilters.Text = string.Empty;
            foreach (TransactionsFilter objFilter in FiltersManager.GetSavedFilters()) cboxLoadFilters.Items.Add(objFilter.Name);
        }

        private void cmdLoadFilter_Click(object sender, EventArgs e)
        {
            // A load runs only when an entry is selected, and the combo text then holds that
            // entry's name.
            if (cboxLoadFilters.SelectedIndex > -1) loadFilter(cboxLoadFilters.Text);
        }

        private void cmdSaveFilter_Click(object sender, EventArgs e)
        {
            saveFilter(txtFilterName.Text);
        }

        private void pboxDeleteFilter_Click(object sender, EventArgs e)
        {
            if (cboxLoadFilters.SelectedIndex > -1) FiltersManager.DeleteFilter(cboxLoadFilters.Text);
            // The list is refreshed even when nothing was selected; this also clears any typed
            // text.
            fillSavedFilters();
        }


        #endregion TYPE EVENTS
        #region DATE EVENTS

        private void radioDateRelativeDay_CheckedChanged(object sender, EventArgs e)
        {
            if (radioDateRelativeDay.Checked) _objFilter.DateRelativeInterval = EDateRelativeInterval.Day;
        }

        private void radioDateRelativeWeek_CheckedChanged(object sender, EventArgs e)
        {
            if (radioDateRelativeWeek.Checked) _objFilter.DateRelativeInterval = EDateRelativeInterval.Week;
        }

        private void radioDateRelativeMonth_CheckedChanged(object sender, EventArgs e)
        {
            if (radioDateRelativeMonth.Checked) _objFilter.DateRelativeInterval = EDateRelativeInterval.Month;
        }

        private void radioDateRelativeMonth2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioDateRelativeMonth2.Checked) _objFilter.DateRelativeInterval = EDateRelativeInterval.Month2;
        }

        private void radioDateRelativeMonth3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioDateRelativeMonth3.Checked) _objFilter.DateRelativeInterval = EDateRelativeInterval.Month3;
        }

        private void radioDateRelativeMonth4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioDateRelativeMonth4.Checked) _objFilter.DateRelativeInterval = EDateRelativeInterval.Month4;
        }

        private void radioDateRelativeMonth6_CheckedChanged(object sender, EventArgs e)
        {
            if (radioDateRelativeMonth6.Checked) _objFilter.DateRelativeInterval = EDateRelativeInterval.Month6;
        }

        private void radioDateRelativeYear_CheckedChanged(object sender, EventArgs e)
        {
            if (radioDateRelativeYear.Checked) _objFilter.DateRelativeInterval = EDateRelativeInterval.Year;
        }

        private void dateStart_ValueChanged(object sender, EventArgs e)
        {
            // The picker's MinDate stands for no lower bound and is stored as DateTime.MinValue,
            // matching the Filter setter's reverse mapping.
            _objFilter.DateAbsoluteStart = (dateStart.Value == dateStart.MinDate) ? DateTime.MinValue : dateStart.Value;
        }

        private void dateEnd_ValueChanged(object sender, EventArgs e)
        {
            // Likewise, the picker's MaxDate is stored as DateTime.MaxValue, meaning no upper
            // bound.
            _objFilter.DateAbsoluteEnd = (dateEnd.Value == dateEnd.MaxDate) ? DateTime.MaxValue : dateEnd.Value;
        }


        #endregion DATE EVENTS
        #region CATEGORY AND PAYMENT EVENTS

        private void cmdCategoryInAll_Click(object sender, EventArgs e)
        {
            checkAllItems(lvwCategoryIn, true);
        }


        private void cmdCategoryOutAll_Click(object sender, EventArgs e)
        {
            checkAllItems(lvwCategoryOut, true);
        }

        private void cmdPaymentInAll_Click(object sender, EventArgs e)
        {
            checkAllItems(lvwPaymentIn, true);
        }

        private void cmdPaymentOutAll_Click(object sender, EventArgs e)
        {
            checkAllItems(lvwPaymentOut, true);
        }

        private void cmdPaymentOutInvert_Click(object sender, EventArgs e)
        {
            invertItems(lvwPaymentOut);
        }

        private void cmdPaymentInInvert_Click(object sender, EventArgs e)
        {
            invertItems(lvwPaymentIn);
        }

        private void cmdCategoryOutInvert_Click(object sender, EventArgs e)
        {
            invertItems(lvwCategoryOut);
        }

        private void cmdCategoryInInvert_Click(object sender, EventArgs e)
        {
            invertItems(lvwCategoryIn);
        }

        private void checkAllItems(ListView objListView, bool booValue)
        {
            foreach (ListViewItem objItem in objListView.Items) objItem.Checked = booValue;
        }

        /// <summary>
        /// Each item flips on its own, so a list with 2 of 5 ticked ends with the other 3 ticked.
        /// </summary>
        private void invertItems(ListView objListView)
        {
            foreach (ListViewItem objItem in objListView.Items) objItem.Checked = !objItem.Checked;
        }

        private void checkSelectedItems(ListView objListView, List<long> lstValues)
        {
            // An empty ID list means no restriction, so every item is ticked.
            if (lstValues.Count == 0) { checkAllItems(objListView, true); return; }
            foreach (ListViewItem objItem in objListView.Items)
            {
                // For example, with values {3, 7}, items whose ID sub-item is 3 or 7 are ticked
                // and all others are unticked, including items that were ticked before.
                if (lstValues.IndexOf(Convert.ToInt64(objItem.SubItems[1].Text)) > -1)
                    objItem.Checked = true;
                else
                    objItem.Checked = false;
            }
        }




        #endregion CATEGORY AND PAYMENT EVENTS
    }
}
