/*
 * Shows the rows of an OLE DB table named BibleTable one record at a time, in text boxes bound to
 * the typed data set objBookdset, with buttons to step through the records and two search tabs. On
 * load, LoadDataSet and FillDataSet copy the whole table into objBookdset. Each search handler
 * instead refills a separate untyped data set, KJVDSet, with the same rows in the same Book,
 * Chapter, Verse order. Both search paths end by using a row index found in KJVDSet as the bound
 * position and calling objBookdset_PositionChanged, so they rely on both sets holding the same
 * rows in the same order. Scans and the First button start at row index 2.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace IxtaBex
{
	public class BookForm : System.Windows.Forms.Form
	{
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter1;
		/// <summary>
		/// Typed data set that the edit boxes bind to through the "BibleTable.*" paths; its
		/// BindingContext position decides which record they show.
		/// </summary>
		private Bookdset objBookdset;
		private System.Windows.Forms.Label lblBook;
		private System.Windows.Forms.Label lblBookTitle;
		private System.Windows.Forms.Label lblChapter;
		private System.Windows.Forms.TextBox editBook;
		private System.Windows.Forms.TextBox editBookTitle;
		private System.Windows.Forms.TextBox editChapter;
		private System.Windows.Forms.Label lblVerse;
		private System.Windows.Forms.TextBox editTextData;
		private System.Windows.Forms.TextBox editVerse;
		private System.Windows.Forms.Button btnNavFirst;
		private System.Windows.Forms.Button btnNavPrev;
		private System.Windows.Forms.Label lblNavLocation;
		private System.Windows.Forms.Button btnNavNext;
		private System.Windows.Forms.Button btnLast;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnabout;
		private System.Windows.Forms.Button btnDone;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox TxtWord;
		private System.Windows.Forms.Button btnsearch;
		private System.Windows.Forms.Button btnview;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.Label lbinfo1;
		private System.Windows.Forms.ImageList imageList2;
		private System.Windows.Forms.ComboBox cmbtitle;
		private System.Windows.Forms.ComboBox cmbbook;
		private System.Windows.Forms.ComboBox cmbchapter;
		private System.Windows.Forms.ComboBox cmbverse;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.RichTextBox richTextData;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Current list view mode, 1 to 4, cycled by btnview_Click; set to 1 on load to match
		/// View.Details.
		/// </summary>
		private int View_Listview;
		/// <summary>
		/// Row index shared as the loop counter by the load and search handlers; each loop resets
		/// it, so its value carries no meaning between calls.
		/// </summary>
		private int vrow;

		/// <summary>
		/// Refills KJVDSet through selectCMD whenever a handler needs fresh rows; separate from
		/// oleDbDataAdapter1, which fills objBookdset.
		/// </summary>
		private OleDbDataAdapter bookDA = new OleDbDataAdapter();
		private OleDbCommand selectCMD;
		private OleDbCommand oleDbSelectCommand1;
		private OleDbCommand oleDbInsertCommand1;
		private OleDbConnection oleDbConnection1;

		/// <summary>
		/// Replaced on every search or combo change; its row indices are used as positions in
		/// objBookdset.
		/// </summary>
		private DataSet KJVDSet;	

		public BookForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BookForm));
			this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbInsertCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
			this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
			this.objBookdset = new IxtaBex.Bookdset();
			this.lblBook = new System.Windows.Forms.Label();
			this.lblBookTitle = new System.Windows.Forms.Label();
			this.lblChapter = new System.Windows.Forms.Label();
			this.editBook = new System.Windows.Forms.TextBox();
			this.editBookTitle = new System.Windows.Forms.TextBox();
			this.editChapter = new System.Windows.Forms.TextBox();
			this.lblVerse = new System.Windows.Forms.Label();
			this.editTextData = new System.Windows.Forms.TextBox();
			this.editVerse = new System.Windows.Forms.TextBox();
			this.btnNavFirst = new System.Windows.Forms.Button();
			this.btnNavPrev = new System.Windows.Forms.Button();
			this.lblNavLocation = new System.Windows.Forms.Label();
			this.btnNavNext = new System.Windows.Forms.Button();
			this.btnLast = new System.Windows.Forms.Button();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.lbinfo1 = new System.Windows.Forms.Label();
			this.listView1 = new System.Windows.Forms.ListView();
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.btnview = new System.Windows.Forms.Button();
			this.btnsearch = new System.Windows.Forms.Button();
			this.TxtWord = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.cmbverse = new System.Windows.Forms.ComboBox();
			this.cmbchapter = new System.Windows.Forms.ComboBox();
			this.cmbbook = new System.Windows.Forms.ComboBox();
			this.cmbtitle = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btnabout = new System.Windows.Forms.Button();
			this.btnDone = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.richTextData = new System.Windows.Forms.RichTextBox();
			((System.ComponentModel.ISupportInitialize)(this.objBookdset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// oleDbDataAdapter1
			// 
			this.oleDbDataAdapter1.InsertCommand = this.oleDbInsertCommand1;
			this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
			this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																										 new System.Data.Common.DataTableMapping("Table", "BibleTable", new System.Data.Common.DataColumnMapping[] {
																																																																	   new System.Data.Common.DataColumnMapping("Book", "Book"),
																																																																	   new System.Data.Common.DataColumnMapping("BookTitle", "BookTitle"),
																																																																	   new System.Data.Common.DataColumnMapping("Chapter", "Chapter"),
																																																																	   new System.Data.Common.DataColumnMapping("TextData", "TextData"),
																																																																	   new System.Data.Common.DataColumnMapping("Verse", "Verse")})});
			// 
			// oleDbInsertCommand1
			// 
			this.oleDbInsertCommand1.CommandText = "INSERT INTO BibleTable(Book, BookTitle, Chapter, TextData, Verse) VALUES (?, ?, ?" +
				", ?, ?)";
			this.oleDbInsertCommand1.Connection = this.oleDbConnection1;
			this.oleDbInsertCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																									 new System.Data.OleDb.OleDbParameter("Book", System.Data.OleDb.OleDbType.VarWChar, 50, "Book"),
																									 new System.Data.OleDb.OleDbParameter("BookTitle", System.Data.OleDb.OleDbType.VarWChar, 50, "BookTitle"),
																									 new System.Data.OleDb.OleDbParameter("Chapter", System.Data.OleDb.OleDbType.VarWChar, 50, "Chapter"),
																									 new System.Data.OleDb.OleDbParameter("TextData", System.Data.OleDb.OleDbType.VarWChar, 0, "TextData"),
																									 new System.Data.OleDb.OleDbParameter("Verse", System.Data.OleDb.OleDbType.VarWChar, 50, "Verse")});
			// 
			// oleDbConnection1
			// 
			this.oleDbConnection1.ConnectionString = resources.GetString("oleDbConnection1.ConnectionString");
			// 
			// oleDbSelectCommand1
			// 
			this.oleDbSelectCommand1.CommandText = "SELECT Book, BookTitle, Chapter, TextData, Verse FROM BibleTable ORDER BY Book, C" +
				"hapter, Verse";
			this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
			// 
			// objBookdset
			// 
			this.objBookdset.DataSetName = "Bookdset";
			this.objBookdset.Locale = new System.Globalization.CultureInfo("en-US");
			this.objBookdset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// lblBook
			// 
			this.lblBook.Location = new System.Drawing.Point(24, 256);
			this.lblBook.Name = "lblBook";
			this.lblBook.Size = new System.Drawing.Size(56, 16);
			this.lblBook.TabIndex = 2;
			this.lblBook.Text = "Book";
			// 
			// lblBookTitle
			// 
			this.lblBookTitle.Location = new System.Drawing.Point(192, 264);
			this.lblBookTitle.Name = "lblBookTitle";
			this.lblBookTitle.Size = new System.Drawing.Size(56, 16);
			this.lblBookTitle.TabIndex = 3;
			this.lblBookTitle.Text = "BookTitle";
			// 
			// lblChapter
			// 
			this.lblChapter.Location = new System.Drawing.Point(24, 288);
			this.lblChapter.Name = "lblChapter";
			this.lblChapter.Size = new System.Drawing.Size(56, 16);
			this.lblChapter.TabIndex = 4;
			this.lblChapter.Text = "Chapter";
			// 
			// editBook
			// 
			this.editBook.BackColor = System.Drawing.SystemColors.Info;
			this.editBook.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objBookdset, "BibleTable.Book", true));
			this.editBook.Location = new System.Drawing.Point(80, 256);
			this.editBook.Name = "editBook";
			this.editBook.Size = new System.Drawing.Size(80, 20);
			this.editBook.TabIndex = 5;
			// 
			// editBookTitle
			// 
			this.editBookTitle.BackColor = System.Drawing.SystemColors.Info;
			this.editBookTitle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objBookdset, "BibleTable.BookTitle", true));
			this.editBookTitle.Location = new System.Drawing.Point(248, 256);
			this.editBookTitle.Name = "editBookTitle";
			this.editBookTitle.Size = new System.Drawing.Size(80, 20);
			this.editBookTitle.TabIndex = 6;
			// 
			// editChapter
			// 
			this.editChapter.BackColor = System.Drawing.SystemColors.Info;
			this.editChapter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objBookdset, "BibleTable.Chapter", true));
			this.editChapter.Location = new System.Drawing.Point(80, 280);
			this.editChapter.Name = "editChapter";
			this.editChapter.Size = new System.Drawing.Size(80, 20);
			this.editChapter.TabIndex = 7;
			// 
			// lblVerse
			// 
			this.lblVerse.Location = new System.Drawing.Point(192, 288);
			this.lblVerse.Name = "lblVerse";
			this.lblVerse.Size = new System.Drawing.Size(56, 16);
			this.lblVerse.TabIndex = 9;
			this.lblVerse.Text = "Verse";
			// 
			// editTextData
			// 
			this.editTextData.BackColor = System.Drawing.SystemColors.Info;
			this.editTextData.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objBookdset, "BibleTable.TextData", true));
			this.editTextData.Location = new System.Drawing.Point(16, 312);
			this.editTextData.Multiline = true;
			this.editTextData.Name = "editTextData";
			this.editTextData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.editTextData.Size = new System.Drawing.Size(328, 96);
			this.editTextData.TabIndex = 10;
			// 
			// editVerse
			// 
			this.editVerse.BackColor = System.Drawing.SystemColors.Info;
			this.editVerse.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objBookdset, "BibleTable.Verse", true));
			this.editVerse.Location = new System.Drawing.Point(248, 280);
			this.editVerse.Name = "editVerse";
			this.editVerse.Size = new System.Drawing.Size(80, 20);
			this.editVerse.TabIndex = 11;
			// 
			// btnNavFirst
			// 
			this.btnNavFirst.Location = new System.Drawing.Point(104, 424);
			this.btnNavFirst.Name = "btnNavFirst";
			this.btnNavFirst.Size = new System.Drawing.Size(32, 23);
			this.btnNavFirst.TabIndex = 12;
			this.btnNavFirst.Text = "<<";
			this.btnNavFirst.Click += new System.EventHandler(this.btnNavFirst_Click);
			// 
			// btnNavPrev
			// 
			this.btnNavPrev.Location = new System.Drawing.Point(136, 424);
			this.btnNavPrev.Name = "btnNavPrev";
			this.btnNavPrev.Size = new System.Drawing.Size(32, 23);
			this.btnNavPrev.TabIndex = 13;
			this.btnNavPrev.Text = "<";
			this.btnNavPrev.Click += new System.EventHandler(this.btnNavPrev_Click);
			// 
			// lblNavLocation
			// 
			this.lblNavLocation.BackColor = System.Drawing.Color.White;
			this.lblNavLocation.Location = new System.Drawing.Point(8, 424);
			this.lblNavLocation.Name = "lblNavLocation";
			this.lblNavLocation.Size = new System.Drawing.Size(88, 23);
			this.lblNavLocation.TabIndex = 14;
			this.lblNavLocation.Text = "No Records";
			this.lblNavLocation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnNavNext
			// 
			this.btnNavNext.Location = new System.Drawing.Point(176, 424);
			this.btnNavNext.Name = "btnNavNext";
			this.btnNavNext.Size = new System.Drawing.Size(32, 23);
			this.btnNavNext.TabIndex = 15;
			this.btnNavNext.Text = ">";
			this.btnNavNext.Click += new System.EventHandler(this.btnNavNext_Click);
			// 
			// btnLast
			// 
			this.btnLast.Location = new System.Drawing.Point(208, 424);
			this.btnLast.Name = "btnLast";
			this.btnLast.Size = new System.Drawing.Size(32, 23);
			this.btnLast.TabIndex = 16;
			this.btnLast.Text = ">>";
			this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "");
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(56, 24);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(262, 201);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 17;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(416, 24);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(221, 201);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 18;
			this.pictureBox2.TabStop = false;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(376, 256);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(312, 200);
			this.tabControl1.TabIndex = 19;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.SystemColors.Info;
			this.tabPage1.Controls.Add(this.lbinfo1);
			this.tabPage1.Controls.Add(this.listView1);
			this.tabPage1.Controls.Add(this.btnview);
			this.tabPage1.Controls.Add(this.btnsearch);
			this.tabPage1.Controls.Add(this.TxtWord);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(304, 174);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "  Search By word              ";
			// 
			// lbinfo1
			// 
			this.lbinfo1.Location = new System.Drawing.Point(16, 152);
			this.lbinfo1.Name = "lbinfo1";
			this.lbinfo1.Size = new System.Drawing.Size(264, 23);
			this.lbinfo1.TabIndex = 5;
			// 
			// listView1
			// 
			this.listView1.LargeImageList = this.imageList2;
			this.listView1.Location = new System.Drawing.Point(8, 40);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(288, 112);
			this.listView1.SmallImageList = this.imageList1;
			this.listView1.TabIndex = 4;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.Click += new System.EventHandler(this.listView1_Click);
			// 
			// imageList2
			// 
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList2.Images.SetKeyName(0, "");
			// 
			// btnview
			// 
			this.btnview.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.btnview.Enabled = false;
			this.btnview.Location = new System.Drawing.Point(248, 8);
			this.btnview.Name = "btnview";
			this.btnview.Size = new System.Drawing.Size(48, 24);
			this.btnview.TabIndex = 3;
			this.btnview.Text = "View";
			this.btnview.UseVisualStyleBackColor = false;
			this.btnview.Click += new System.EventHandler(this.btnview_Click);
			// 
			// btnsearch
			// 
			this.btnsearch.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.btnsearch.Enabled = false;
			this.btnsearch.Location = new System.Drawing.Point(184, 8);
			this.btnsearch.Name = "btnsearch";
			this.btnsearch.Size = new System.Drawing.Size(56, 24);
			this.btnsearch.TabIndex = 2;
			this.btnsearch.Text = "Search";
			this.btnsearch.UseVisualStyleBackColor = false;
			this.btnsearch.Click += new System.EventHandler(this.btnsearch_Click);
			this.btnsearch.Enter += new System.EventHandler(this.btnsearch_Enter);
			// 
			// TxtWord
			// 
			this.TxtWord.Location = new System.Drawing.Point(8, 16);
			this.TxtWord.Name = "TxtWord";
			this.TxtWord.Size = new System.Drawing.Size(168, 20);
			this.TxtWord.TabIndex = 1;
			this.TxtWord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtWord_KeyPress);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(216, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "Type in the word to search for:";
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.SystemColors.Info;
			this.tabPage2.Controls.Add(this.label9);
			this.tabPage2.Controls.Add(this.label8);
			this.tabPage2.Controls.Add(this.label7);
			this.tabPage2.Controls.Add(this.label6);
			this.tabPage2.Controls.Add(this.label5);
			this.tabPage2.Controls.Add(this.cmbverse);
			this.tabPage2.Controls.Add(this.cmbchapter);
			this.tabPage2.Controls.Add(this.cmbbook);
			this.tabPage2.Controls.Add(this.cmbtitle);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(304, 174);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = " Search  By address              ";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(40, 128);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(80, 16);
			this.label9.TabIndex = 8;
			this.label9.Text = "Verse:";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(40, 96);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(80, 16);
			this.label8.TabIndex = 7;
			this.label8.Text = "Chapter:";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(40, 64);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(88, 16);
			this.label7.TabIndex = 6;
			this.label7.Text = "Book:";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(40, 32);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(80, 16);
			this.label6.TabIndex = 5;
			this.label6.Text = "Title:";
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(8, 8);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(96, 16);
			this.label5.TabIndex = 4;
			this.label5.Text = "Select ...";
			// 
			// cmbverse
			// 
			this.cmbverse.Location = new System.Drawing.Point(128, 120);
			this.cmbverse.Name = "cmbverse";
			this.cmbverse.Size = new System.Drawing.Size(120, 21);
			this.cmbverse.TabIndex = 3;
			this.cmbverse.SelectedIndexChanged += new System.EventHandler(this.cmbverse_SelectedIndexChanged);
			// 
			// cmbchapter
			// 
			this.cmbchapter.Location = new System.Drawing.Point(128, 88);
			this.cmbchapter.Name = "cmbchapter";
			this.cmbchapter.Size = new System.Drawing.Size(120, 21);
			this.cmbchapter.TabIndex = 2;
			this.cmbchapter.SelectedIndexChanged += new System.EventHandler(this.cmbchapter_SelectedIndexChanged);
			// 
			// cmbbook
			// 
			this.cmbbook.Location = new System.Drawing.Point(128, 56);
			this.cmbbook.Name = "cmbbook";
			this.cmbbook.Size = new System.Drawing.Size(120, 21);
			this.cmbbook.TabIndex = 1;
			this.cmbbook.SelectedIndexChanged += new System.EventHandler(this.cmbbook_SelectedIndexChanged);
			// 
			// cmbtitle
			// 
			this.cmbtitle.Location = new System.Drawing.Point(128, 24);
			this.cmbtitle.Name = "cmbtitle";
			this.cmbtitle.Size = new System.Drawing.Size(120, 21);
			this.cmbtitle.TabIndex = 0;
			this.cmbtitle.SelectedIndexChanged += new System.EventHandler(this.cmbtitle_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.SystemColors.Desktop;
			this.label1.Location = new System.Drawing.Point(360, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(8, 464);
			this.label1.TabIndex = 20;
			// 
			// btnabout
			// 
			this.btnabout.Location = new System.Drawing.Point(248, 424);
			this.btnabout.Name = "btnabout";
			this.btnabout.Size = new System.Drawing.Size(48, 24);
			this.btnabout.TabIndex = 21;
			this.btnabout.Text = "About";
			this.btnabout.Click += new System.EventHandler(this.btnabout_Click);
			// 
			// btnDone
			// 
			this.btnDone.Location = new System.Drawing.Point(304, 424);
			this.btnDone.Name = "btnDone";
			this.btnDone.Size = new System.Drawing.Size(48, 24);
			this.btnDone.TabIndex = 22;
			this.btnDone.Text = "Done";
			this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(384, 232);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(152, 16);
			this.label3.TabIndex = 23;
			this.label3.Text = "Search Functions";
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(16, 232);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(128, 16);
			this.label4.TabIndex = 24;
			this.label4.Text = "Record Data Boxes";
			// 
			// richTextData
			// 
			this.richTextData.Location = new System.Drawing.Point(576, 216);
			this.richTextData.Name = "richTextData";
			this.richTextData.Size = new System.Drawing.Size(96, 32);
			this.richTextData.TabIndex = 25;
			this.richTextData.Text = "";
			this.richTextData.Visible = false;
			// 
			// BookForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.GrayText;
			this.ClientSize = new System.Drawing.Size(696, 461);
			this.Controls.Add(this.richTextData);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.btnDone);
			this.Controls.Add(this.btnabout);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.lblBook);
			this.Controls.Add(this.lblBookTitle);
			this.Controls.Add(this.lblChapter);
			this.Controls.Add(this.editBook);
			this.Controls.Add(this.editBookTitle);
			this.Controls.Add(this.editChapter);
			this.Controls.Add(this.lblVerse);
			this.Controls.Add(this.editTextData);
			this.Controls.Add(this.editVerse);
			this.Controls.Add(this.btnNavFirst);
			this.Controls.Add(this.btnNavPrev);
			this.Controls.Add(this.lblNavLocation);
			this.Controls.Add(this.btnNavNext);
			this.Controls.Add(this.btnLast);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "BookForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "BookForm";
			this.Load += new System.EventHandler(this.BookForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.objBookdset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Loads the table into objBookdset and shows row index 2, then builds the title and book
		/// combo lists from a second read of the same table.
		/// </summary>
		private void BookForm_Load(object sender, System.EventArgs e)
		{
			try
			{
				LoadDataSet();
				// Row index 2 is where navigation starts: First returns here and Previous stops
				// here.
				BindingContext[objBookdset, "BibleTable"].Position = 2;
				listView1.View = View.Details;
				// Matches the Details view set just above, so the first View click moves on to
				// LargeIcon.
				View_Listview = 1;

				// Since no connection usage is enabled, create a cmd object 
				// to repopulate the fetch table with fresh data.
				selectCMD = new OleDbCommand("SELECT Book, BookTitle, Chapter, Verse, TextData FROM BibleTable ORDER BY Book, Chapter, Verse", oleDbConnection1);
				selectCMD.Connection = oleDbConnection1;
				bookDA.SelectCommand = selectCMD;

				// A new DataSet each time, so Fill does not append to rows left from an earlier
				// read.
				KJVDSet = new DataSet();
				oleDbConnection1.Open();
					bookDA.Fill(KJVDSet, "BibleTable");
				oleDbConnection1.Close();

				// Each book contributes only its row whose Chapter and Verse are both "001", so
				// the combos get one entry per book in Book order. Both lists are filled together,
				// so the same index names the same book in each, which the two combo handlers rely
				// on.
				for (vrow = 2; vrow <= KJVDSet.Tables["BibleTable"].Rows.Count - 1; vrow++)
				{
					if (KJVDSet.Tables["BibleTable"].Rows[vrow]["Chapter"].ToString() == "001"  &&  
						KJVDSet.Tables["BibleTable"].Rows[vrow]["Verse"].ToString() == "001")
					{
						cmbtitle.Items.Add(KJVDSet.Tables["BibleTable"].Rows[vrow]["BookTitle"].ToString());
						cmbbook.Items.Add(KJVDSet.Tables["BibleTable"].Rows[vrow]["Book"].ToString());
					}
				}
			}
			catch (Exception ex)
			{
				// Errors from either read are shown and swallowed; the navigation setup below
				// still runs.
				MessageBox.Show(ex.Message);
			}

			// Refreshes the label and button states. The two calls after it force First and
			// Previous off and Next and Last on, the same state the position 2 rule gives.
			objBookdset_PositionChanged();
			NavigationFP(false);
			NavigationNL(true);

			// Placeholder text shown until the user picks an entry.
			cmbtitle.Text = "Select";
			cmbbook.Text = "Select";
			cmbchapter.Text = "no select";
			cmbverse.Text = "no select";

		}
		/// <summary>
		/// Fills a new Bookdset first and only then clears objBookdset and merges into it, so a
		/// failed read leaves the bound data as it was; failures in either step are rethrown to the
		/// caller.
		/// </summary>
		public void LoadDataSet()
		{
			Bookdset objBookdset2 = new Bookdset();
			try
			{
				FillDataSet(objBookdset2);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			try
			{
				//Delete all rows first 
				objBookdset.Clear();

				//Then Merge in data
				objBookdset.Merge(objBookdset2);
			}
			catch (Exception exMerge)
			{
				throw exMerge;
			}
		}

		/// <summary>
		/// Expects oleDbConnection1 to be closed on entry, since it opens it here and closes it in
		/// finally. Constraints are off while Fill runs and are turned back on in finally; turning
		/// them on checks the loaded rows, so a violation surfaces there as an exception.
		/// </summary>
		public void FillDataSet(Bookdset dataSet)
		{
			dataSet.EnforceConstraints = false;
			try
			{
				oleDbConnection1.Open();
				// The table mapping set up in InitializeComponent sends the result set, named
				// "Table" by default, into the BibleTable table of the typed set.
				oleDbDataAdapter1.Fill(dataSet);
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
				dataSet.EnforceConstraints = true;
				oleDbConnection1.Close();
			}
		}
		private void NavigationFP(bool bval)
		{
			//Enables/disables First, Previous buttons as appropriate

			btnNavFirst.Enabled = bval;
			btnNavPrev.Enabled = bval;
		}

		private void NavigationNL(bool bval)
		{
			//Enables/disables Next, Last buttons as appropriate.

			btnNavNext.Enabled = bval;
			btnLast.Enabled = bval;
		}

		/// <summary>
		/// Recomputes the label and button states from the current BindingContext position; each
		/// handler that moves the position calls it directly afterwards.
		/// </summary>
		private void objBookdset_PositionChanged()
		{
			// The count shown is Count. For example, with 100 rows at position 2 the label
			// reads "3 of 100", and at the last record "100 of 100".
			lblNavLocation.Text = (BindingContext[objBookdset, "BibleTable"].Position + 1) + " of  " + (BindingContext[objBookdset, "BibleTable"].Count);

			// Positions 0 to 2 count as the start, so First and Previous are off there. Example
			// with 100 rows: at position 3 all four buttons are on; at position 99, 99 + 1 >= 100,
			// so Next and Last go off.
			if (BindingContext[objBookdset, "BibleTable"].Position < 3)
			{
				NavigationFP(false);
				NavigationNL(true);
			}
			else if (BindingContext[objBookdset, "BibleTable"].Position +1 >= BindingContext[objBookdset, "BibleTable"].Count)
			{
				NavigationFP(true);
				NavigationNL(false);
			}
			else
			{
				NavigationFP(true);
				NavigationNL(true);
			}
		}
		private void btnNavFirst_Click(object sender, System.EventArgs e)
		{
			BindingContext[objBookdset, "BibleTable"].Position = 2;
			objBookdset_PositionChanged();
		}

		private void btnNavPrev_Click(object sender, System.EventArgs e)
		{
			// At row index 2 or below the click does nothing and the label is not refreshed.
			if (BindingContext[objBookdset, "BibleTable"].Position > 2)
			{
				BindingContext[objBookdset, "BibleTable"].Position = BindingContext[objBookdset, "BibleTable"].Position -1;
				objBookdset_PositionChanged();
			}
		}

		private void btnNavNext_Click(object sender, System.EventArgs e)
		{
			// No upper check here; Next and Last are switched off at the last record by
			// objBookdset_PositionChanged.
			BindingContext[objBookdset, "BibleTable"].Position = BindingContext[objBookdset, "BibleTable"].Position +1;
			objBookdset_PositionChanged();
		}

		private void btnLast_Click(object sender, System.EventArgs e)
		{
			// Counts rows in the typed set's table, the same list the binding walks, so the last
			// index is Count - 1.
			BindingContext[objBookdset, "BibleTable"].Position = objBookdset.Tables["BibleTable"].Rows.Count - 1;
			objBookdset_PositionChanged();
		}

		private void btnabout_Click(object sender, System.EventArgs e)
		{
			// Each click opens a new, modeless About window.
			About f1 = new About();
			f1.Show();
		}

		private void btnDone_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		////////////////////// TAB 1 SEARCH FUNCTIONS /////////////////////////////
		private void TxtWord_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// KeyPress fires before the typed character reaches Text, so this sees the earlier
			// text: with "ab" already typed, the next key enables Search. View stays off until the
			// search finishes.
			if (TxtWord.Text.Length > 1)
			{
				btnsearch.Enabled = true;
				btnview.Enabled = false;
			}
		}

		/// <summary>
		/// Enter runs when the button takes focus, before Click, so this text stays visible during
		/// the scan.
		/// </summary>
		private void btnsearch_Enter(object sender, System.EventArgs e)
		{
			lbinfo1.Text = "Moment ...";
		}
		private void btnsearch_Click(object sender, System.EventArgs e)
		{
			// locate records containing user's input (TxtWord)
			// display all located records in listView1 window.

			int pcount = 0;

			// Since no connection usage is enabled, create a cmd object 
			// to repopulate the fetch table with fresh data.
			selectCMD = new OleDbCommand("SELECT Book, BookTitle, Chapter, Verse, TextData FROM BibleTable ORDER BY Book, Chapter, Verse", oleDbConnection1);
			selectCMD.Connection = oleDbConnection1;
			bookDA.SelectCommand = selectCMD;

			KJVDSet = new DataSet();
			oleDbConnection1.Open();
				bookDA.Fill(KJVDSet, "BibleTable");
			oleDbConnection1.Close();

			// Clear removes columns as well as items, so the five columns are added again on every
			// search.
			listView1.Clear();
			
			listView1.LabelEdit = true;
            listView1.AllowColumnReorder = true;
            listView1.FullRowSelect = true;
            listView1.GridLines = true;

			listView1.Columns.Add("Record #", 60,HorizontalAlignment.Center);
			listView1.Columns.Add("Book", 40, HorizontalAlignment.Left);
            
			listView1.Columns.Add("Book title", 75, HorizontalAlignment.Left);
			listView1.Columns.Add("Chapter", 50, HorizontalAlignment.Left);
			listView1.Columns.Add("Verse", 40, HorizontalAlignment.Left); 

			// Each row's text is copied into the hidden rich text box and searched there. Both
			// sides are lowercased, so the match ignores case, and Find returns -1 when the word
			// is absent. Rows 0 and 1 are not searched.
			for (vrow = 2; vrow <= KJVDSet.Tables["BibleTable"].Rows.Count -1; vrow++)
			{
				richTextData.Text = KJVDSet.Tables["BibleTable"].Rows[vrow]["TextData"].ToString().ToLower();
				if (richTextData.Find(TxtWord.Text.ToLower()) != -1)
				{
					// The first column holds the row index in KJVDSet, which listView1_Click later
					// uses as the bound position; image 0 comes from the list view's image lists.
					ListViewItem v1 = new ListViewItem(Convert.ToString(vrow), 0);
					v1.SubItems.Add(KJVDSet.Tables["BibleTable"].Rows[vrow]["Book"].ToString());

					v1.SubItems.Add(KJVDSet.Tables["BibleTable"].Rows[vrow]["BookTitle"].ToString());
					v1.SubItems.Add(KJVDSet.Tables["BibleTable"].Rows[vrow]["Chapter"].ToString());
					v1.SubItems.Add(KJVDSet.Tables["BibleTable"].Rows[vrow]["Verse"].ToString());
					listView1.Items.AddRange(new ListViewItem[] {v1});
					pcount = pcount + 1;

					// Exit the for() loop, if search result is over specified number
					// reason for this is that the Listview box maximum count is limited
					// and the routine will start throwing an Exception Error, 
					// that it does not recover from unless caught and block is ended

					if (pcount > 5000)
					{
						// Reached on the 5001st match, after that match has been added, so the
						// list holds 5001 items when the loop stops.
						lbinfo1.Text = " Search results for [" + TxtWord.Text + "] - more then"  + Convert.ToString(pcount) + " verses found.";
						break;
					}
				}
			}
			
			// Same test as inside the loop, so the message set there is kept.
			if (pcount > 5000)
			{
				// message already set when the loop was left
			}
			else if (pcount > 0)
			{
				lbinfo1.Text = " Search results for [" + TxtWord.Text + "] - "  + Convert.ToString(pcount) + " verses found.";
			}
			else
			{
				lbinfo1.Text = " Search results for [" + TxtWord.Text + "] - 0 verse found.";
			}
			// Clears the word and turns Search off until more is typed; View is enabled now that
			// the list has been rebuilt.
			TxtWord.Text = "";
			TxtWord.Enabled = true;
			btnsearch.Enabled = false;
			btnview.Enabled = true;
		}

		private void btnview_Click(object sender, System.EventArgs e)
		{
			// Incremented before the switch, so starting from 1 the clicks give LargeIcon, List,
			// SmallIcon, then Details again at 5, which resets the counter to 1.
			View_Listview++;
			switch(View_Listview)
			{
				case 1:
					listView1.View = View.Details;
					break;
				case 2:
					listView1.View = View.LargeIcon;
					break;
				case 3:
					listView1.View = View.List;
					break;
				case 4:
					listView1.View = View.SmallIcon;
					break;
				case 5:
					View_Listview = 1;
					listView1.View = View.Details;
					break;
			}
		}

		private void listView1_Click(object sender, System.EventArgs e)
		{
			// The item text is the KJVDSet row index written by btnsearch_Click; it is used
			// directly as the position in objBookdset, which holds the same rows in the same
			// order.
			BindingContext[objBookdset, "BibleTable"].Position = Convert.ToInt16(listView1.SelectedItems[0].Text);
			objBookdset_PositionChanged();	
		}
		
		/// <summary>
		/// Finds the selected title's first row (Chapter and Verse both "001"), then lists that
		/// book's chapter numbers and the verses of chapter "001". It moves the bound position to
		/// that row and syncs the book combo to the same index.
		/// </summary>
		private void cmbtitle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int rpos = 0;

			// Since no connection usage is enabled, create a cmd object 
			// to repopulate the fetch table with fresh data.
			selectCMD = new OleDbCommand("SELECT Book, BookTitle, Chapter, Verse, TextData FROM BibleTable ORDER BY Book, Chapter, Verse", oleDbConnection1);
			selectCMD.Connection = oleDbConnection1;
			bookDA.SelectCommand = selectCMD;

			KJVDSet = new DataSet();
			oleDbConnection1.Open();
				bookDA.Fill(KJVDSet, "BibleTable");
			oleDbConnection1.Close();
			
			
			// Both lists are rebuilt, which resets their selection, so the later assignments of
			// index 0 raise their change events.
			cmbchapter.Items.Clear();
			cmbverse.Items.Clear();

			for (vrow = 2; vrow <= KJVDSet.Tables["BibleTable"].Rows.Count -1; vrow++)
			{
				if (KJVDSet.Tables["BibleTable"].Rows[vrow]["BookTitle"].ToString() == cmbtitle.SelectedItem.ToString()  &&  
					KJVDSet.Tables["BibleTable"].Rows[vrow]["Chapter"].ToString() == "001" &&  
					KJVDSet.Tables["BibleTable"].Rows[vrow]["Verse"].ToString() == "001")
				{
					// rpos stays 0 if no row matches, and the position then goes to row 0.
					rpos = vrow;
					cmbchapter.Items.Add(KJVDSet.Tables["BibleTable"].Rows[vrow]["Chapter"].ToString());
					cmbverse.Items.Add(KJVDSet.Tables["BibleTable"].Rows[vrow]["Verse"].ToString());
					break;
				}
			}

			// Relies on the Book, Chapter, Verse ordering. After the first row, chapter "001" rows
			// add verses, and each later chapter is added once, at its verse "001" row. Example: a
			// book with chapters 001 and 002 of three verses each yields chapters 001, 002 and
			// verses 001, 002, 003.
			for (vrow = rpos + 1; vrow <= KJVDSet.Tables["BibleTable"].Rows.Count -1; vrow++)
			{
				if (KJVDSet.Tables["BibleTable"].Rows[vrow]["BookTitle"].ToString() == cmbtitle.SelectedItem.ToString() )
				{
					if (KJVDSet.Tables["BibleTable"].Rows[vrow]["Chapter"].ToString() == "001" )
					{
						cmbverse.Items.Add(KJVDSet.Tables["BibleTable"].Rows[vrow]["Verse"].ToString());
					}
					else
					{
						if (KJVDSet.Tables["BibleTable"].Rows[vrow]["Verse"].ToString() == "001")
						{
							cmbchapter.Items.Add(KJVDSet.Tables["BibleTable"].Rows[vrow]["Chapter"].ToString());
						}
					}
				}
			}

			BindingContext[objBookdset, "BibleTable"].Position = rpos;
			objBookdset_PositionChanged();		

			// The index sync works because Load filled both combos in the same order. If the index
			// changes, cmbbook's handler runs and repeats this work, then sets this combo's index
			// to the value it already holds, so no further event follows.
			cmbbook.SelectedIndex = cmbtitle.SelectedIndex;
			cmbchapter.SelectedIndex = 0;
			cmbverse.SelectedIndex = 0;
		}

		/// <summary>
		/// Same steps as cmbtitle_SelectedIndexChanged, keyed on the Book column instead of
		/// BookTitle.
		/// </summary>
		private void cmbbook_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int rpos = 0;

			// Since no connection usage is enabled, create a cmd object 
			// to repopulate the fetch table with fresh data.
			selectCMD = new OleDbCommand("SELECT Book, BookTitle, Chapter, Verse, TextData FROM BibleTable ORDER BY Book, Chapter, Verse", oleDbConnection1);
			selectCMD.Connection = oleDbConnection1;
			bookDA.SelectCommand = selectCMD;

			KJVDSet = new DataSet();
			oleDbConnection1.Open();
				bookDA.Fill(KJVDSet, "BibleTable");
			oleDbConnection1.Close();

			cmbchapter.Items.Clear();
			cmbverse.Items.Clear();

			for (vrow = 2; vrow <= KJVDSet.Tables["BibleTable"].Rows.Count -1; vrow++)
			{
				if (KJVDSet.Tables["BibleTable"].Rows[vrow]["Book"].ToString() == cmbbook.SelectedItem.ToString()  &&  
					KJVDSet.Tables["BibleTable"].Rows[vrow]["Chapter"].ToString() == "001" &&  
					KJVDSet.Tables["BibleTable"].Rows[vrow]["Verse"].ToString() == "001")
				{
					rpos = vrow;
					cmbchapter.Items.Add(KJVDSet.Tables["BibleTable"].Rows[vrow]["Chapter"].ToString());
					cmbverse.Items.Add(KJVDSet.Tables["BibleTable"].Rows[vrow]["Verse"].ToString());
					break;
				}
			}

			for (vrow = rpos + 1; vrow <= KJVDSet.Tables["BibleTable"].Rows.Count -1; vrow++)
			{
					if (KJVDSet.Tables["BibleTable"].Rows[vrow]["Book"].ToString() == cmbbook.SelectedItem.ToString() )
					{
						if (KJVDSet.Tables["BibleTable"].Rows[vrow]["Chapter"].ToString() == "001" )
						{
							cmbverse.Items.Add(KJVDSet.Tables["BibleTable"].Rows[vrow]["Verse"].ToString());
						}
						else
						{
							if (KJVDSet.Tables["BibleTable"].Rows[vrow]["Verse"].ToString() == "001")
							{
								cmbchapter.Items.Add(KJVDSet.Tables["BibleTable"].Rows[vrow]["Chapter"].ToString());
							}
						}
					}
			}

			BindingContext[objBookdset, "BibleTable"].Position = rpos;
			objBookdset_PositionChanged();		

			// Keeps the title combo on the same book; the index matches because both lists were
			// built from the same rows.
			cmbtitle.SelectedIndex = cmbbook.SelectedIndex;
			cmbchapter.SelectedIndex = 0;
			cmbverse.SelectedIndex = 0;
		}

		/// <summary>
		/// Lists the verses of the selected chapter within the book named by cmbbook.Text, and
		/// moves the bound position to that chapter's verse "001" row.
		/// </summary>
		private void cmbchapter_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int rpos = 0;
			
			// Since no connection usage is enabled, create a cmd object 
			// to repopulate the fetch table with fresh data.
			selectCMD = new OleDbCommand("SELECT Book, BookTitle, Chapter, Verse, TextData FROM BibleTable ORDER BY Book, Chapter, Verse", oleDbConnection1);
			selectCMD.Connection = oleDbConnection1;
			bookDA.SelectCommand = selectCMD;

			KJVDSet = new DataSet();
			oleDbConnection1.Open();
				bookDA.Fill(KJVDSet, "BibleTable");
			oleDbConnection1.Close();

			cmbverse.Items.Clear();

			for (vrow = 2; vrow <= KJVDSet.Tables["BibleTable"].Rows.Count -1; vrow++)
			{
				// Book is matched against the combo's shown text rather than its SelectedItem.
				if (KJVDSet.Tables["BibleTable"].Rows[vrow]["Book"].ToString() == cmbbook.Text  &&  
					KJVDSet.Tables["BibleTable"].Rows[vrow]["Chapter"].ToString() == cmbchapter.SelectedItem.ToString() &&  
					KJVDSet.Tables["BibleTable"].Rows[vrow]["Verse"].ToString() == "001")
				{
					rpos = vrow;
					cmbverse.Items.Add(KJVDSet.Tables["BibleTable"].Rows[vrow]["Verse"].ToString());
					break;
				}
			}

			// Scans to the end of the table, adding each later row of the same book and chapter;
			// the verses come out in order because of the query's ORDER BY.
			for (vrow = rpos + 1; vrow <= KJVDSet.Tables["BibleTable"].Rows.Count -1; vrow++)
			{
					if (KJVDSet.Tables["BibleTable"].Rows[vrow]["Book"].ToString() == cmbbook.Text)
					{
						if (KJVDSet.Tables["BibleTable"].Rows[vrow]["Chapter"].ToString() == cmbchapter.SelectedItem.ToString())
						{
							cmbverse.Items.Add(KJVDSet.Tables["BibleTable"].Rows[vrow]["Verse"].ToString());
						}
					}
			}

			BindingContext[objBookdset, "BibleTable"].Position = rpos;
			objBookdset_PositionChanged();		

			// Raises cmbverse_SelectedIndexChanged, which moves to the same verse "001" row again.
			cmbverse.SelectedIndex = 0;
		}

		/// <summary>
		/// Moves the bound position to the row whose Book, Chapter and Verse match the three
		/// combos; with no match rpos stays 0.
		/// </summary>
		private void cmbverse_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int rpos = 0;

			// Since no connection usage is enabled, create a cmd object 
			// to repopulate the fetch table with fresh data.
			selectCMD = new OleDbCommand("SELECT Book, BookTitle, Chapter, Verse, TextData FROM BibleTable ORDER BY Book, Chapter, Verse", oleDbConnection1);
			selectCMD.Connection = oleDbConnection1;
			bookDA.SelectCommand = selectCMD;

			KJVDSet = new DataSet();
			oleDbConnection1.Open();
				bookDA.Fill(KJVDSet, "BibleTable");
			oleDbConnection1.Close();

			for (vrow = 2; vrow <= KJVDSet.Tables["BibleTable"].Rows.Count -1; vrow++)
			{
					if (KJVDSet.Tables["BibleTable"].Rows[vrow]["Book"].ToString() == cmbbook.Text  &&  
						KJVDSet.Tables["BibleTable"].Rows[vrow]["Chapter"].ToString() == cmbchapter.Text &&  
						KJVDSet.Tables["BibleTable"].Rows[vrow]["Verse"].ToString() == cmbverse.SelectedItem.ToString())
				{
					rpos = vrow;
					break;
				}
			}
			BindingContext[objBookdset, "BibleTable"].Position = rpos;
			objBookdset_PositionChanged();		
 
		}

	}
}
