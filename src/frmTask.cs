/*
 * Edits one procedure of a task project held in a shared TaskDBS._ProcTask: its ordered commands,
 * plus the project's macros, forms (data structures) and variables, each shown on its own list
 * view with append, modify and delete, and for commands and forms also move up and down. Each
 * change is made first to the in-memory model and then mirrored in the matching list view at the
 * same position, so list row i stands for model entry i, and the whole model is then written back
 * to the task file through ToUpdateProcTaskInfo. Selecting a row copies its columns, including
 * hidden zero-width index columns, into the edit controls, and the m_*Index fields record which
 * row is painted as highlighted. Names are checked against reserved words and all other kinds of
 * names before they are stored, and renaming a macro or variable is carried into the commands and
 * macro lines that use the old name. Macro and form contents are edited in separate modal dialogs
 * that receive the same model object.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace WinTaskGen_Advenced_v5._4
{
	/// <summary>
	/// Modal, fixed-size editor window that is kept out of the taskbar; callers pass in the project
	/// model and the procedure position, and it edits that model in place.
	/// </summary>
	public class frmTask : System.Windows.Forms.Form
	{
		#region "Component Designer generated code "

		/// <summary>
		/// Only stores the shared project model and the procedure position before the controls are
		/// built; nothing is read from them until the Load event runs Initialize.
		/// </summary>
		public frmTask(TaskDBS._ProcTask ProcTask, int ProcIndex) : base()
		{
			m_Index = ProcIndex;
            m_ProcTask = ProcTask;
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}


		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Only a disposing call releases the components container, which owns the image list
			// created in InitializeComponent.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ComboBox cbxForm_Type;
		internal System.Windows.Forms.Button btnTask_UP;
		/// <summary>
		/// Owned by the components container; the buttons pick their pictures by position in this
		/// list, so reordering its images changes the icon shown on each button.
		/// </summary>
		internal System.Windows.Forms.ImageList imgMain;
		private System.Windows.Forms.Label lblVar_Decimal;
		private System.Windows.Forms.Panel panVariable;
		private System.Windows.Forms.TabPage tabVariable;
		private System.Windows.Forms.NumericUpDown nudVar_Decimal;
		private System.Windows.Forms.NumericUpDown nudVar_Length;
		private System.Windows.Forms.TextBox txtVar_Name;
		private System.Windows.Forms.ComboBox cbxVar_Type;
		private System.Windows.Forms.Label lblVar_InitVar;
		internal System.Windows.Forms.Button btnVar_Delete;
		private System.Windows.Forms.Label lblVar_Name;
		internal System.Windows.Forms.Button btnVar_Modify;
		internal System.Windows.Forms.Button btnVar_Append;
		private System.Windows.Forms.Label lblVar_Type;
		private System.Windows.Forms.ListView lvwVariable;
		private System.Windows.Forms.ColumnHeader cohVar_Index;
		private System.Windows.Forms.ColumnHeader cohVar_Name;
		private System.Windows.Forms.ColumnHeader cohVar_Type;
		private System.Windows.Forms.ColumnHeader cohVar_Length;
		private System.Windows.Forms.ColumnHeader cohVar_Decimal;
		private System.Windows.Forms.ColumnHeader cohVar_InitValue;
		/// <summary>
		/// Zero-width column holding the variable type as an integer, read back when a row is
		/// selected so the type combo box can be set by position.
		/// </summary>
		private System.Windows.Forms.ColumnHeader cohVar_TypeIndex;
		private System.Windows.Forms.Label lblVar_Length;
		private System.Windows.Forms.TextBox txtVar_InitVar;
		internal System.Windows.Forms.Button btnTask_Delete;
		private System.Windows.Forms.TabControl tbcProc;
		private System.Windows.Forms.TabPage tabMacro;
		private System.Windows.Forms.TabPage tabForms;
		private System.Windows.Forms.Label lblCommand;
		/// <summary>
		/// Item positions in this box are cast straight to TaskDBS._ProcCommand and compared as 0
		/// to 5 throughout, so the order of its six entries has to match that enum.
		/// </summary>
		private System.Windows.Forms.ComboBox cbxCommand;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ColumnHeader cohTask_Index;
		private System.Windows.Forms.ColumnHeader cohTask_Command;
		private System.Windows.Forms.ListView lvwTask;
		private System.Windows.Forms.ColumnHeader cohTask_Parameter;
		/// <summary>
		/// Zero-width column holding the command position as text; selection and the move buttons
		/// parse it back to rebuild the command.
		/// </summary>
		private System.Windows.Forms.ColumnHeader cohTask_ComIndex;
		internal System.Windows.Forms.Panel panTitle;
		internal System.Windows.Forms.PictureBox pcxLogo;
		internal System.Windows.Forms.Label lblCompany;
		internal System.Windows.Forms.Label lblTitle;
		/// <summary>
		/// Parameter box shared by all commands: it lists macro names for MAC, field names for IPF
		/// and SBF, and is emptied and disabled for the commands that take no parameter.
		/// </summary>
		private System.Windows.Forms.ComboBox cbxMacro;
		internal System.Windows.Forms.Button btnForm_Down;
		internal System.Windows.Forms.Button btnForm_Up;
		internal System.Windows.Forms.Button btnForm_Edit;
		private System.Windows.Forms.ListView lvwDataStruc;
		private System.Windows.Forms.ColumnHeader cohTable_Index;
		private System.Windows.Forms.ColumnHeader cohTable_Name;
		private System.Windows.Forms.ColumnHeader cohTable_Type;
		private System.Windows.Forms.ColumnHeader cohTable_MaxRecords;
		/// <summary>
		/// Zero-width column holding the form type as an integer, used to set the form type combo
		/// box by position on selection.
		/// </summary>
		private System.Windows.Forms.ColumnHeader cohTable_TypeIndex;
		private System.Windows.Forms.NumericUpDown nudForm_MaxRecord;
		private System.Windows.Forms.Label lblForm_MaxRecord;
		private System.Windows.Forms.Label lblForm_Type;
		private System.Windows.Forms.TextBox txtForm_Name;
		private System.Windows.Forms.Label lblForm_Name;
		internal System.Windows.Forms.Button btnForm_Delete;
		internal System.Windows.Forms.Button btnForm_Modify;
		internal System.Windows.Forms.Button btnForm_Append;
		internal System.Windows.Forms.Button btnTask_Down;
		internal System.Windows.Forms.Button btnTask_Insert;
		internal System.Windows.Forms.Button btnTask_Append;
		internal System.Windows.Forms.Button btnTask_Modify;
		private System.Windows.Forms.Panel panProcedure;
		private System.Windows.Forms.Panel panMacro;
		internal System.Windows.Forms.Button btnMacro_Edit;
		internal System.Windows.Forms.Button btnMacro_Delete;
		internal System.Windows.Forms.Button btnMacro_Modify;
		internal System.Windows.Forms.Button btnMacro_Append;
		private System.Windows.Forms.ListView lvwMacro;
		private System.Windows.Forms.ColumnHeader cohMacro_Index;
		private System.Windows.Forms.ColumnHeader cohMacro_Name;
		private System.Windows.Forms.TextBox txtMacro_Name;
		private System.Windows.Forms.Label lblMacro_Name;
		/// <summary>
		/// Builds the three areas of the window: the command panel on the left, the Macro, Forms
		/// and Variable tabs on the right and the title strip on top. The fixed item lists of
		/// cbxCommand, cbxVar_Type and cbxForm_Type are positional, since their selected index is
		/// cast to model enums elsewhere. Name boxes take at most 8 characters and filter keys
		/// through Name_KeyPress.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTask));
			this.cbxForm_Type = new System.Windows.Forms.ComboBox();
			this.imgMain = new System.Windows.Forms.ImageList(this.components);
			this.lblVar_Decimal = new System.Windows.Forms.Label();
			this.tabVariable = new System.Windows.Forms.TabPage();
			this.panVariable = new System.Windows.Forms.Panel();
			this.nudVar_Decimal = new System.Windows.Forms.NumericUpDown();
			this.nudVar_Length = new System.Windows.Forms.NumericUpDown();
			this.txtVar_Name = new System.Windows.Forms.TextBox();
			this.cbxVar_Type = new System.Windows.Forms.ComboBox();
			this.lblVar_InitVar = new System.Windows.Forms.Label();
			this.btnVar_Delete = new System.Windows.Forms.Button();
			this.lblVar_Name = new System.Windows.Forms.Label();
			this.btnVar_Modify = new System.Windows.Forms.Button();
			this.btnVar_Append = new System.Windows.Forms.Button();
			this.lblVar_Type = new System.Windows.Forms.Label();
			this.lvwVariable = new System.Windows.Forms.ListView();
			this.cohVar_Index = new System.Windows.Forms.ColumnHeader();
			this.cohVar_Name = new System.Windows.Forms.ColumnHeader();
			this.cohVar_Type = new System.Windows.Forms.ColumnHeader();
			this.cohVar_Length = new System.Windows.Forms.ColumnHeader();
			this.cohVar_Decimal = new System.Windows.Forms.ColumnHeader();
			this.cohVar_InitValue = new System.Windows.Forms.ColumnHeader();
			this.cohVar_TypeIndex = new System.Windows.Forms.ColumnHeader();
			this.lblVar_Length = new System.Windows.Forms.Label();
			this.txtVar_InitVar = new System.Windows.Forms.TextBox();
			this.tbcProc = new System.Windows.Forms.TabControl();
			this.tabMacro = new System.Windows.Forms.TabPage();
			this.panMacro = new System.Windows.Forms.Panel();
			this.txtMacro_Name = new System.Windows.Forms.TextBox();
			this.btnMacro_Edit = new System.Windows.Forms.Button();
			this.lvwMacro = new System.Windows.Forms.ListView();
			this.cohMacro_Index = new System.Windows.Forms.ColumnHeader();
			this.cohMacro_Name = new System.Windows.Forms.ColumnHeader();
			this.btnMacro_Delete = new System.Windows.Forms.Button();
			this.lblMacro_Name = new System.Windows.Forms.Label();
			this.btnMacro_Modify = new System.Windows.Forms.Button();
			this.btnMacro_Append = new System.Windows.Forms.Button();
			this.tabForms = new System.Windows.Forms.TabPage();
			this.btnForm_Down = new System.Windows.Forms.Button();
			this.btnForm_Up = new System.Windows.Forms.Button();
			this.btnForm_Edit = new System.Windows.Forms.Button();
			this.lvwDataStruc = new System.Windows.Forms.ListView();
			this.cohTable_Index = new System.Windows.Forms.ColumnHeader();
			this.cohTable_Name = new System.Windows.Forms.ColumnHeader();
			this.cohTable_Type = new System.Windows.Forms.ColumnHeader();
			this.cohTable_MaxRecords = new System.Windows.Forms.ColumnHeader();
			this.cohTable_TypeIndex = new System.Windows.Forms.ColumnHeader();
			this.nudForm_MaxRecord = new System.Windows.Forms.NumericUpDown();
			this.lblForm_MaxRecord = new System.Windows.Forms.Label();
			this.lblForm_Type = new System.Windows.Forms.Label();
			this.txtForm_Name = new System.Windows.Forms.TextBox();
			this.lblForm_Name = new System.Windows.Forms.Label();
			this.btnForm_Delete = new System.Windows.Forms.Button();
			this.btnForm_Modify = new System.Windows.Forms.Button();
			this.btnForm_Append = new System.Windows.Forms.Button();
			this.lblCommand = new System.Windows.Forms.Label();
			this.cbxCommand = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cohTask_Index = new System.Windows.Forms.ColumnHeader();
			this.cohTask_Command = new System.Windows.Forms.ColumnHeader();
			this.lvwTask = new System.Windows.Forms.ListView();
			this.cohTask_Parameter = new System.Windows.Forms.ColumnHeader();
			this.cohTask_ComIndex = new System.Windows.Forms.ColumnHeader();
			this.cbxMacro = new System.Windows.Forms.ComboBox();
			this.btnTask_UP = new System.Windows.Forms.Button();
			this.btnTask_Delete = new System.Windows.Forms.Button();
			this.btnTask_Down = new System.Windows.Forms.Button();
			this.btnTask_Insert = new System.Windows.Forms.Button();
			this.btnTask_Append = new System.Windows.Forms.Button();
			this.btnTask_Modify = new System.Windows.Forms.Button();
			this.panTitle = new System.Windows.Forms.Panel();
			this.lblCompany = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.pcxLogo = new System.Windows.Forms.PictureBox();
			this.panProcedure = new System.Windows.Forms.Panel();
			this.tabVariable.SuspendLayout();
			this.panVariable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudVar_Decimal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudVar_Length)).BeginInit();
			this.tbcProc.SuspendLayout();
			this.tabMacro.SuspendLayout();
			this.panMacro.SuspendLayout();
			this.tabForms.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudForm_MaxRecord)).BeginInit();
			this.panTitle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pcxLogo)).BeginInit();
			this.panProcedure.SuspendLayout();
			this.SuspendLayout();
			// 
			// cbxForm_Type
			// 
			this.cbxForm_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxForm_Type.FormattingEnabled = true;
			this.cbxForm_Type.Items.AddRange(new object[] {"Data Type", "Table Type"});
			this.cbxForm_Type.Location = new System.Drawing.Point(93, 37);
			this.cbxForm_Type.Name = "cbxForm_Type";
			this.cbxForm_Type.Size = new System.Drawing.Size(101, 24);
			this.cbxForm_Type.TabIndex = 161;
			// 
			// imgMain
			// 
			this.imgMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgMain.ImageStream")));
			this.imgMain.TransparentColor = System.Drawing.Color.Transparent;
			this.imgMain.Images.SetKeyName(0, "Key.ico");
			this.imgMain.Images.SetKeyName(1, "Icon%2033.ico");
			this.imgMain.Images.SetKeyName(2, "barcode.ico");
			this.imgMain.Images.SetKeyName(3, "large_plus.ico");
			this.imgMain.Images.SetKeyName(4, "large_refresh.ico");
			this.imgMain.Images.SetKeyName(5, "large_delete.ico");
			this.imgMain.Images.SetKeyName(6, "downloadman.ico");
			this.imgMain.Images.SetKeyName(7, "Icon%2075.ico");
			this.imgMain.Images.SetKeyName(8, "TOON-XP%20Icons%20(V1c)%20Icon%2016.ico");
			this.imgMain.Images.SetKeyName(9, "Task Manager.ico");
			this.imgMain.Images.SetKeyName(10, "Clipboard.ico");
			this.imgMain.Images.SetKeyName(11, "MaxUp.bmp");
			this.imgMain.Images.SetKeyName(12, "MaxDown.bmp");
			this.imgMain.Images.SetKeyName(13, "TOON-XP%20Icons%20(V1c)%20Icon%2001.ico");
			this.imgMain.Images.SetKeyName(14, "TOON-XP%20Icons%20(V1c)%20Icon%2079.ico");
			this.imgMain.Images.SetKeyName(15, "iconbox.png");
			this.imgMain.Images.SetKeyName(16, "download-music-green.gif");
			// 
			// lblVar_Decimal
			// 
			this.lblVar_Decimal.AutoSize = true;
			this.lblVar_Decimal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar_Decimal.ForeColor = System.Drawing.Color.Black;
			this.lblVar_Decimal.Location = new System.Drawing.Point(188, 41);
			this.lblVar_Decimal.Name = "lblVar_Decimal";
			this.lblVar_Decimal.Size = new System.Drawing.Size(147, 16);
			this.lblVar_Decimal.TabIndex = 160;
			this.lblVar_Decimal.Text = "Num Of Decimal Place : ";
			// 
			// tabVariable
			// 
			this.tabVariable.Controls.Add(this.panVariable);
			this.tabVariable.Location = new System.Drawing.Point(4, 25);
			this.tabVariable.Name = "tabVariable";
			this.tabVariable.Size = new System.Drawing.Size(392, 388);
			this.tabVariable.TabIndex = 2;
			this.tabVariable.Text = "Variable";
			this.tabVariable.UseVisualStyleBackColor = true;
			// 
			// panVariable
			// 
			this.panVariable.Controls.Add(this.nudVar_Decimal);
			this.panVariable.Controls.Add(this.nudVar_Length);
			this.panVariable.Controls.Add(this.txtVar_Name);
			this.panVariable.Controls.Add(this.cbxVar_Type);
			this.panVariable.Controls.Add(this.lblVar_InitVar);
			this.panVariable.Controls.Add(this.btnVar_Delete);
			this.panVariable.Controls.Add(this.lblVar_Name);
			this.panVariable.Controls.Add(this.btnVar_Modify);
			this.panVariable.Controls.Add(this.btnVar_Append);
			this.panVariable.Controls.Add(this.lblVar_Type);
			this.panVariable.Controls.Add(this.lvwVariable);
			this.panVariable.Controls.Add(this.lblVar_Length);
			this.panVariable.Controls.Add(this.txtVar_InitVar);
			this.panVariable.Controls.Add(this.lblVar_Decimal);
			this.panVariable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panVariable.Location = new System.Drawing.Point(0, 0);
			this.panVariable.Name = "panVariable";
			this.panVariable.Size = new System.Drawing.Size(392, 388);
			this.panVariable.TabIndex = 168;
			// 
			// nudVar_Decimal
			// 
			this.nudVar_Decimal.Location = new System.Drawing.Point(332, 37);
			this.nudVar_Decimal.Maximum = new decimal(new int[] {9, 0, 0, 0});
			this.nudVar_Decimal.Name = "nudVar_Decimal";
			this.nudVar_Decimal.Size = new System.Drawing.Size(51, 23);
			this.nudVar_Decimal.TabIndex = 161;
			this.nudVar_Decimal.ValueChanged += new System.EventHandler(this.nudVar_Decimal_ValueChanged);
			// 
			// nudVar_Length
			// 
			this.nudVar_Length.Location = new System.Drawing.Point(109, 37);
			this.nudVar_Length.Maximum = new decimal(new int[] {32, 0, 0, 0});
			this.nudVar_Length.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.nudVar_Length.Name = "nudVar_Length";
			this.nudVar_Length.Size = new System.Drawing.Size(51, 23);
			this.nudVar_Length.TabIndex = 159;
			this.nudVar_Length.Value = new decimal(new int[] {32, 0, 0, 0});
			this.nudVar_Length.ValueChanged += new System.EventHandler(this.nudVar_Length_ValueChanged);
			// 
			// txtVar_Name
			// 
			this.txtVar_Name.Location = new System.Drawing.Point(109, 9);
			this.txtVar_Name.MaxLength = 8;
			this.txtVar_Name.Name = "txtVar_Name";
			this.txtVar_Name.Size = new System.Drawing.Size(137, 23);
			this.txtVar_Name.TabIndex = 155;
			this.txtVar_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Name_KeyPress);
			// 
			// cbxVar_Type
			// 
			this.cbxVar_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxVar_Type.FormattingEnabled = true;
			this.cbxVar_Type.Items.AddRange(new object[] {"Character", "Number"});
			this.cbxVar_Type.Location = new System.Drawing.Point(296, 9);
			this.cbxVar_Type.Name = "cbxVar_Type";
			this.cbxVar_Type.Size = new System.Drawing.Size(86, 24);
			this.cbxVar_Type.TabIndex = 157;
			// 
			// lblVar_InitVar
			// 
			this.lblVar_InitVar.AutoSize = true;
			this.lblVar_InitVar.ForeColor = System.Drawing.Color.Black;
			this.lblVar_InitVar.Location = new System.Drawing.Point(8, 68);
			this.lblVar_InitVar.Name = "lblVar_InitVar";
			this.lblVar_InitVar.Size = new System.Drawing.Size(88, 16);
			this.lblVar_InitVar.TabIndex = 162;
			this.lblVar_InitVar.Text = "Initial Value : ";
			// 
			// btnVar_Delete
			// 
			this.btnVar_Delete.Enabled = false;
			this.btnVar_Delete.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnVar_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnVar_Delete.ImageIndex = 5;
			this.btnVar_Delete.ImageList = this.imgMain;
			this.btnVar_Delete.Location = new System.Drawing.Point(163, 91);
			this.btnVar_Delete.Name = "btnVar_Delete";
			this.btnVar_Delete.Size = new System.Drawing.Size(73, 27);
			this.btnVar_Delete.TabIndex = 167;
			this.btnVar_Delete.Text = "Delete";
			this.btnVar_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnVar_Delete.UseVisualStyleBackColor = true;
			this.btnVar_Delete.Click += new System.EventHandler(this.btnVar_Delete_Click);
			// 
			// lblVar_Name
			// 
			this.lblVar_Name.AutoSize = true;
			this.lblVar_Name.ForeColor = System.Drawing.Color.Black;
			this.lblVar_Name.Location = new System.Drawing.Point(9, 11);
			this.lblVar_Name.Name = "lblVar_Name";
			this.lblVar_Name.Size = new System.Drawing.Size(105, 16);
			this.lblVar_Name.TabIndex = 154;
			this.lblVar_Name.Text = "Variable Name : ";
			// 
			// btnVar_Modify
			// 
			this.btnVar_Modify.Enabled = false;
			this.btnVar_Modify.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnVar_Modify.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnVar_Modify.ImageIndex = 4;
			this.btnVar_Modify.ImageList = this.imgMain;
			this.btnVar_Modify.Location = new System.Drawing.Point(88, 91);
			this.btnVar_Modify.Name = "btnVar_Modify";
			this.btnVar_Modify.Size = new System.Drawing.Size(73, 27);
			this.btnVar_Modify.TabIndex = 166;
			this.btnVar_Modify.Text = "Modify";
			this.btnVar_Modify.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnVar_Modify.UseVisualStyleBackColor = true;
			this.btnVar_Modify.Click += new System.EventHandler(this.btnVar_Modify_Click);
			// 
			// btnVar_Append
			// 
			this.btnVar_Append.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnVar_Append.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnVar_Append.ImageIndex = 3;
			this.btnVar_Append.ImageList = this.imgMain;
			this.btnVar_Append.Location = new System.Drawing.Point(8, 91);
			this.btnVar_Append.Name = "btnVar_Append";
			this.btnVar_Append.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnVar_Append.Size = new System.Drawing.Size(78, 27);
			this.btnVar_Append.TabIndex = 165;
			this.btnVar_Append.Text = "Append";
			this.btnVar_Append.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnVar_Append.UseVisualStyleBackColor = true;
			this.btnVar_Append.Click += new System.EventHandler(this.btnVar_Append_Click);
			// 
			// lblVar_Type
			// 
			this.lblVar_Type.AutoSize = true;
			this.lblVar_Type.ForeColor = System.Drawing.Color.Black;
			this.lblVar_Type.Location = new System.Drawing.Point(251, 11);
			this.lblVar_Type.Name = "lblVar_Type";
			this.lblVar_Type.Size = new System.Drawing.Size(49, 16);
			this.lblVar_Type.TabIndex = 156;
			this.lblVar_Type.Text = "Type : ";
			// 
			// lvwVariable
			// 
			this.lvwVariable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.cohVar_Index, this.cohVar_Name, this.cohVar_Type, this.cohVar_Length, this.cohVar_Decimal, this.cohVar_InitValue, this.cohVar_TypeIndex});
			this.lvwVariable.FullRowSelect = true;
			this.lvwVariable.GridLines = true;
			this.lvwVariable.Location = new System.Drawing.Point(10, 121);
			this.lvwVariable.MultiSelect = false;
			this.lvwVariable.Name = "lvwVariable";
			this.lvwVariable.Size = new System.Drawing.Size(373, 257);
			this.lvwVariable.TabIndex = 164;
			this.lvwVariable.UseCompatibleStateImageBehavior = false;
			this.lvwVariable.View = System.Windows.Forms.View.Details;
			this.lvwVariable.SelectedIndexChanged += new System.EventHandler(this.lvwVariable_SelectedIndexChanged);
			// 
			// cohVar_Index
			// 
			this.cohVar_Index.Text = "Index";
			// 
			// cohVar_Name
			// 
			this.cohVar_Name.Text = "Variable Name";
			this.cohVar_Name.Width = 170;
			// 
			// cohVar_Type
			// 
			this.cohVar_Type.Text = "Type";
			this.cohVar_Type.Width = 80;
			// 
			// cohVar_Length
			// 
			this.cohVar_Length.Text = "Length";
			this.cohVar_Length.Width = 70;
			// 
			// cohVar_Decimal
			// 
			this.cohVar_Decimal.Text = "Decimal";
			this.cohVar_Decimal.Width = 70;
			// 
			// cohVar_InitValue
			// 
			this.cohVar_InitValue.Text = "Initial Value";
			this.cohVar_InitValue.Width = 250;
			// 
			// cohVar_TypeIndex
			// 
			this.cohVar_TypeIndex.Text = "TypeIndex";
			this.cohVar_TypeIndex.Width = 0;
			// 
			// lblVar_Length
			// 
			this.lblVar_Length.AutoSize = true;
			this.lblVar_Length.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar_Length.ForeColor = System.Drawing.Color.Black;
			this.lblVar_Length.Location = new System.Drawing.Point(8, 40);
			this.lblVar_Length.Name = "lblVar_Length";
			this.lblVar_Length.Size = new System.Drawing.Size(107, 16);
			this.lblVar_Length.TabIndex = 158;
			this.lblVar_Length.Text = "Variable length : ";
			// 
			// txtVar_InitVar
			// 
			this.txtVar_InitVar.Location = new System.Drawing.Point(109, 65);
			this.txtVar_InitVar.MaxLength = 32;
			this.txtVar_InitVar.Name = "txtVar_InitVar";
			this.txtVar_InitVar.Size = new System.Drawing.Size(274, 23);
			this.txtVar_InitVar.TabIndex = 163;
			this.txtVar_InitVar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InitVar_KeyPress);
			// 
			// tbcProc
			// 
			this.tbcProc.Controls.Add(this.tabMacro);
			this.tbcProc.Controls.Add(this.tabForms);
			this.tbcProc.Controls.Add(this.tabVariable);
			this.tbcProc.Location = new System.Drawing.Point(370, 66);
			this.tbcProc.Name = "tbcProc";
			this.tbcProc.SelectedIndex = 0;
			this.tbcProc.Size = new System.Drawing.Size(400, 417);
			this.tbcProc.TabIndex = 185;
			// 
			// tabMacro
			// 
			this.tabMacro.Controls.Add(this.panMacro);
			this.tabMacro.Location = new System.Drawing.Point(4, 25);
			this.tabMacro.Name = "tabMacro";
			this.tabMacro.Padding = new System.Windows.Forms.Padding(3);
			this.tabMacro.Size = new System.Drawing.Size(392, 388);
			this.tabMacro.TabIndex = 0;
			this.tabMacro.Text = "Macro";
			this.tabMacro.UseVisualStyleBackColor = true;
			// 
			// panMacro
			// 
			this.panMacro.Controls.Add(this.txtMacro_Name);
			this.panMacro.Controls.Add(this.btnMacro_Edit);
			this.panMacro.Controls.Add(this.lvwMacro);
			this.panMacro.Controls.Add(this.btnMacro_Delete);
			this.panMacro.Controls.Add(this.lblMacro_Name);
			this.panMacro.Controls.Add(this.btnMacro_Modify);
			this.panMacro.Controls.Add(this.btnMacro_Append);
			this.panMacro.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panMacro.Location = new System.Drawing.Point(3, 3);
			this.panMacro.Name = "panMacro";
			this.panMacro.Size = new System.Drawing.Size(386, 382);
			this.panMacro.TabIndex = 172;
			// 
			// txtMacro_Name
			// 
			this.txtMacro_Name.Location = new System.Drawing.Point(93, 7);
			this.txtMacro_Name.MaxLength = 8;
			this.txtMacro_Name.Name = "txtMacro_Name";
			this.txtMacro_Name.Size = new System.Drawing.Size(285, 23);
			this.txtMacro_Name.TabIndex = 166;
			this.txtMacro_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Name_KeyPress);
			// 
			// btnMacro_Edit
			// 
			this.btnMacro_Edit.Enabled = false;
			this.btnMacro_Edit.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMacro_Edit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMacro_Edit.ImageIndex = 7;
			this.btnMacro_Edit.ImageList = this.imgMain;
			this.btnMacro_Edit.Location = new System.Drawing.Point(279, 34);
			this.btnMacro_Edit.Name = "btnMacro_Edit";
			this.btnMacro_Edit.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnMacro_Edit.Size = new System.Drawing.Size(101, 27);
			this.btnMacro_Edit.TabIndex = 171;
			this.btnMacro_Edit.Text = "Edit Macro";
			this.btnMacro_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnMacro_Edit.UseVisualStyleBackColor = true;
			this.btnMacro_Edit.Click += new System.EventHandler(this.btnMacro_Edit_Click);
			// 
			// lvwMacro
			// 
			this.lvwMacro.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.cohMacro_Index, this.cohMacro_Name});
			this.lvwMacro.FullRowSelect = true;
			this.lvwMacro.GridLines = true;
			this.lvwMacro.Location = new System.Drawing.Point(6, 65);
			this.lvwMacro.MultiSelect = false;
			this.lvwMacro.Name = "lvwMacro";
			this.lvwMacro.Size = new System.Drawing.Size(373, 310);
			this.lvwMacro.TabIndex = 167;
			this.lvwMacro.UseCompatibleStateImageBehavior = false;
			this.lvwMacro.View = System.Windows.Forms.View.Details;
			this.lvwMacro.SelectedIndexChanged += new System.EventHandler(this.lvwMacro_SelectedIndexChanged);
			this.lvwMacro.DoubleClick += new System.EventHandler(this.lvwMacro_DoubleClick);
			// 
			// cohMacro_Index
			// 
			this.cohMacro_Index.Text = "Index";
			// 
			// cohMacro_Name
			// 
			this.cohMacro_Name.Text = "Macro Name";
			this.cohMacro_Name.Width = 390;
			// 
			// btnMacro_Delete
			// 
			this.btnMacro_Delete.Enabled = false;
			this.btnMacro_Delete.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMacro_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMacro_Delete.ImageIndex = 5;
			this.btnMacro_Delete.ImageList = this.imgMain;
			this.btnMacro_Delete.Location = new System.Drawing.Point(159, 34);
			this.btnMacro_Delete.Name = "btnMacro_Delete";
			this.btnMacro_Delete.Size = new System.Drawing.Size(73, 27);
			this.btnMacro_Delete.TabIndex = 170;
			this.btnMacro_Delete.Text = "Delete";
			this.btnMacro_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnMacro_Delete.UseVisualStyleBackColor = true;
			this.btnMacro_Delete.Click += new System.EventHandler(this.btnMacro_Delete_Click);
			// 
			// lblMacro_Name
			// 
			this.lblMacro_Name.AutoSize = true;
			this.lblMacro_Name.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMacro_Name.ForeColor = System.Drawing.Color.Black;
			this.lblMacro_Name.Location = new System.Drawing.Point(5, 9);
			this.lblMacro_Name.Name = "lblMacro_Name";
			this.lblMacro_Name.Size = new System.Drawing.Size(93, 16);
			this.lblMacro_Name.TabIndex = 165;
			this.lblMacro_Name.Text = "Macro Name : ";
			// 
			// btnMacro_Modify
			// 
			this.btnMacro_Modify.Enabled = false;
			this.btnMacro_Modify.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMacro_Modify.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMacro_Modify.ImageIndex = 4;
			this.btnMacro_Modify.ImageList = this.imgMain;
			this.btnMacro_Modify.Location = new System.Drawing.Point(84, 34);
			this.btnMacro_Modify.Name = "btnMacro_Modify";
			this.btnMacro_Modify.Size = new System.Drawing.Size(73, 27);
			this.btnMacro_Modify.TabIndex = 169;
			this.btnMacro_Modify.Text = "Modify";
			this.btnMacro_Modify.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnMacro_Modify.UseVisualStyleBackColor = true;
			this.btnMacro_Modify.Click += new System.EventHandler(this.btnMacro_Modify_Click);
			// 
			// btnMacro_Append
			// 
			this.btnMacro_Append.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMacro_Append.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMacro_Append.ImageIndex = 3;
			this.btnMacro_Append.ImageList = this.imgMain;
			this.btnMacro_Append.Location = new System.Drawing.Point(4, 34);
			this.btnMacro_Append.Name = "btnMacro_Append";
			this.btnMacro_Append.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnMacro_Append.Size = new System.Drawing.Size(78, 27);
			this.btnMacro_Append.TabIndex = 168;
			this.btnMacro_Append.Text = "Append";
			this.btnMacro_Append.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnMacro_Append.UseVisualStyleBackColor = true;
			this.btnMacro_Append.Click += new System.EventHandler(this.btnMacro_Append_Click);
			// 
			// tabForms
			// 
			this.tabForms.Controls.Add(this.cbxForm_Type);
			this.tabForms.Controls.Add(this.btnForm_Down);
			this.tabForms.Controls.Add(this.btnForm_Up);
			this.tabForms.Controls.Add(this.btnForm_Edit);
			this.tabForms.Controls.Add(this.lvwDataStruc);
			this.tabForms.Controls.Add(this.nudForm_MaxRecord);
			this.tabForms.Controls.Add(this.lblForm_MaxRecord);
			this.tabForms.Controls.Add(this.lblForm_Type);
			this.tabForms.Controls.Add(this.txtForm_Name);
			this.tabForms.Controls.Add(this.lblForm_Name);
			this.tabForms.Controls.Add(this.btnForm_Delete);
			this.tabForms.Controls.Add(this.btnForm_Modify);
			this.tabForms.Controls.Add(this.btnForm_Append);
			this.tabForms.Location = new System.Drawing.Point(4, 25);
			this.tabForms.Name = "tabForms";
			this.tabForms.Padding = new System.Windows.Forms.Padding(3);
			this.tabForms.Size = new System.Drawing.Size(392, 388);
			this.tabForms.TabIndex = 1;
			this.tabForms.Text = "Forms";
			this.tabForms.UseVisualStyleBackColor = true;
			// 
			// btnForm_Down
			// 
			this.btnForm_Down.Enabled = false;
			this.btnForm_Down.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnForm_Down.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnForm_Down.ImageIndex = 12;
			this.btnForm_Down.ImageList = this.imgMain;
			this.btnForm_Down.Location = new System.Drawing.Point(264, 64);
			this.btnForm_Down.Name = "btnForm_Down";
			this.btnForm_Down.Size = new System.Drawing.Size(27, 27);
			this.btnForm_Down.TabIndex = 170;
			this.btnForm_Down.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnForm_Down.UseVisualStyleBackColor = true;
			this.btnForm_Down.Click += new System.EventHandler(this.btnForm_Down_Click);
			// 
			// btnForm_Up
			// 
			this.btnForm_Up.Enabled = false;
			this.btnForm_Up.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnForm_Up.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnForm_Up.ImageIndex = 11;
			this.btnForm_Up.ImageList = this.imgMain;
			this.btnForm_Up.Location = new System.Drawing.Point(235, 64);
			this.btnForm_Up.Name = "btnForm_Up";
			this.btnForm_Up.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnForm_Up.Size = new System.Drawing.Size(27, 27);
			this.btnForm_Up.TabIndex = 169;
			this.btnForm_Up.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnForm_Up.UseVisualStyleBackColor = true;
			this.btnForm_Up.Click += new System.EventHandler(this.btnForm_Up_Click);
			// 
			// btnForm_Edit
			// 
			this.btnForm_Edit.Enabled = false;
			this.btnForm_Edit.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnForm_Edit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnForm_Edit.ImageIndex = 7;
			this.btnForm_Edit.ImageList = this.imgMain;
			this.btnForm_Edit.Location = new System.Drawing.Point(293, 64);
			this.btnForm_Edit.Name = "btnForm_Edit";
			this.btnForm_Edit.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnForm_Edit.Size = new System.Drawing.Size(92, 27);
			this.btnForm_Edit.TabIndex = 168;
			this.btnForm_Edit.Text = "Edit Form";
			this.btnForm_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnForm_Edit.UseVisualStyleBackColor = true;
			this.btnForm_Edit.Click += new System.EventHandler(this.btnForm_Edit_Click);
			// 
			// lvwDataStruc
			// 
			this.lvwDataStruc.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.cohTable_Index, this.cohTable_Name, this.cohTable_Type, this.cohTable_MaxRecords, this.cohTable_TypeIndex});
			this.lvwDataStruc.FullRowSelect = true;
			this.lvwDataStruc.GridLines = true;
			this.lvwDataStruc.Location = new System.Drawing.Point(8, 94);
			this.lvwDataStruc.MultiSelect = false;
			this.lvwDataStruc.Name = "lvwDataStruc";
			this.lvwDataStruc.Size = new System.Drawing.Size(376, 285);
			this.lvwDataStruc.TabIndex = 167;
			this.lvwDataStruc.UseCompatibleStateImageBehavior = false;
			this.lvwDataStruc.View = System.Windows.Forms.View.Details;
			this.lvwDataStruc.SelectedIndexChanged += new System.EventHandler(this.lvwDataStruc_SelectedIndexChanged);
			this.lvwDataStruc.DoubleClick += new System.EventHandler(this.lvwDataStruc_DoubleClick);
			// 
			// cohTable_Index
			// 
			this.cohTable_Index.Text = "Index";
			// 
			// cohTable_Name
			// 
			this.cohTable_Name.Text = "Form Name";
			this.cohTable_Name.Width = 145;
			// 
			// cohTable_Type
			// 
			this.cohTable_Type.Text = "Form Type";
			this.cohTable_Type.Width = 110;
			// 
			// cohTable_MaxRecords
			// 
			this.cohTable_MaxRecords.Text = "Max Record";
			this.cohTable_MaxRecords.Width = 100;
			// 
			// cohTable_TypeIndex
			// 
			this.cohTable_TypeIndex.Text = "TypeIndex";
			this.cohTable_TypeIndex.Width = 0;
			// 
			// nudForm_MaxRecord
			// 
			this.nudForm_MaxRecord.Location = new System.Drawing.Point(302, 37);
			this.nudForm_MaxRecord.Maximum = new decimal(new int[] {99999, 0, 0, 0});
			this.nudForm_MaxRecord.Name = "nudForm_MaxRecord";
			this.nudForm_MaxRecord.Size = new System.Drawing.Size(81, 23);
			this.nudForm_MaxRecord.TabIndex = 163;
			// 
			// lblForm_MaxRecord
			// 
			this.lblForm_MaxRecord.AutoSize = true;
			this.lblForm_MaxRecord.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblForm_MaxRecord.ForeColor = System.Drawing.Color.Black;
			this.lblForm_MaxRecord.Location = new System.Drawing.Point(216, 39);
			this.lblForm_MaxRecord.Name = "lblForm_MaxRecord";
			this.lblForm_MaxRecord.Size = new System.Drawing.Size(88, 16);
			this.lblForm_MaxRecord.TabIndex = 162;
			this.lblForm_MaxRecord.Text = "Max Record : ";
			// 
			// lblForm_Type
			// 
			this.lblForm_Type.AutoSize = true;
			this.lblForm_Type.ForeColor = System.Drawing.Color.Black;
			this.lblForm_Type.Location = new System.Drawing.Point(9, 40);
			this.lblForm_Type.Name = "lblForm_Type";
			this.lblForm_Type.Size = new System.Drawing.Size(83, 16);
			this.lblForm_Type.TabIndex = 160;
			this.lblForm_Type.Text = "Form Type : ";
			// 
			// txtForm_Name
			// 
			this.txtForm_Name.Location = new System.Drawing.Point(93, 10);
			this.txtForm_Name.MaxLength = 8;
			this.txtForm_Name.Name = "txtForm_Name";
			this.txtForm_Name.Size = new System.Drawing.Size(290, 23);
			this.txtForm_Name.TabIndex = 159;
			this.txtForm_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Name_KeyPress);
			// 
			// lblForm_Name
			// 
			this.lblForm_Name.AutoSize = true;
			this.lblForm_Name.ForeColor = System.Drawing.Color.Black;
			this.lblForm_Name.Location = new System.Drawing.Point(8, 12);
			this.lblForm_Name.Name = "lblForm_Name";
			this.lblForm_Name.Size = new System.Drawing.Size(88, 16);
			this.lblForm_Name.TabIndex = 158;
			this.lblForm_Name.Text = "Form Name : ";
			// 
			// btnForm_Delete
			// 
			this.btnForm_Delete.Enabled = false;
			this.btnForm_Delete.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnForm_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnForm_Delete.ImageIndex = 5;
			this.btnForm_Delete.ImageList = this.imgMain;
			this.btnForm_Delete.Location = new System.Drawing.Point(162, 64);
			this.btnForm_Delete.Name = "btnForm_Delete";
			this.btnForm_Delete.Size = new System.Drawing.Size(71, 27);
			this.btnForm_Delete.TabIndex = 166;
			this.btnForm_Delete.Text = "Delete";
			this.btnForm_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnForm_Delete.UseVisualStyleBackColor = true;
			this.btnForm_Delete.Click += new System.EventHandler(this.btnForm_Delete_Click);
			// 
			// btnForm_Modify
			// 
			this.btnForm_Modify.Enabled = false;
			this.btnForm_Modify.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnForm_Modify.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnForm_Modify.ImageIndex = 4;
			this.btnForm_Modify.ImageList = this.imgMain;
			this.btnForm_Modify.Location = new System.Drawing.Point(87, 64);
			this.btnForm_Modify.Name = "btnForm_Modify";
			this.btnForm_Modify.Size = new System.Drawing.Size(73, 27);
			this.btnForm_Modify.TabIndex = 165;
			this.btnForm_Modify.Text = "Modify";
			this.btnForm_Modify.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnForm_Modify.UseVisualStyleBackColor = true;
			this.btnForm_Modify.Click += new System.EventHandler(this.btnForm_Modify_Click);
			// 
			// btnForm_Append
			// 
			this.btnForm_Append.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnForm_Append.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnForm_Append.ImageIndex = 3;
			this.btnForm_Append.ImageList = this.imgMain;
			this.btnForm_Append.Location = new System.Drawing.Point(7, 64);
			this.btnForm_Append.Name = "btnForm_Append";
			this.btnForm_Append.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnForm_Append.Size = new System.Drawing.Size(78, 27);
			this.btnForm_Append.TabIndex = 164;
			this.btnForm_Append.Text = "Append";
			this.btnForm_Append.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnForm_Append.UseVisualStyleBackColor = true;
			this.btnForm_Append.Click += new System.EventHandler(this.btnForm_Append_Click);
			// 
			// lblCommand
			// 
			this.lblCommand.AutoSize = true;
			this.lblCommand.ForeColor = System.Drawing.Color.Black;
			this.lblCommand.Location = new System.Drawing.Point(9, 13);
			this.lblCommand.Name = "lblCommand";
			this.lblCommand.Size = new System.Drawing.Size(83, 16);
			this.lblCommand.TabIndex = 182;
			this.lblCommand.Text = "Command  : ";
			// 
			// cbxCommand
			// 
			this.cbxCommand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCommand.FormattingEnabled = true;
			this.cbxCommand.Items.AddRange(new object[] {"MAC", "LST", "LOP", "IPF", "SBF", "NRC"});
			this.cbxCommand.Location = new System.Drawing.Point(95, 9);
			this.cbxCommand.Name = "cbxCommand";
			this.cbxCommand.Size = new System.Drawing.Size(115, 24);
			this.cbxCommand.TabIndex = 183;
			this.cbxCommand.SelectedIndexChanged += new System.EventHandler(this.cbxCommand_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(9, 39);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(85, 16);
			this.label1.TabIndex = 184;
			this.label1.Text = "Parameter  : ";
			// 
			// cohTask_Index
			// 
			this.cohTask_Index.Text = "Index";
			// 
			// cohTask_Command
			// 
			this.cohTask_Command.Text = "Command";
			this.cohTask_Command.Width = 90;
			// 
			// lvwTask
			// 
			this.lvwTask.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.cohTask_Index, this.cohTask_Command, this.cohTask_Parameter, this.cohTask_ComIndex});
			this.lvwTask.FullRowSelect = true;
			this.lvwTask.GridLines = true;
			this.lvwTask.Location = new System.Drawing.Point(7, 96);
			this.lvwTask.MultiSelect = false;
			this.lvwTask.Name = "lvwTask";
			this.lvwTask.Size = new System.Drawing.Size(354, 329);
			this.lvwTask.TabIndex = 187;
			this.lvwTask.UseCompatibleStateImageBehavior = false;
			this.lvwTask.View = System.Windows.Forms.View.Details;
			this.lvwTask.SelectedIndexChanged += new System.EventHandler(this.lvwTask_SelectedIndexChanged);
			this.lvwTask.DoubleClick += new System.EventHandler(this.lvwTask_DoubleClick);
			// 
			// cohTask_Parameter
			// 
			this.cohTask_Parameter.Text = "Parameter";
			this.cohTask_Parameter.Width = 210;
			// 
			// cohTask_ComIndex
			// 
			this.cohTask_ComIndex.Text = "ComIndex";
			this.cohTask_ComIndex.Width = 0;
			// 
			// cbxMacro
			// 
			this.cbxMacro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxMacro.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbxMacro.FormattingEnabled = true;
			this.cbxMacro.Location = new System.Drawing.Point(95, 37);
			this.cbxMacro.Name = "cbxMacro";
			this.cbxMacro.Size = new System.Drawing.Size(208, 24);
			this.cbxMacro.TabIndex = 186;
			// 
			// btnTask_UP
			// 
			this.btnTask_UP.Enabled = false;
			this.btnTask_UP.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTask_UP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTask_UP.ImageIndex = 11;
			this.btnTask_UP.ImageList = this.imgMain;
			this.btnTask_UP.Location = new System.Drawing.Point(306, 65);
			this.btnTask_UP.Name = "btnTask_UP";
			this.btnTask_UP.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnTask_UP.Size = new System.Drawing.Size(27, 27);
			this.btnTask_UP.TabIndex = 191;
			this.btnTask_UP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnTask_UP.UseVisualStyleBackColor = true;
			this.btnTask_UP.Click += new System.EventHandler(this.btnTask_UP_Click);
			// 
			// btnTask_Delete
			// 
			this.btnTask_Delete.Enabled = false;
			this.btnTask_Delete.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTask_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTask_Delete.ImageIndex = 5;
			this.btnTask_Delete.ImageList = this.imgMain;
			this.btnTask_Delete.Location = new System.Drawing.Point(232, 65);
			this.btnTask_Delete.Name = "btnTask_Delete";
			this.btnTask_Delete.Size = new System.Drawing.Size(72, 27);
			this.btnTask_Delete.TabIndex = 190;
			this.btnTask_Delete.Text = "Delete";
			this.btnTask_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnTask_Delete.UseVisualStyleBackColor = true;
			this.btnTask_Delete.Click += new System.EventHandler(this.btnTask_Delete_Click);
			// 
			// btnTask_Down
			// 
			this.btnTask_Down.Enabled = false;
			this.btnTask_Down.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTask_Down.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTask_Down.ImageIndex = 12;
			this.btnTask_Down.ImageList = this.imgMain;
			this.btnTask_Down.Location = new System.Drawing.Point(335, 65);
			this.btnTask_Down.Name = "btnTask_Down";
			this.btnTask_Down.Size = new System.Drawing.Size(27, 27);
			this.btnTask_Down.TabIndex = 192;
			this.btnTask_Down.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnTask_Down.UseVisualStyleBackColor = true;
			this.btnTask_Down.Click += new System.EventHandler(this.btnTask_Down_Click);
			// 
			// btnTask_Insert
			// 
			this.btnTask_Insert.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTask_Insert.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTask_Insert.ImageIndex = 16;
			this.btnTask_Insert.ImageList = this.imgMain;
			this.btnTask_Insert.Location = new System.Drawing.Point(86, 65);
			this.btnTask_Insert.Name = "btnTask_Insert";
			this.btnTask_Insert.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnTask_Insert.Size = new System.Drawing.Size(69, 27);
			this.btnTask_Insert.TabIndex = 193;
			this.btnTask_Insert.Text = "Insert";
			this.btnTask_Insert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnTask_Insert.UseVisualStyleBackColor = true;
			this.btnTask_Insert.Click += new System.EventHandler(this.btnTask_Insert_Click);
			// 
			// btnTask_Append
			// 
			this.btnTask_Append.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTask_Append.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTask_Append.ImageIndex = 3;
			this.btnTask_Append.ImageList = this.imgMain;
			this.btnTask_Append.Location = new System.Drawing.Point(6, 65);
			this.btnTask_Append.Name = "btnTask_Append";
			this.btnTask_Append.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnTask_Append.Size = new System.Drawing.Size(78, 27);
			this.btnTask_Append.TabIndex = 188;
			this.btnTask_Append.Text = "Append";
			this.btnTask_Append.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnTask_Append.UseVisualStyleBackColor = true;
			this.btnTask_Append.Click += new System.EventHandler(this.btnTask_Append_Click);
			// 
			// btnTask_Modify
			// 
			this.btnTask_Modify.Enabled = false;
			this.btnTask_Modify.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTask_Modify.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTask_Modify.ImageIndex = 4;
			this.btnTask_Modify.ImageList = this.imgMain;
			this.btnTask_Modify.Location = new System.Drawing.Point(157, 65);
			this.btnTask_Modify.Name = "btnTask_Modify";
			this.btnTask_Modify.Size = new System.Drawing.Size(73, 27);
			this.btnTask_Modify.TabIndex = 189;
			this.btnTask_Modify.Text = "Modify";
			this.btnTask_Modify.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnTask_Modify.UseVisualStyleBackColor = true;
			this.btnTask_Modify.Click += new System.EventHandler(this.btnTask_Modify_Click);
			// 
			// panTitle
			// 
			this.panTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panTitle.BackgroundImage")));
			this.panTitle.Controls.Add(this.lblCompany);
			this.panTitle.Controls.Add(this.lblTitle);
			this.panTitle.Controls.Add(this.pcxLogo);
			this.panTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.panTitle.Location = new System.Drawing.Point(0, 0);
			this.panTitle.Name = "panTitle";
			this.panTitle.Size = new System.Drawing.Size(776, 54);
			this.panTitle.TabIndex = 181;
			// 
			// lblCompany
			// 
			this.lblCompany.BackColor = System.Drawing.Color.Transparent;
			this.lblCompany.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCompany.ForeColor = System.Drawing.Color.White;
			this.lblCompany.Location = new System.Drawing.Point(178, 31);
			this.lblCompany.Name = "lblCompany";
			this.lblCompany.Size = new System.Drawing.Size(288, 15);
			this.lblCompany.TabIndex = 38;
			this.lblCompany.Text = "CALVERIO INDUSTRIES INC.";
			this.lblCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 18.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.White;
			this.lblTitle.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblTitle.Location = new System.Drawing.Point(173, 2);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(597, 30);
			this.lblTitle.TabIndex = 37;
			this.lblTitle.Text = "WinTaskGen.Net Release 5.0.4.5";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// pcxLogo
			// 
			this.pcxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pcxLogo.Image")));
			this.pcxLogo.Location = new System.Drawing.Point(10, 6);
			this.pcxLogo.Name = "pcxLogo";
			this.pcxLogo.Size = new System.Drawing.Size(150, 39);
			this.pcxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pcxLogo.TabIndex = 36;
			this.pcxLogo.TabStop = false;
			// 
			// panProcedure
			// 
			this.panProcedure.Controls.Add(this.btnTask_UP);
			this.panProcedure.Controls.Add(this.cbxCommand);
			this.panProcedure.Controls.Add(this.btnTask_Delete);
			this.panProcedure.Controls.Add(this.cbxMacro);
			this.panProcedure.Controls.Add(this.lvwTask);
			this.panProcedure.Controls.Add(this.btnTask_Down);
			this.panProcedure.Controls.Add(this.label1);
			this.panProcedure.Controls.Add(this.btnTask_Insert);
			this.panProcedure.Controls.Add(this.lblCommand);
			this.panProcedure.Controls.Add(this.btnTask_Append);
			this.panProcedure.Controls.Add(this.btnTask_Modify);
			this.panProcedure.Location = new System.Drawing.Point(0, 57);
			this.panProcedure.Name = "panProcedure";
			this.panProcedure.Size = new System.Drawing.Size(367, 426);
			this.panProcedure.TabIndex = 194;
			// 
			// frmTask
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(776, 487);
			this.Controls.Add(this.tbcProc);
			this.Controls.Add(this.panTitle);
			this.Controls.Add(this.panProcedure);
			this.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmTask";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "WinTaskGen.Net Release 5.0.4.5 [ Task Editor ]";
			this.Load += new System.EventHandler(this.frmTask_Load);
			this.tabVariable.ResumeLayout(false);
			this.panVariable.ResumeLayout(false);
			this.panVariable.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudVar_Decimal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudVar_Length)).EndInit();
			this.tbcProc.ResumeLayout(false);
			this.tabMacro.ResumeLayout(false);
			this.panMacro.ResumeLayout(false);
			this.panMacro.PerformLayout();
			this.tabForms.ResumeLayout(false);
			this.tabForms.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudForm_MaxRecord)).EndInit();
			this.panTitle.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pcxLogo)).EndInit();
			this.panProcedure.ResumeLayout(false);
			this.panProcedure.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Task file that each change is saved to, under a task folder beside the running program.
		/// </summary>
		private string m_DevFile = Application.StartupPath + (@"\task\task.tasks");
		/// <summary>
		/// Position in m_ProcTask.Procedure of the procedure whose commands this window edits.
		/// </summary>
		private int m_Index;
		/// <summary>
		/// Row of lvwTask currently painted as highlighted, or -1 when none; the selection handler
		/// repaints this row back to white before highlighting the new one.
		/// </summary>
		private int m_ProcIndex = -1;
		/// <summary>
		/// Highlighted row of lvwMacro, -1 when none, used the same way as m_ProcIndex.
		/// </summary>
		private int m_MacroIndex = -1;
		/// <summary>
		/// Highlighted row of lvwDataStruc, -1 when none.
		/// </summary>
		private int m_TableIndex = -1;
		/// <summary>
		/// Highlighted row of lvwVariable, -1 when none.
		/// </summary>
		private int m_VarIndex = -1;
		/// <summary>
		/// Shared project model; edits go straight into it, and the macro and form dialogs are
		/// handed this same object.
		/// </summary>
		private TaskDBS._ProcTask m_ProcTask;

		/// <summary>
		/// Initialize runs while first is still false, so setting the command box during loading
		/// cannot pop up the "no macro" prompt; only later user changes of the command can.
		/// </summary>
		private void frmTask_Load(System.Object sender, System.EventArgs e)
		{
			Initialize();
			first = true;
		}

		private void Initialize()
		{
			// Setting the index fires cbxCommand_SelectedIndexChanged, which fills cbxMacro with
			// the macro names before any row is selected.
			cbxCommand.SelectedIndex = 0;
			// Window caption becomes the title label text followed by "[ project : procedure ]".
			this.Text = lblTitle.Text + " [ " + m_ProcTask.ProjName + " : " + m_ProcTask.Procedure[m_Index].ProcName + " ]";

			System.Windows.Forms.ListViewItem item;
			lvwTask.Items.Clear();
			// Column 1 shows the command enum's name, while the hidden column 3 holds the same
			// command as an integer for later parsing.
			for(int i=0; i<m_ProcTask.Procedure[m_Index].TaskInfo.Count; i++)
			{
				int RN = lvwTask.Items.Count + 1;
				item = lvwTask.Items.Add("" + RN);
				item.SubItems.Add("" + m_ProcTask.Procedure[m_Index].TaskInfo[i].Command);
				item.SubItems.Add(m_ProcTask.Procedure[m_Index].TaskInfo[i].Parameter);
				int _Index = (int)m_ProcTask.Procedure[m_Index].TaskInfo[i].Command;
				item.SubItems.Add("" + _Index);
			}
			if(lvwTask.Items.Count > 0)
			{
				btnTask_Modify.Enabled = true;
				btnTask_Delete.Enabled = true;
				this.btnTask_UP.Enabled = true;
				this.btnTask_Down.Enabled = true;
				m_ProcIndex = 0;
				// Selecting row 0 fires lvwTask_SelectedIndexChanged, which loads that command and
				// parameter into the edit boxes and paints the row.
				lvwTask.Items[0].Selected = true;
			}
			else
			{
				m_ProcIndex = -1;
			}

			// Reset to -1 so the selection handler fired by selecting row 0 has no earlier row to
			// repaint.
			m_MacroIndex = -1;
			lvwMacro.Items.Clear();
			for(int i=0; i<m_ProcTask.Macro.Count; i++)
			{
				item = lvwMacro.Items.Add("" + (i + 1));
				item.SubItems.Add(m_ProcTask.Macro[i].MacroName.Trim());
			}
			if(lvwMacro.Items.Count > 0)
			{
				btnMacro_Modify.Enabled = true;
				btnMacro_Delete.Enabled = true;
				btnMacro_Edit.Enabled = true;
				lvwMacro.Items[0].Selected = true;
			}
			else
			{
				txtMacro_Name.Text = "";
			}

			//---------------------------[ Table ]
			m_TableIndex = -1;
			lvwDataStruc.Items.Clear();
			for(int i=0; i<m_ProcTask.DataStruc.Count; i++)
			{
				item = lvwDataStruc.Items.Add("" + (i + 1));
				item.SubItems.Add(m_ProcTask.DataStruc[i].StrucName.Trim());
				// The stored type is used as a position in the form type combo box, so it has to
				// be 0 or 1, one of the two entries there.
				item.SubItems.Add("" + cbxForm_Type.Items[(byte)m_ProcTask.DataStruc[i].StrucType]);
				item.SubItems.Add("" + m_ProcTask.DataStruc[i].MaxRecords);
				int _Index  = (int)m_ProcTask.DataStruc[i].StrucType;
				item.SubItems.Add("" + _Index);
			}
			if(lvwDataStruc.Items.Count > 0)
			{
				btnForm_Modify.Enabled = true;
				btnForm_Delete.Enabled = true;
				this.btnForm_Up.Enabled = true;
				this.btnForm_Down.Enabled = true;
				this.btnForm_Edit.Enabled = true;
				lvwDataStruc.Items[0].Selected = true;
			}
			else
			{
				txtForm_Name.Text = "";
			}

			m_VarIndex = -1;
			lvwVariable.Items.Clear();
			for(int i=0; i<m_ProcTask.Variable.Count; i++)
			{
				item = lvwVariable.Items.Add("" + (i + 1));
				item.SubItems.Add(m_ProcTask.Variable[i].VarName.Trim());
				// As with forms, the variable type is used as a position into the two entries of
				// the type combo box.
				item.SubItems.Add("" + cbxVar_Type.Items[(int)m_ProcTask.Variable[i].VarType]);
				item.SubItems.Add("" + m_ProcTask.Variable[i].Length);
				item.SubItems.Add("" + m_ProcTask.Variable[i].Decimal);
				item.SubItems.Add(m_ProcTask.Variable[i].InitValue);
				int _Index = (int)m_ProcTask.Variable[i].VarType;
				item.SubItems.Add("" + _Index);
			}
			if(lvwVariable.Items.Count > 0)
			{
				btnVar_Modify.Enabled = true;
				btnVar_Delete.Enabled = true;
				lvwVariable.Items[0].Selected = true;
			}
			else
			{
				txtVar_Name.Text = "";
				txtVar_InitVar.Text = "";
			}

			// Commands, macros and variables can only be edited when the procedure is of type
			// Procedure2; for other types the Forms tab is brought forward and the form type box
			// is locked.
			panProcedure.Enabled = (m_ProcTask.Procedure[m_Index].ProcedureType == TaskDBS._ProcedureType.Procedure2);
			panMacro.Enabled = (m_ProcTask.Procedure[m_Index].ProcedureType == TaskDBS._ProcedureType.Procedure2);
			panVariable.Enabled = (m_ProcTask.Procedure[m_Index].ProcedureType == TaskDBS._ProcedureType.Procedure2);
            tbcProc.SelectedIndex = (m_ProcTask.Procedure[m_Index].ProcedureType == TaskDBS._ProcedureType.Procedure2) ? 0 : 1;
			this.cbxForm_Type.Enabled = (m_ProcTask.Procedure[m_Index].ProcedureType == TaskDBS._ProcedureType.Procedure2);
		}

		/// <summary>
		/// Writes the whole model to m_DevFile through a fresh TaskDBS each time, so every edit is
		/// saved at once and nothing is left pending when the window closes.
		/// </summary>
		private void ToUpdateProcTaskInfo()
		{
			TaskDBS DBS = new TaskDBS();
			DBS.UpdateProceTask(m_DevFile, m_ProcTask);
			DBS = null;
		}

		/// <summary>
		/// Lets through backspace and the printable characters from '!' to '~' (33 to 126), so a
		/// space or control key typed into a name box is discarded.
		/// </summary>
		private void Name_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			switch(e.KeyChar)
			{
				case (char)8:
					break;
				default:
					if(e.KeyChar >= (char)(33) & e.KeyChar <= (char)(126))
					{
					}
					else
					{
						e.Handled = true;
					}
                    break;
			}
		}

		/// <summary>
		/// Same filter as Name_KeyPress but starting at 32, so spaces are also allowed.
		/// </summary>
		private void AllKey_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			switch(e.KeyChar)
			{
				case (char)8:
					break;
				default:
					if(e.KeyChar >= (char)(32) & e.KeyChar <= (char)(126))
					{
					}
					else
					{
						e.Handled = true;
					}
                    break;
			}
		}

		/// <summary>
		/// Key filter for the initial value, which depends on the variable type chosen in
		/// cbxVar_Type.
		/// </summary>
		private void InitVar_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Position 0 is "Character": any printable character including space, plus backspace.
			if(cbxVar_Type.SelectedIndex == 0)
			{
				switch(e.KeyChar)
				{
					case (char)8:
						break;
					default:
						if(e.KeyChar >= (char)(32) & e.KeyChar <= (char)(126))
						{
						}
						else
						{
							e.Handled = true;
						}
                        break;
				}
			}
			else
			{
				switch(e.KeyChar)
				{
					case (char)8:
						break;
					default:
						if(e.KeyChar >= (char)48 & e.KeyChar <= (char)57)
						{
							// With decimals allowed and a dot present, a digit is refused once the
							// fraction already has nudVar_Decimal digits and the caret sits after
							// the dot. Example: 2 decimals, text "12.34", caret at the end: dotPos
							// 2, Decimal = 5 - 3 = 2, which is not below 2, so the key is dropped;
							// the same key with the caret before the dot is accepted.
							if(nudVar_Decimal.Value > 0)
							{
								int dotPos = txtVar_InitVar.Text.IndexOf('.');
								if(dotPos >= 0)
								{
									int Decimal = txtVar_InitVar.Text.Length - (dotPos + 1);
									if(Decimal >= nudVar_Decimal.Value && txtVar_InitVar.SelectionStart >= (dotPos + 1))
									{
										e.Handled = true;
									}
								}
							}
						}
						else if(e.KeyChar == '.' && nudVar_Decimal.Value > 0)
						{
							// Only one dot is allowed; when decimals are 0 a dot fails the
							// condition above and falls to the final branch, so it is refused too.
							if(txtVar_InitVar.Text.IndexOf('.') >= 0)
							{
								e.Handled = true;
							}
						}
						else
						{
							e.Handled = true;
						}
                        break;
				}
			}
		}

		/// <summary>
		/// Ignores the event while nothing is selected, which also happens in the middle of a
		/// selection change when the old row is deselected.
		/// </summary>
		private void lvwTask_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if(lvwTask.Items.Count <= 0)
				return;
			if(lvwTask.SelectedItems.Count <= 0)
				return;
			// Repaints the previous highlighted row before recording the new one; the ListView's
			// own selection colour is overridden by these explicit colours.
			if(m_ProcIndex >= 0)
			{
				lvwTask.Items[m_ProcIndex].BackColor = System.Drawing.Color.White;
				lvwTask.Items[m_ProcIndex].ForeColor = System.Drawing.Color.Black;
			}
			m_ProcIndex = lvwTask.SelectedItems[0].Index;
			System.Windows.Forms.ListViewItem item = lvwTask.SelectedItems[0];
			// The command combo box is set from the hidden ComIndex column; this also fires
			// cbxCommand_SelectedIndexChanged, which refills cbxMacro before the parameter text is
			// set on the next line.
			cbxCommand.SelectedIndex = int.Parse(item.SubItems[3].Text);
			// Parameter text is put back into cbxMacro after the command box has refilled its
			// list; for commands whose parameter is blank this leaves the box empty.
			cbxMacro.Text = item.SubItems[2].Text;
			lvwTask.Items[m_ProcIndex].BackColor = System.Drawing.Color.RoyalBlue;
			lvwTask.Items[m_ProcIndex].ForeColor = System.Drawing.Color.White;
		}

		/// <summary>
		/// Double-clicking a MAC command opens the macro editor for the macro named in its
		/// parameter, found by matching names in lvwMacro; other commands, or an unknown name, do
		/// nothing.
		/// </summary>
		private void lvwTask_DoubleClick(System.Object sender, System.EventArgs e)
		{
			int i = 0;
			if(lvwTask.Items.Count <= 0 || lvwTask.SelectedItems.Count <= 0)
				return;
			if(lvwTask.SelectedItems[0].SubItems[1].Text == "MAC")
			{
				for(i=0; i<lvwMacro.Items.Count; i++)
				{
					if(lvwMacro.Items[i].SubItems[1].Text == lvwTask.SelectedItems[0].SubItems[2].Text)
					{
						if(lvwMacro.Items.Count <= 0 && lvwMacro.SelectedItems.Count <= 0)
							return;
						frmMacro frm = new frmMacro(m_ProcTask, i);
						frm.ShowDialog();
						frm.Dispose();
						frm = null;
						return;
					}
				}
			}
		}

		/// <summary>
		/// Refills the parameter box for the newly chosen command. The case numbers are positions
		/// in cbxCommand, whose entries are named in the case comments.
		/// </summary>
		private void cbxCommand_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// Clears the list and text up front so no parameter from the previous command survives
			// the switch.
			cbxMacro.Items.Clear();
			cbxMacro.Text = "";
			switch(cbxCommand.SelectedIndex)
			{
				case 0: //MAC
					cbxMacro.Items.Clear();
                    for (int i = 0; i < m_ProcTask.Macro.Count; i++)
                        cbxMacro.Items.Add(m_ProcTask.Macro[i].MacroName);
					if(cbxMacro.Items.Count > 0)
					{
						cbxMacro.SelectedIndex = 0;
					}
					else
					{
                        // first is false during Initialize, so the prompt only appears after
                        // loading when the user picks MAC with no macros defined.
                        if (first)
                        {
                            if (MessageBox.Show("There is no macro, Do you want to add macro?",
                                    "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // InputBox returns an empty string when cancelled, which the trim
                                // and blank test below then treat as no input.
                                string name = Microsoft.VisualBasic.Interaction.InputBox("Macro name :", "Add Macro", "");
                                name = name.Trim();
                                if (name != "")
                                {
                                    // Names are cut to the 8 characters the macro name box allows,
                                    // e.g. "INVENTORY1" becomes "INVENTOR".
                                    if (name.Length > 8)
                                        name = name.Substring(0, 8);
                                    txtMacro_Name.Text = name;
                                    string Error = AddMacro();
                                    // AddMacro may reject the name, for example as reserved or
                                    // duplicate; its message is shown and this check stops the
                                    // editor from opening in that case.
                                    if (Error != "")
                                        MessageBox.Show(Error, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    if (lvwMacro.Items.Count <= 0 || lvwMacro.SelectedItems.Count <= 0)
                                        return;
                                    frmMacro frm = new frmMacro(m_ProcTask, lvwMacro.SelectedItems[0].Index);
                                    frm.ShowDialog();
                                    frm.Dispose();
                                    frm = null;
                                }
                            }
                        }
					}
					cbxMacro.Enabled = true;
					break;

				// These commands take no parameter, so the box is disabled; CommandCheck empties
				// it before saving.
				case 1: //LST
				case 2: //LOP
					cbxMacro.Enabled = false;
					break;

				// Lists every field of every form, in form order then field order; duplicate field
				// names across forms appear more than once.
				case 3: //IPF
				case 4: //SBF
					cbxMacro.Items.Clear();
					for(int i=0; i<m_ProcTask.DataStruc.Count; i++)
					{
						for(int j=0; j<m_ProcTask.DataStruc[i].Fields.Count; j++)
						{
							cbxMacro.Items.Add(m_ProcTask.DataStruc[i].Fields[j].FieldName);
						}
					}
					if(cbxMacro.Items.Count > 0)
					{
						cbxMacro.SelectedIndex = 0;
					}
					cbxMacro.Enabled = true;
					break;

				case 5: //NRC
					cbxMacro.Enabled = false;
					break;

				default:
					break;

			}
		}

		/// <summary>
		/// Returns "" when the command can be stored, otherwise the error text to show. MAC, IPF
		/// and SBF need a non-blank parameter; for LST, LOP and NRC it clears the parameter box as
		/// a side effect, so their saved parameter is blank.
		/// </summary>
		private string CommandCheck()
		{
			string ErrorText = "";
			if(cbxCommand.SelectedIndex == 0 || cbxCommand.SelectedIndex == 3 || cbxCommand.SelectedIndex == 4)
			{
				if(cbxMacro.Text.Trim() == "")
				{
					ErrorText = "The parameters of this command can not be blank !!";
				}
			}
			else
			{
				switch(cbxCommand.SelectedIndex)
				{
                    case 1: //LST
                    case 2: //LOP
                    case 5: //NRC
						// Clearing here makes the parameter shown and saved empty even if leftover
						// text was in the box.
						cbxMacro.Items.Clear();
						cbxMacro.Text = "";
                        break;
					default:
                        break;
				}
			}
			return ErrorText;
		}

		/// <summary>
		/// Adds the command at the end of the procedure; the model is updated and saved before the
		/// matching list row is created so both stay at the same position.
		/// </summary>
		private void btnTask_Append_Click(System.Object sender, System.EventArgs e)
		{
			string Error = CommandCheck();
			if(Error == "")
			{
				int RN = lvwTask.Items.Count + 1;
				TaskDBS._ProceTaskInfo TaskInfo = new TaskDBS._ProceTaskInfo();
				// Only MAC, IPF and SBF keep the parameter text; the other commands store an empty
				// parameter.
				string Parameter = (cbxCommand.SelectedIndex == 0 || cbxCommand.SelectedIndex == 3 || cbxCommand.SelectedIndex == 4) ? cbxMacro.Text.Trim() : "";
				TaskInfo.Command = (TaskDBS._ProcCommand)cbxCommand.SelectedIndex;
				TaskInfo.Parameter = Parameter;
				m_ProcTask.Procedure[m_Index].TaskInfo.Add(TaskInfo);
				ToUpdateProcTaskInfo();
				System.Windows.Forms.ListViewItem item = this.lvwTask.Items.Add("" + RN);

				item.SubItems.Add(cbxCommand.Text.Trim());
				item.SubItems.Add(Parameter);
                item.SubItems.Add("" + cbxCommand.SelectedIndex);

                if (m_ProcIndex >= 0)
				{
					lvwTask.Items[m_ProcIndex].BackColor = System.Drawing.Color.White;
					lvwTask.Items[m_ProcIndex].ForeColor = System.Drawing.Color.Black;
				}
				m_ProcIndex = item.Index;
				// Selecting the new row fires the selection handler, which reloads the boxes from
				// it and paints it.
				item.Selected = true;
				if(lvwTask.Items.Count > 0)
				{
					// Needed when this is the first command, since the buttons start disabled and
					// only Initialize or this code turns them on.
					btnTask_Modify.Enabled = true;
					btnTask_Delete.Enabled = true;
					this.btnTask_UP.Enabled = true;
					this.btnTask_Down.Enabled = true;
				}
			}
			else
			{
				MessageBox.Show(Error, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Inserts the command into the procedure and the list at the same position, then renumbers
		/// the rows that follow.
		/// </summary>
		private void btnTask_Insert_Click(System.Object sender, System.EventArgs e)
		{
			string Error = CommandCheck();
			// Recorded before the insert, because the highlight repaint below needs to know
			// whether rows existed before this one was added.
			bool Notask = (lvwTask.Items.Count > 0) ? false : true;
			if(Error == "")
			{
				// The new command goes before the selected row, or first when no row is selected.
				int RN = (lvwTask.SelectedItems.Count > 0) ? lvwTask.SelectedItems[0].Index : 0;
				TaskDBS._ProceTaskInfo TaskInfo = new TaskDBS._ProceTaskInfo();
				string Parameter = (cbxCommand.SelectedIndex == 0 || cbxCommand.SelectedIndex == 3 || cbxCommand.SelectedIndex == 4) ? cbxMacro.Text.Trim() : "";
				TaskInfo.Command = (TaskDBS._ProcCommand)cbxCommand.SelectedIndex;
				TaskInfo.Parameter = Parameter;
				m_ProcTask.Procedure[m_Index].TaskInfo.Insert(RN, TaskInfo);
				ToUpdateProcTaskInfo();
				// The new row shows RN + 1 because the visible numbers start at 1 while positions
				// start at 0.
				System.Windows.Forms.ListViewItem item = lvwTask.Items.Insert(RN, "" + (RN + 1));
				item.SubItems.Add(cbxCommand.Text.Trim());
				item.SubItems.Add(Parameter);
				item.SubItems.Add("" + cbxCommand.SelectedIndex);
				int i = 0;
				// Rows from the insert point onward each move down one place, so their visible
				// numbers are rewritten from RN to the end.
				for(i=RN; i<lvwTask.Items.Count; i++)
				{
					lvwTask.Items[i].Text = "" + (i + 1);
				}
				// The row that was highlighted may have been pushed down one place by the insert,
				// so both its old position and the next one are repainted white. Example: with row
				// 1 highlighted and a command inserted at 1, the old row is now at 2 and
				// m_ProcIndex + 1 points to it.
				if(m_ProcIndex >= 0)
				{
					if(!Notask)
					{
						lvwTask.Items[m_ProcIndex + 1].BackColor = System.Drawing.Color.White;
						lvwTask.Items[m_ProcIndex + 1].ForeColor = System.Drawing.Color.Black;
					}
					lvwTask.Items[m_ProcIndex].BackColor = System.Drawing.Color.White;
					lvwTask.Items[m_ProcIndex].ForeColor = System.Drawing.Color.Black;
				}
				m_ProcIndex = item.Index;
				item.Selected = true;
				if(lvwTask.Items.Count > 0)
				{
					btnTask_Modify.Enabled = true;
					btnTask_Delete.Enabled = true;
					this.btnTask_UP.Enabled = true;
					this.btnTask_Down.Enabled = true;
				}
			}
			else
			{
				MessageBox.Show(Error, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Replaces the selected command with the values now in the command and parameter boxes,
		/// keeping its position.
		/// </summary>
		private void btnTask_Modify_Click(System.Object sender, System.EventArgs e)
		{
			if(lvwTask.Items.Count <= 0 || lvwTask.SelectedItems.Count <= 0)
				return;
			int RN = lvwTask.SelectedItems[0].Index;
			string Error = CommandCheck();
			if(Error == "")
			{
				System.Windows.Forms.ListViewItem item = lvwTask.SelectedItems[0];
				TaskDBS._ProceTaskInfo TaskInfo = new TaskDBS._ProceTaskInfo();
				string Parameter = (cbxCommand.SelectedIndex == 0 || cbxCommand.SelectedIndex == 3 || cbxCommand.SelectedIndex == 4) ? cbxMacro.Text.Trim() : "";
				TaskInfo.Command = (TaskDBS._ProcCommand)cbxCommand.SelectedIndex;
                TaskInfo.Parameter = Parameter;
				// Removing and then inserting at RN swaps in a new entry at the same position, so
				// the list row at RN still matches it.
				m_ProcTask.Procedure[m_Index].TaskInfo.RemoveAt(RN);
				m_ProcTask.Procedure[m_Index].TaskInfo.Insert(RN, TaskInfo);
				ToUpdateProcTaskInfo();
				// Column 3 is updated as well, because the move buttons and selection handler
				// parse the command back from it.
				item.SubItems[1].Text = cbxCommand.Text.Trim();
				item.SubItems[2].Text = Parameter;
				item.SubItems[3].Text = cbxCommand.SelectedIndex.ToString();
			}
			else
			{
				MessageBox.Show(Error, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Deletes the selected command after confirmation, removing it from the list and the model
		/// at the same position.
		/// </summary>
		private void btnTask_Delete_Click(System.Object sender, System.EventArgs e)
		{
			if(lvwTask.Items.Count <= 0 || lvwTask.SelectedItems.Count <= 0)
				return;
			if(MessageBox.Show("Are you sure to delete this command ?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				int RN = lvwTask.SelectedItems[0].Index;
				lvwTask.Items.RemoveAt(RN);
				m_ProcTask.Procedure[m_Index].TaskInfo.RemoveAt(RN);
				ToUpdateProcTaskInfo();
				if(lvwTask.Items.Count > 0)
				{
					// Keeps the selection at the same position, or on the new last row when the
					// last one was deleted. Example: with 3 rows and row 2 deleted, 2 rows remain
					// and 2 is past the end, so row 1 is selected.
					if(RN <= lvwTask.Items.Count - 1)
					{
						m_ProcIndex = RN;
					}
					else
					{
						m_ProcIndex = lvwTask.Items.Count - 1;
					}
					lvwTask.Items[m_ProcIndex].Selected = true;
					for(int i=0; i<lvwTask.Items.Count; i++)
					{
						lvwTask.Items[i].SubItems[0].Text = "" + (i + 1);
					}
				}
				else
				{
					btnTask_Modify.Enabled = false;
					btnTask_Delete.Enabled = false;
					this.btnTask_UP.Enabled = false;
					this.btnTask_Down.Enabled = false;
					m_ProcIndex = -1;
				}
			}
		}

		/// <summary>
		/// Moves the selected command one place up; row 0 cannot move.
		/// </summary>
		private void btnTask_UP_Click(System.Object sender, System.EventArgs e)
		{
			if(lvwTask.Items.Count <= 0 || lvwTask.SelectedItems.Count <= 0)
				return;
			if(lvwTask.SelectedItems[0].Index > 0)
			{
				System.Windows.Forms.ListViewItem item = lvwTask.SelectedItems[0];
				int RN = lvwTask.SelectedItems[0].Index;
				TaskDBS._ProceTaskInfo TaskInfo = new TaskDBS._ProceTaskInfo();
				// The command is rebuilt from the row's hidden column 3 and parameter column 2
				// rather than taken from the model.
				TaskInfo.Command = (TaskDBS._ProcCommand)int.Parse(item.SubItems[3].Text);
				TaskInfo.Parameter = item.SubItems[2].Text;
				m_ProcTask.Procedure[m_Index].TaskInfo.RemoveAt(RN);
				m_ProcTask.Procedure[m_Index].TaskInfo.Insert(RN - 1, TaskInfo);
				ToUpdateProcTaskInfo();
				// Example with row 2 selected: the new row is inserted at 1, pushing the old row
				// to 3, which is then removed; after renumbering the moved command is row 1 and
				// the rest keep their order.
				System.Windows.Forms.ListViewItem NewItem = lvwTask.Items.Insert(item.Index - 1, "" + item.Index);
				int i = 0;
				for(i=1; i<4; i++)
				{
					NewItem.SubItems.Add(item.SubItems[i].Text);
				}
				lvwTask.Items.RemoveAt(item.Index);
				for(i=1; i<=lvwTask.Items.Count; i++)
				{
					lvwTask.Items[i-1].Text = "" + (i);
				}
				m_ProcIndex = NewItem.Index;
				NewItem.Selected = true;
			}
		}

		/// <summary>
		/// Moves the selected command one place down; the last row cannot move.
		/// </summary>
		private void btnTask_Down_Click(System.Object sender, System.EventArgs e)
		{
			if(lvwTask.Items.Count <= 0 || lvwTask.SelectedItems.Count <= 0)
				return;
			if(lvwTask.SelectedItems[0].Index < lvwTask.Items.Count - 1)
			{
				System.Windows.Forms.ListViewItem item = lvwTask.SelectedItems[0];
				int RN = lvwTask.SelectedItems[0].Index;
				TaskDBS._ProceTaskInfo TaskInfo = new TaskDBS._ProceTaskInfo();
				TaskInfo.Command = (TaskDBS._ProcCommand)int.Parse(item.SubItems[3].Text);
				TaskInfo.Parameter = item.SubItems[2].Text;
				// Inserting two places below before removing the original moves the entry by one.
				// Example with index 1 of 4: inserting at 3 gives a copy there, removing index 1
				// shifts it to 2, one place down from where it started.
				m_ProcTask.Procedure[m_Index].TaskInfo.Insert(RN + 2, TaskInfo);
				m_ProcTask.Procedure[m_Index].TaskInfo.RemoveAt(RN);
				ToUpdateProcTaskInfo();
				// The list does the same insert-then-remove as the model; the text given here is
				// only temporary, since all rows are renumbered below.
				System.Windows.Forms.ListViewItem NewItem = lvwTask.Items.Insert(item.Index + 2, "" + item.Index);
				int i = 0;
				for(i=1; i<4; i++)
				{
					NewItem.SubItems.Add(item.SubItems[i].Text);
				}
				lvwTask.Items.RemoveAt(item.Index);
				for(i=1; i<=lvwTask.Items.Count; i++)
				{
					lvwTask.Items[i-1].Text = "" + (i);
				}
				m_ProcIndex = NewItem.Index;
				NewItem.Selected = true;
			}
		}

		/// <summary>
		/// Loads the selected macro's name into the name box and repaints the highlight, as the
		/// task list handler does.
		/// </summary>
		private void lvwMacro_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if(lvwMacro.Items.Count <= 0)
				return;
			if(lvwMacro.SelectedItems.Count <= 0)
				return;
			if(m_MacroIndex >= 0)
			{
				lvwMacro.Items[m_MacroIndex].BackColor = System.Drawing.Color.White;
				lvwMacro.Items[m_MacroIndex].ForeColor = System.Drawing.Color.Black;
			}
			m_MacroIndex = lvwMacro.SelectedItems[0].Index;
			System.Windows.Forms.ListViewItem item = lvwMacro.SelectedItems[0];
			txtMacro_Name.Text = item.SubItems[1].Text;
			lvwMacro.Items[m_MacroIndex].BackColor = System.Drawing.Color.RoyalBlue;
			lvwMacro.Items[m_MacroIndex].ForeColor = System.Drawing.Color.White;
		}

		/// <summary>
		/// Opens the macro editor on the double-clicked macro; the dialog works on the shared model
		/// and is disposed once closed.
		/// </summary>
		private void lvwMacro_DoubleClick(System.Object sender, System.EventArgs e)
		{
			if(lvwMacro.Items.Count <= 0 || lvwMacro.SelectedItems.Count <= 0)
				return;
			frmMacro frm = new frmMacro(m_ProcTask, lvwMacro.SelectedItems[0].Index);
			frm.ShowDialog();
			frm.Dispose();
			frm = null;
		}

		/// <summary>
		/// Returns "" when the name in txtMacro_Name can be used for a macro, otherwise the first
		/// error found. The checks run in order: blank, reserved word, then clashes with
		/// procedures, variables, forms, fields of any form and other macros.
		/// </summary>
		private string MacroCheck(int idx, bool Append)
		{
			string[] Rservd = {"*", "TIME", "TIMES", "DATE", "DATES", "*BARTYPE", "DEVICEID", "RECORDL", "RECORDP", "ESCAPE", "RESTART", "QUITMAC", "DNCARE", "PWROFF", "ESCP"};
			string[] VarName = new string[15];
			string MacroName;
			for(int j=0; j<15; j++)
			{
				VarName[j] = Rservd[j];
			}
			MacroName = txtMacro_Name.Text.Trim();
			// A name made only of spaces counts as blank, since it is trimmed first.
			if(txtMacro_Name.Text.Trim() == "")
			{
				return "Macro Name can not be blank !!";
			}
			for(int j=0; j<VarName.Length; j++)
			{
				// Reserved words are matched without regard to case, but the clash checks that
				// follow compare trimmed names case-sensitively.
				if(MacroName.ToUpper() == VarName[j])
				{
					return "System variable name can not be named !!";
				}
			}
			for(int j=0; j<m_ProcTask.Procedure.Count; j++)
			{
				if(m_ProcTask.Procedure[j].ProcName.Trim() == MacroName)
				{
					return "Name repeated declaration with [Procedure] !!";
				}
			}
			for(int j=0; j<m_ProcTask.Variable.Count; j++)
			{
				if(m_ProcTask.Variable[j].VarName.Trim() == MacroName)
				{
					return "Name repeated declaration with [Variable] !!";
				}
			}
			for(int j=0; j<m_ProcTask.DataStruc.Count; j++)
			{
				if(m_ProcTask.DataStruc[j].StrucName.Trim() == MacroName)
				{
					return "Name repeated declaration with [Data Table] !!";
				}
				for(int k2=0; k2<m_ProcTask.DataStruc[j].Fields.Count; k2++)
				{
					if(m_ProcTask.DataStruc[j].Fields[k2].FieldName.Trim() == MacroName)
					{
						return "Name repeated declaration with [Field] !!";
					}
				}
			}
			for(int j=0; j<m_ProcTask.Macro.Count; j++)
			{
				// When appending every macro is compared; when renaming, the macro at idx is
				// skipped so keeping its own name does not count as a clash.
				if(Append || j != idx)
				{
					if(m_ProcTask.Macro[j].MacroName.Trim() == MacroName)
					{
						return "Name repeated declaration with [Marco] !!";
					}
				}
			}
			return "";
		}

		/// <summary>
		/// Creates a macro from the name box, saves it, adds and selects its row, and returns "" or
		/// the validation error; callers show the error. Used both by the Append button and by the
		/// prompt in cbxCommand_SelectedIndexChanged.
		/// </summary>
		private string AddMacro()
		{
			// With Append true the index argument is ignored, so 0 is only a placeholder.
			string Error = MacroCheck(0, true);
			if(Error == "")
			{
				int RN = lvwMacro.Items.Count + 1;
				TaskDBS._Macro Macro = new TaskDBS._Macro();
				Macro.Initialize();
				Macro.MacroName = txtMacro_Name.Text.Trim();
				m_ProcTask.Macro.Add(Macro);
				ToUpdateProcTaskInfo();
				System.Windows.Forms.ListViewItem item = lvwMacro.Items.Add("" + RN);
				item.SubItems.Add(txtMacro_Name.Text.Trim());
				if(m_MacroIndex >= 0)
				{
					lvwMacro.Items[m_MacroIndex].BackColor = System.Drawing.Color.White;
					lvwMacro.Items[m_MacroIndex].ForeColor = System.Drawing.Color.Black;
				}
				m_MacroIndex = item.Index;
				item.Selected = true;
				// The parameter box is refilled so the new macro can be chosen at once; the
				// earlier text is put back only when the current command is MAC, since other
				// commands list field names instead.
				if(lvwMacro.Items.Count > 0)
				{
					string MacroName = cbxMacro.Text;
					cbxMacro.Items.Clear();
					for(int i=0; i<m_ProcTask.Macro.Count; i++)
					{
						cbxMacro.Items.Add(m_ProcTask.Macro[i].MacroName.Trim());
					}
					if(cbxCommand.Text == "MAC")
					{
						cbxMacro.Text = MacroName;
					}
					btnMacro_Modify.Enabled = true;
					btnMacro_Delete.Enabled = true;
					btnMacro_Edit.Enabled = true;
				}
			}
			return Error;
		}

		/// <summary>
		/// Shows AddMacro's error text, if any.
		/// </summary>
		private void btnMacro_Append_Click(System.Object sender, System.EventArgs e)
		{
			string Error = AddMacro();
			if(Error != "")
			{
				MessageBox.Show(Error, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Renames the selected macro after confirmation and carries the new name into every MAC
		/// command of every procedure that used the old one.
		/// </summary>
		private void btnMacro_Modify_Click(System.Object sender, System.EventArgs e)
		{
			if(lvwMacro.Items.Count <= 0 || lvwMacro.SelectedItems.Count <= 0)
				return;
			if(MessageBox.Show("Are you sure to change this marco name ?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				int RN = lvwMacro.SelectedItems[0].Index;
				// Passing RN and false makes the check skip this macro, so confirming an unchanged
				// name succeeds.
				string Error = MacroCheck(RN, false);
				if(Error == "")
				{
					System.Windows.Forms.ListViewItem item = lvwMacro.SelectedItems[0];
					TaskDBS._Macro Macro = new TaskDBS._Macro();
					// The old name is taken from the list row, which still shows it at this point.
					string MacroName = item.SubItems[1].Text;
					TaskDBS._ProceTaskInfo TaskInfo = new TaskDBS._ProceTaskInfo();
					for(int i=0; i<m_ProcTask.Procedure.Count; i++)
					{
						if(m_ProcTask.Procedure[i].TaskInfo.Count > 0)
						{
							int j = 0;
							do
							{
								// Only MAC commands whose parameter equals the old name exactly
								// are rewritten.
								if((m_ProcTask.Procedure[i].TaskInfo[j].Command == TaskDBS._ProcCommand.MAC) && m_ProcTask.Procedure[i].TaskInfo[j].Parameter == MacroName)
								{
									TaskInfo.Command = TaskDBS._ProcCommand.MAC;
									TaskInfo.Parameter = txtMacro_Name.Text.Trim();
									m_ProcTask.Procedure[i].TaskInfo.RemoveAt(j);
									m_ProcTask.Procedure[i].TaskInfo.Insert(j, TaskInfo);
									// Only commands of the procedure on screen have rows in
									// lvwTask, so only those rows are updated.
									if(m_Index == i)
									{
										lvwTask.Items[j].SubItems[2].Text = txtMacro_Name.Text.Trim();
									}
								}
								j = j + 1;
							} while(j < m_ProcTask.Procedure[i].TaskInfo.Count);
						}
					}
					Macro.Initialize();
					Macro.MacroName = txtMacro_Name.Text.Trim();
					// The new macro gets a copy of each of the old macro's lines, field by field,
					// before it replaces the old entry at the same position.
					for(int i=0; i<m_ProcTask.Macro[RN].MacroInfo.Count; i++)
					{
						TaskDBS._MacroInfo MacroInfo = new TaskDBS._MacroInfo();
						MacroInfo.Command = m_ProcTask.Macro[RN].MacroInfo[i].Command;
						MacroInfo.Operand1 = m_ProcTask.Macro[RN].MacroInfo[i].Operand1;
						MacroInfo.Operand2 = m_ProcTask.Macro[RN].MacroInfo[i].Operand2;
						Macro.MacroInfo.Add(MacroInfo);
					}
					m_ProcTask.Macro.RemoveAt(RN);
					m_ProcTask.Macro.Insert(RN, Macro);
					ToUpdateProcTaskInfo();
					item.SubItems[1].Text = txtMacro_Name.Text.Trim();
				}
				else
				{
					MessageBox.Show(Error, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		/// <summary>
		/// Deletes the selected macro after confirmation, unless a MAC command in any procedure
		/// still names it.
		/// </summary>
		private void btnMacro_Delete_Click(System.Object sender, System.EventArgs e)
		{
			if(lvwMacro.Items.Count <= 0 || lvwMacro.SelectedItems.Count <= 0)
				return;
			if(MessageBox.Show("Are you sure to delete this Marco ?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				int RN = lvwMacro.SelectedItems[0].Index;
				string MacroName = lvwMacro.SelectedItems[0].SubItems[1].Text;
				for(int i=0; i<m_ProcTask.Procedure.Count; i++)
				{
					if(m_ProcTask.Procedure[i].TaskInfo.Count > 0)
					{
						int j = 0;
						do
						{
							// The first command found using the macro stops the delete and names
							// its procedure; nothing is removed in that case.
							if((m_ProcTask.Procedure[i].TaskInfo[j].Command == TaskDBS._ProcCommand.MAC) && m_ProcTask.Procedure[i].TaskInfo[j].Parameter == MacroName)
							{
								MessageBox.Show("[P." + m_ProcTask.Procedure[i].ProcName + "] refers to the macro , if you want to remove Please modify command of [P." + m_ProcTask.Procedure[i].ProcName + "] !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
								return;
							}
							j = j + 1;
						} while(j < m_ProcTask.Procedure[i].TaskInfo.Count);
					}
				}
				// List row and model entry are removed at the same position, then the selection
				// and numbering are handled as for command deletes.
				lvwMacro.Items.RemoveAt(RN);
				m_ProcTask.Macro.RemoveAt(RN);
				ToUpdateProcTaskInfo();
				if(lvwMacro.Items.Count > 0)
				{
					if(RN <= lvwMacro.Items.Count - 1)
					{
						m_MacroIndex = RN;
					}
					else
					{
						m_MacroIndex = lvwMacro.Items.Count - 1;
					}
					lvwMacro.Items[m_MacroIndex].Selected = true;
					for(int i=0; i<lvwMacro.Items.Count; i++)
					{
						lvwMacro.Items[i].SubItems[0].Text = "" + (i + 1);
					}
				}
				else
				{
					btnMacro_Modify.Enabled = false;
					btnMacro_Delete.Enabled = false;
					btnMacro_Edit.Enabled = false;
					m_MacroIndex = -1;
				}
			}
		}

		/// <summary>
		/// Same as double-clicking the macro list: opens the macro editor on the selected macro.
		/// </summary>
		private void btnMacro_Edit_Click(System.Object sender, System.EventArgs e)
		{
			if(lvwMacro.Items.Count <= 0 || lvwMacro.SelectedItems.Count <= 0)
				return;
			frmMacro frm = new frmMacro(m_ProcTask, lvwMacro.SelectedItems[0].Index);
			frm.ShowDialog();
			frm.Dispose();
			frm = null;
		}

		/// <summary>
		/// Copies the selected form's name, type and record limit into the edit controls and
		/// repaints the highlight.
		/// </summary>
		private void lvwDataStruc_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if(lvwDataStruc.Items.Count <= 0 || lvwDataStruc.SelectedItems.Count <= 0)
				return;
			if(m_TableIndex >= 0)
			{
				lvwDataStruc.Items[m_TableIndex].BackColor = System.Drawing.Color.White;
				lvwDataStruc.Items[m_TableIndex].ForeColor = System.Drawing.Color.Black;
			}
			m_TableIndex = lvwDataStruc.SelectedItems[0].Index;
			System.Windows.Forms.ListViewItem item = lvwDataStruc.SelectedItems[0];
			int MaxRecords = int.Parse(item.SubItems[3].Text);
			txtForm_Name.Text = item.SubItems[1].Text;
			cbxForm_Type.SelectedIndex = int.Parse(item.SubItems[4].Text);
			// The stored record count is held within the box's range before being assigned, so an
			// out-of-range value cannot throw. Example: 150000 becomes 99999, the box's Maximum.
			nudForm_MaxRecord.Value = Math.Min(nudForm_MaxRecord.Maximum, Math.Max(nudForm_MaxRecord.Minimum, MaxRecords));
			lvwDataStruc.Items[m_TableIndex].BackColor = System.Drawing.Color.RoyalBlue;
			lvwDataStruc.Items[m_TableIndex].ForeColor = System.Drawing.Color.White;
		}

		/// <summary>
		/// Opens the form structure dialog on the double-clicked form, sharing the same model.
		/// </summary>
		private void lvwDataStruc_DoubleClick(System.Object sender, System.EventArgs e)
		{
			if(lvwDataStruc.Items.Count <= 0 || lvwDataStruc.SelectedItems.Count <= 0)
				return;
			frmStruct frm = new frmStruct(m_ProcTask, lvwDataStruc.SelectedItems[0].Index);
			frm.ShowDialog();
			frm.Dispose();
			frm = null;
		}

		/// <summary>
		/// Validation for form names following the same order and rules as MacroCheck, except that
		/// here the skipped entry is the form at idx when renaming.
		/// </summary>
		private string TableCheck(int idx, bool Append)
		{
			string[] Rservd = {"*", "TIME", "TIMES", "DATE", "DATES", "*BARTYPE", "DEVICEID", "RECORDL", "RECORDP", "ESCAPE", "RESTART", "QUITMAC", "DNCARE", "PWROFF", "ESCP"};
			string[] VarName = new string[15];
			string StrucName;
			for(int j=0; j<15; j++)
			{
				VarName[j] = Rservd[j];
			}
			StrucName = txtForm_Name.Text.Trim();
			if(StrucName == "")
			{
				return "Table Name can not be blank !!";
			}
			for(int j=0; j<VarName.Length; j++)
			{
				if(StrucName.ToUpper() == VarName[j])
				{
					return "System variable name can not be named !!";
				}
			}
			for(int j=0; j<m_ProcTask.Procedure.Count; j++)
			{
				if(m_ProcTask.Procedure[j].ProcName.Trim() == StrucName)
				{
					return "Name repeated declaration with [Procedure] !!";
				}
			}
			for(int j=0; j<m_ProcTask.Variable.Count; j++)
			{
				if(m_ProcTask.Variable[j].VarName.Trim() == StrucName)
				{
					return "Name repeated declaration with [Variable] !!";
				}
			}
			for(int j=0; j<m_ProcTask.DataStruc.Count; j++)
			{
				if(Append || j != idx)
				{
					if(m_ProcTask.DataStruc[j].StrucName.Trim() == StrucName)
					{
						return "Name repeated declaration with [Data Table] !!";
					}
				}
				// Field names of every form, including the one being renamed, are checked, so a
				// form cannot take the name of one of its own fields.
				for(int k2=0; k2<m_ProcTask.DataStruc[j].Fields.Count; k2++)
				{
					if(m_ProcTask.DataStruc[j].Fields[k2].FieldName.Trim() == StrucName)
					{
						return "Name repeated declaration with [Field] !!";
					}
				}
			}
			for(int j=0; j<m_ProcTask.Macro.Count; j++)
			{
				if(m_ProcTask.Macro[j].MacroName.Trim() == StrucName)
				{
					return "Name repeated declaration with [Marco] !!";
				}
			}
			return "";
		}

		/// <summary>
		/// Appends a form built from the name, type and record limit boxes, then saves and adds its
		/// row.
		/// </summary>
		private void btnForm_Append_Click(System.Object sender, System.EventArgs e)
		{
			string Error = TableCheck(0, true);
			if(Error == "")
			{
				int RN = lvwDataStruc.Items.Count + 1;
				TaskDBS._DataStruc Table = new TaskDBS._DataStruc();
				Table.Initialize();
				Table.StrucName = txtForm_Name.Text.Trim();
				// A form appended with no type chosen, as when the type box is disabled, is a
				// data form.
				if(cbxForm_Type.SelectedIndex < 0)
					cbxForm_Type.SelectedIndex = 0;
				Table.StrucType = (TaskDBS._DataType)cbxForm_Type.SelectedIndex;
				Table.MaxRecords = (int)nudForm_MaxRecord.Value;
				m_ProcTask.DataStruc.Add(Table);
				ToUpdateProcTaskInfo();
				System.Windows.Forms.ListViewItem item = lvwDataStruc.Items.Add("" + RN);
				item.SubItems.Add(txtForm_Name.Text.Trim());
				item.SubItems.Add(cbxForm_Type.Text);
				item.SubItems.Add(nudForm_MaxRecord.Value.ToString());
				item.SubItems.Add(cbxForm_Type.SelectedIndex.ToString());
				if(m_TableIndex >= 0)
				{
					lvwDataStruc.Items[m_TableIndex].BackColor = System.Drawing.Color.White;
					lvwDataStruc.Items[m_TableIndex].ForeColor = System.Drawing.Color.Black;
				}
				btnForm_Modify.Enabled = true;
				btnForm_Delete.Enabled = true;
				this.btnForm_Up.Enabled = true;
				this.btnForm_Down.Enabled = true;
				this.btnForm_Edit.Enabled = true;
				// Row 0 is selected first and the new row last; with single selection only the new
				// row ends up selected and loaded into the boxes.
				lvwDataStruc.Items[0].Selected = true;
				m_TableIndex = item.Index;
				item.Selected = true;
			}
			else
			{
				MessageBox.Show(Error, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Replaces the selected form's name, type and record limit after confirmation, keeping its
		/// fields and rows.
		/// </summary>
		private void btnForm_Modify_Click(System.Object sender, System.EventArgs e)
		{
			if(lvwDataStruc.Items.Count <= 0 || lvwDataStruc.SelectedItems.Count <= 0)
				return;
			if(MessageBox.Show("Are you sure to modify this form ?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				int RN = lvwDataStruc.SelectedItems[0].Index;
				string Error = TableCheck(RN, false);
				if(Error == "")
				{
					// Turning a table-type form (T) that holds rows into the first type needs a
					// second confirmation; No leaves everything unchanged, Yes clears its rows
					// before the rebuild.
					if(m_ProcTask.DataStruc[RN].StrucType == TaskDBS._DataType.T && m_ProcTask.DataStruc[RN].Table.Count > 0 && cbxForm_Type.SelectedIndex == 0)
					{
						if(MessageBox.Show("\r\nThe specified structure is the table form. And have the data in the table.\r\n\r\nAre you sure to clear this table ?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != System.Windows.Forms.DialogResult.Yes)
						{
							return;
						}
						m_ProcTask.DataStruc[RN].Table.Clear();
					}
					System.Windows.Forms.ListViewItem item = lvwDataStruc.SelectedItems[0];
					TaskDBS._DataStruc Table = new TaskDBS._DataStruc();
					Table.Initialize();
					Table.StrucName = txtForm_Name.Text.Trim();
					Table.StrucType = (TaskDBS._DataType)cbxForm_Type.SelectedIndex;
					Table.MaxRecords = (int)nudForm_MaxRecord.Value;
					// The replacement form receives a field-by-field copy of each field
					// definition, then the row entries of the old form.
					for(int i=0; i<m_ProcTask.DataStruc[RN].Fields.Count; i++)
					{
						TaskDBS._Fields Fields = new TaskDBS._Fields();
						Fields.FieldName = m_ProcTask.DataStruc[RN].Fields[i].FieldName;
						Fields.DataCheckEditing = m_ProcTask.DataStruc[RN].Fields[i].DataCheckEditing;
						Fields.InputMode = m_ProcTask.DataStruc[RN].Fields[i].InputMode;
						Fields.Max = m_ProcTask.DataStruc[RN].Fields[i].Max;
						Fields.Min = m_ProcTask.DataStruc[RN].Fields[i].Min;
						Fields.Prompt = m_ProcTask.DataStruc[RN].Fields[i].Prompt;
						Fields.Store = m_ProcTask.DataStruc[RN].Fields[i].Store;
						Table.Fields.Add(Fields);
					}
					for(int i=0; i<m_ProcTask.DataStruc[RN].Table.Count; i++)
					{
						Table.Table.Add(m_ProcTask.DataStruc[RN].Table[i]);
					}
					m_ProcTask.DataStruc.RemoveAt(RN);
					m_ProcTask.DataStruc.Insert(RN, Table);
					ToUpdateProcTaskInfo();
					item.SubItems[1].Text = txtForm_Name.Text.Trim();
					item.SubItems[2].Text = cbxForm_Type.Text;
					item.SubItems[3].Text = nudForm_MaxRecord.Value.ToString();
					item.SubItems[4].Text = cbxForm_Type.SelectedIndex.ToString();
				}
				else
				{
					MessageBox.Show(Error, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		/// <summary>
		/// Deletes the selected form after confirmation; the list and model are kept in step as for
		/// the other deletes.
		/// </summary>
		private void btnForm_Delete_Click(System.Object sender, System.EventArgs e)
		{
			if(lvwDataStruc.Items.Count <= 0 || lvwDataStruc.SelectedItems.Count <= 0)
				return;
			if(MessageBox.Show("Are you sure to delete this Table ?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				int RN = lvwDataStruc.SelectedItems[0].Index;
				lvwDataStruc.Items.RemoveAt(RN);
				m_ProcTask.DataStruc.RemoveAt(RN);
				ToUpdateProcTaskInfo();
				if(lvwDataStruc.Items.Count > 0)
				{
					if(RN <= lvwDataStruc.Items.Count - 1)
					{
						m_TableIndex = RN;
					}
					else
					{
						m_TableIndex = lvwDataStruc.Items.Count - 1;
					}
					lvwDataStruc.Items[m_TableIndex].Selected = true;
					for(int i=0; i<lvwDataStruc.Items.Count; i++)
					{
						lvwDataStruc.Items[i].SubItems[0].Text = "" + (i + 1);
					}
				}
				else
				{
					btnForm_Modify.Enabled = false;
					btnForm_Delete.Enabled = false;
					this.btnForm_Up.Enabled = false;
					this.btnForm_Down.Enabled = false;
					this.btnForm_Edit.Enabled = false;
					m_TableIndex = -1;
				}
			}
		}

		/// <summary>
		/// Moves the selected form one place up; the same model entry is removed and reinserted, so
		/// its fields and rows move with it.
		/// </summary>
		private void btnForm_Up_Click(System.Object sender, System.EventArgs e)
		{
			if(lvwDataStruc.Items.Count <= 0 || lvwDataStruc.SelectedItems.Count <= 0)
				return;
			if(lvwDataStruc.SelectedItems[0].Index > 0)
			{
				System.Windows.Forms.ListViewItem item = lvwDataStruc.SelectedItems[0];
				int RN = lvwDataStruc.SelectedItems[0].Index;
				TaskDBS._DataStruc Table = m_ProcTask.DataStruc[RN];
				m_ProcTask.DataStruc.RemoveAt(RN);
				m_ProcTask.DataStruc.Insert(RN - 1, Table);
				ToUpdateProcTaskInfo();
				System.Windows.Forms.ListViewItem NewItem = lvwDataStruc.Items.Insert(item.Index - 1, "" + item.Index);
				int i = 0;
				// Copies the four visible and hidden columns after the number column into the new
				// row.
				for(i=1; i<5; i++)
				{
					NewItem.SubItems.Add(item.SubItems[i].Text);
				}
				lvwDataStruc.Items.RemoveAt(item.Index);
				for(i=1; i<=lvwDataStruc.Items.Count; i++)
				{
					lvwDataStruc.Items[i-1].Text = "" + (i);
				}
				m_TableIndex = NewItem.Index;
				NewItem.Selected = true;
			}
		}

		/// <summary>
		/// Moves the selected form one place down using the insert-two-below-then-remove step
		/// described for commands.
		/// </summary>
		private void btnForm_Down_Click(System.Object sender, System.EventArgs e)
		{
			if(lvwDataStruc.Items.Count <= 0 || lvwDataStruc.SelectedItems.Count <= 0)
				return;
			if(lvwDataStruc.SelectedItems[0].Index < lvwDataStruc.Items.Count - 1)
			{
				System.Windows.Forms.ListViewItem item = lvwDataStruc.SelectedItems[0];
				int RN = lvwDataStruc.SelectedItems[0].Index;
				TaskDBS._DataStruc Table = m_ProcTask.DataStruc[RN];
				m_ProcTask.DataStruc.Insert(RN + 2, Table);
				m_ProcTask.DataStruc.RemoveAt(RN);
				ToUpdateProcTaskInfo();
				System.Windows.Forms.ListViewItem NewItem = lvwDataStruc.Items.Insert(item.Index + 2, "" + item.Index);
				int i = 0;
				for(i=1; i<5; i++)
				{
					NewItem.SubItems.Add(item.SubItems[i].Text);
				}
				lvwDataStruc.Items.RemoveAt(item.Index);
				for(i=1; i<=lvwDataStruc.Items.Count; i++)
				{
					lvwDataStruc.Items[i-1].Text = "" + (i);
				}
				m_TableIndex = NewItem.Index;
				NewItem.Selected = true;
			}
		}

		/// <summary>
		/// Same as double-clicking a form: opens the structure dialog on it.
		/// </summary>
		private void btnForm_Edit_Click(System.Object sender, System.EventArgs e)
		{
			if(lvwDataStruc.Items.Count <= 0 || lvwDataStruc.SelectedItems.Count <= 0)
				return;
            frmStruct frm = new frmStruct(m_ProcTask, lvwDataStruc.SelectedItems[0].Index);
            frm.ShowDialog();
            frm.Dispose();
            frm = null;
        }

		/// <summary>
		/// Copies the selected variable's columns into the edit controls and repaints the
		/// highlight.
		/// </summary>
		private void lvwVariable_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if(lvwVariable.Items.Count <= 0)
				return;
			if(lvwVariable.SelectedItems.Count <= 0)
				return;
			if(m_VarIndex >= 0)
			{
				lvwVariable.Items[m_VarIndex].BackColor = System.Drawing.Color.White;
				lvwVariable.Items[m_VarIndex].ForeColor = System.Drawing.Color.Black;
			}
			m_VarIndex = lvwVariable.SelectedItems[0].Index;
			System.Windows.Forms.ListViewItem item = lvwVariable.SelectedItems[0];
			int VarType = int.Parse(item.SubItems[3].Text);
			txtVar_Name.Text = item.SubItems[1].Text;
			// The type is set from the hidden column 6, not from the type name shown in column 2.
			cbxVar_Type.SelectedIndex = int.Parse(item.SubItems[6].Text);
			// Setting the length fires nudVar_Length_ValueChanged, which sets the initial value
			// box's length limit.
			nudVar_Length.Value = int.Parse(item.SubItems[3].Text);
			// The decimal handler fires here, before the initial value text is loaded on the next
			// line, so it works on the text still in the box from the previous selection.
			nudVar_Decimal.Value = int.Parse(item.SubItems[4].Text);
			txtVar_InitVar.Text = item.SubItems[5].Text;
			lvwVariable.Items[m_VarIndex].BackColor = System.Drawing.Color.RoyalBlue;
			lvwVariable.Items[m_VarIndex].ForeColor = System.Drawing.Color.White;
		}

		/// <summary>
		/// Validation for variable names following the same order and rules as MacroCheck, except
		/// that here the skipped entry is the variable at idx when renaming.
		/// </summary>
		private string VariableCheck(int idx, bool Append)
		{
			string[] Rservd = {"*", "TIME", "TIMES", "DATE", "DATES", "*BARTYPE", "DEVICEID", "RECORDL", "RECORDP", "ESCAPE", "RESTART", "QUITMAC", "DNCARE", "PWROFF", "ESCP"};
			string[] VarName = new string[15];
			string VariableName;
			for(int j=0; j<15; j++)
			{
				VarName[j] = Rservd[j];
			}
			VariableName = txtVar_Name.Text.Trim();
			if(VariableName == "")
			{
				return "Variable Name can not be blank !!";
			}
			for(int j=0; j<VarName.Length; j++)
			{
				if(VariableName.ToUpper() == VarName[j])
				{
					return "System variable name can not be named !!";
				}
			}
			for(int j=0; j<m_ProcTask.Procedure.Count; j++)
			{
				if(m_ProcTask.Procedure[j].ProcName.Trim() == VariableName)
				{
					return "Name repeated declaration with [Procedure] !!";
				}
			}
			for(int j=0; j<m_ProcTask.Variable.Count; j++)
			{
				if(Append || j != idx)
				{
					if(m_ProcTask.Variable[j].VarName.Trim() == VariableName)
					{
						return "Name repeated declaration with [Variable] !!";
					}
				}
			}
			for(int j=0; j<m_ProcTask.DataStruc.Count; j++)
			{
				if(m_ProcTask.DataStruc[j].StrucName.Trim() == VariableName)
				{
					return "Name repeated declaration with [Data Table] !!";
				}
				for(int k2=0; k2<m_ProcTask.DataStruc[j].Fields.Count; k2++)
				{
					if(m_ProcTask.DataStruc[j].Fields[k2].FieldName.Trim() == VariableName)
					{
						return "Name repeated declaration with [Field] !!";
					}
				}
			}
			for(int j=0; j<m_ProcTask.Macro.Count; j++)
			{
				if(m_ProcTask.Macro[j].MacroName.Trim() == VariableName)
				{
					return "Name repeated declaration with [Marco] !!";
				}
			}
			return "";
		}

		/// <summary>
		/// Appends a variable from the edit controls, defaulting to the first type when none is
		/// chosen, then saves and adds its row.
		/// </summary>
		private void btnVar_Append_Click(System.Object sender, System.EventArgs e)
		{
			string Error = VariableCheck(0, true);
			if(Error == "")
			{
				int RN = lvwVariable.Items.Count + 1;
				TaskDBS._Variable Variable = new TaskDBS._Variable();
				Variable.VarName = txtVar_Name.Text.Trim();
				if(cbxVar_Type.SelectedIndex < 0)
					cbxVar_Type.SelectedIndex = 0;
				Variable.VarType = (TaskDBS._VariableType)cbxVar_Type.SelectedIndex;
				Variable.Length = (int)nudVar_Length.Value;
				Variable.Decimal = (int)nudVar_Decimal.Value;
				Variable.InitValue = txtVar_InitVar.Text.Trim();
				m_ProcTask.Variable.Add(Variable);
				ToUpdateProcTaskInfo();
				System.Windows.Forms.ListViewItem item = lvwVariable.Items.Add("" + RN);
				item.SubItems.Add(txtVar_Name.Text.Trim());
				item.SubItems.Add(cbxVar_Type.Text);
				item.SubItems.Add(nudVar_Length.Value.ToString());
				item.SubItems.Add(nudVar_Decimal.Value.ToString());
				item.SubItems.Add(txtVar_InitVar.Text.ToString());
				item.SubItems.Add(cbxVar_Type.SelectedIndex.ToString());
				if(m_VarIndex >= 0)
				{
					lvwVariable.Items[m_VarIndex].BackColor = System.Drawing.Color.White;
					lvwVariable.Items[m_VarIndex].ForeColor = System.Drawing.Color.Black;
				}
				btnVar_Modify.Enabled = true;
				btnVar_Delete.Enabled = true;
				m_VarIndex = item.Index;
				item.Selected = true;
			}
			else
			{
				MessageBox.Show(Error, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Replaces the selected variable after confirmation and renames it inside every macro line
		/// that names it.
		/// </summary>
		private void btnVar_Modify_Click(System.Object sender, System.EventArgs e)
		{
			if(lvwVariable.Items.Count <= 0 || lvwVariable.SelectedItems.Count <= 0)
				return;
			if(MessageBox.Show("Are you sure to modify this Variable ?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				int RN = lvwVariable.SelectedItems[0].Index;
				string Error = VariableCheck(RN, false);
				if(Error == "")
				{
					System.Windows.Forms.ListViewItem item = lvwVariable.SelectedItems[0];
					TaskDBS._Variable Variable = new TaskDBS._Variable();
					for(int i=0; i<m_ProcTask.Macro.Count; i++)
					{
						if(m_ProcTask.Macro[i].MacroInfo.Count > 0)
						{
							int j = 0;
							do
							{
								TaskDBS._MacroInfo MacroInfo = new TaskDBS._MacroInfo();
								// Either operand of a macro line that equals the old name, taken
								// from the list row, is replaced with the new name; each match is
								// swapped in as a new line at the same position.
								if(m_ProcTask.Macro[i].MacroInfo[j].Operand1 == item.SubItems[1].Text)
								{
									MacroInfo.Command = m_ProcTask.Macro[i].MacroInfo[j].Command;
									MacroInfo.Operand1 = txtVar_Name.Text.Trim();
									MacroInfo.Operand2 = m_ProcTask.Macro[i].MacroInfo[j].Operand2;
									m_ProcTask.Macro[i].MacroInfo.RemoveAt(j);
									m_ProcTask.Macro[i].MacroInfo.Insert(j, MacroInfo);
								}
								if(m_ProcTask.Macro[i].MacroInfo[j].Operand2 == item.SubItems[1].Text)
								{
									MacroInfo.Command = m_ProcTask.Macro[i].MacroInfo[j].Command;
									MacroInfo.Operand1 = m_ProcTask.Macro[i].MacroInfo[j].Operand1;
									MacroInfo.Operand2 = txtVar_Name.Text.Trim();
									m_ProcTask.Macro[i].MacroInfo.RemoveAt(j);
									m_ProcTask.Macro[i].MacroInfo.Insert(j, MacroInfo);
								}
								j = j + 1;
							} while(j < m_ProcTask.Macro[i].MacroInfo.Count);
						}
					}
					Variable.VarName = txtVar_Name.Text.Trim();
					Variable.VarType = (TaskDBS._VariableType)cbxVar_Type.SelectedIndex;
					Variable.Length = (int)nudVar_Length.Value;
					Variable.Decimal = (int)nudVar_Decimal.Value;
					Variable.InitValue = txtVar_InitVar.Text.Trim();
					m_ProcTask.Variable.RemoveAt(RN);
					m_ProcTask.Variable.Insert(RN, Variable);
					ToUpdateProcTaskInfo();
					item.SubItems[1].Text = txtVar_Name.Text.Trim();
					item.SubItems[2].Text = cbxVar_Type.Text;
					item.SubItems[3].Text = nudVar_Length.Value.ToString();
					item.SubItems[4].Text = nudVar_Decimal.Value.ToString();
					item.SubItems[5].Text = txtVar_InitVar.Text.ToString();
					item.SubItems[6].Text = cbxVar_Type.SelectedIndex.ToString();
				}
				else
				{
					MessageBox.Show(Error, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		/// <summary>
		/// Deletes the selected variable after confirmation, with the same reselect and renumbering
		/// steps as the other deletes.
		/// </summary>
		private void btnVar_Delete_Click(System.Object sender, System.EventArgs e)
		{
			if(lvwVariable.Items.Count <= 0 || lvwVariable.SelectedItems.Count <= 0)
				return;
			if(MessageBox.Show("Are you sure to delete this Variable ?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				int RN = lvwVariable.SelectedItems[0].Index;
				lvwVariable.Items.RemoveAt(RN);
				m_ProcTask.Variable.RemoveAt(RN);
				ToUpdateProcTaskInfo();
				if(lvwVariable.Items.Count > 0)
				{
					if(RN <= lvwVariable.Items.Count - 1)
					{
						m_VarIndex = RN;
					}
					else
					{
						m_VarIndex = lvwVariable.Items.Count - 1;
					}
					lvwVariable.Items[m_VarIndex].Selected = true;
					for(int i=0; i<lvwVariable.Items.Count; i++)
					{
						lvwVariable.Items[i].SubItems[0].Text = "" + (i + 1);
					}
				}
				else
				{
					btnVar_Modify.Enabled = false;
					btnVar_Delete.Enabled = false;
					m_VarIndex = -1;
				}
			}
		}

		/// <summary>
		/// Limits typing in the initial value box to the variable's length; text already in the box
		/// is not cut short.
		/// </summary>
		private void nudVar_Length_ValueChanged(System.Object sender, System.EventArgs e)
		{
			txtVar_InitVar.MaxLength = (int)nudVar_Length.Value;
		}

		/// <summary>
		/// Cuts the initial value down to the new number of decimals when a dot follows at least
		/// one character. Example: "3.14159" with decimals set to 2: dotPos 1, Decimal = 7 - 1 - 1
		/// = 5, so the text keeps 7 - (5 - 2) = 4 characters, "3.14"; with decimals 0 it becomes
		/// "3".
		/// </summary>
		private void nudVar_Decimal_ValueChanged(System.Object sender, System.EventArgs e)
		{
			int dotPos = txtVar_InitVar.Text.IndexOf('.');
			if(dotPos > 0)
			{
				if(nudVar_Decimal.Value == 0)
				{
					txtVar_InitVar.Text = txtVar_InitVar.Text.Substring(0, dotPos);
					return;
				}
				int Decimal = txtVar_InitVar.Text.Length - dotPos - 1;
				if(Decimal > nudVar_Decimal.Value)
				{
					txtVar_InitVar.Text = txtVar_InitVar.Text.Substring(0, (int)(txtVar_InitVar.Text.Length - (Decimal - nudVar_Decimal.Value)));
				}
			}
		}

		/// <summary>
		/// False until the Load event has run Initialize; cbxCommand_SelectedIndexChanged offers to
		/// create a macro only when this is true.
		/// </summary>
		private bool first = false;
	}
}
