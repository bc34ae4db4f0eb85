namespace WinTaskGen_Advenced_v5._4
{
    partial class frmStruct
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStruct));
            this.cbxInputMode = new System.Windows.Forms.ComboBox();
            this.txtFieldName = new System.Windows.Forms.TextBox();
            this.imgMain = new System.Windows.Forms.ImageList(this.components);
            this.lblMax = new System.Windows.Forms.Label();
            this.cohFreeTask_Index = new System.Windows.Forms.ColumnHeader();
            this.panTable = new System.Windows.Forms.Panel();
            this.btnSaveTable = new System.Windows.Forms.Button();
            this.vsbTable = new System.Windows.Forms.VScrollBar();
            this.panTableEdit = new System.Windows.Forms.Panel();
            this.lvwTable = new System.Windows.Forms.ListView();
            this.hsbTable = new System.Windows.Forms.HScrollBar();
            this.btnTable_Insert = new System.Windows.Forms.Button();
            this.btnTable_Delete = new System.Windows.Forms.Button();
            this.btnTable_Modify = new System.Windows.Forms.Button();
            this.btnTable_Append = new System.Windows.Forms.Button();
            this.btnClearTable = new System.Windows.Forms.Button();
            this.btnLoadTable = new System.Windows.Forms.Button();
            this.lblTable = new System.Windows.Forms.Label();
            this.lblInputMode = new System.Windows.Forms.Label();
            this.nudMin = new System.Windows.Forms.NumericUpDown();
            this.lblMin = new System.Windows.Forms.Label();
            this.lblDataCheckEditing = new System.Windows.Forms.Label();
            this.lvwField = new System.Windows.Forms.ListView();
            this.cohFreeTask_FieldName = new System.Windows.Forms.ColumnHeader();
            this.cohFreeTask_InputMode = new System.Windows.Forms.ColumnHeader();
            this.cohFreeTask_Min = new System.Windows.Forms.ColumnHeader();
            this.cohFreeTask_Max = new System.Windows.Forms.ColumnHeader();
            this.cohFreeTask_InputPrompt = new System.Windows.Forms.ColumnHeader();
            this.cohFreeTask_Store = new System.Windows.Forms.ColumnHeader();
            this.cohFreeTask_DataCheck = new System.Windows.Forms.ColumnHeader();
            this.cohFreeTask_InputModeNum = new System.Windows.Forms.ColumnHeader();
            this.txtInputPrompt = new System.Windows.Forms.TextBox();
            this.chkStore = new System.Windows.Forms.CheckBox();
            this.lblFieldName = new System.Windows.Forms.Label();
            this.lblInputPrompt = new System.Windows.Forms.Label();
            this.panStoreIntoField = new System.Windows.Forms.Panel();
            this.txtDataCheckEditing = new System.Windows.Forms.TextBox();
            this.nudMax = new System.Windows.Forms.NumericUpDown();
            this.btnField_Modify = new System.Windows.Forms.Button();
            this.btnField_Insert = new System.Windows.Forms.Button();
            this.btnField_Append = new System.Windows.Forms.Button();
            this.btnField_Delete = new System.Windows.Forms.Button();
            this.btnField_UP = new System.Windows.Forms.Button();
            this.btnField_Down = new System.Windows.Forms.Button();
            this.panStruct = new System.Windows.Forms.Panel();
            this.panMsg = new System.Windows.Forms.Panel();
            this.pgbTable = new System.Windows.Forms.ProgressBar();
            this.lblMsgTitle = new System.Windows.Forms.Label();
            this.bgwTable = new System.ComponentModel.BackgroundWorker();
            this.panTable.SuspendLayout();
            this.panTableEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMin)).BeginInit();
            this.panStoreIntoField.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMax)).BeginInit();
            this.panStruct.SuspendLayout();
            this.panMsg.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxInputMode
            // 
            this.cbxInputMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInputMode.FormattingEnabled = true;
            this.cbxInputMode.Items.AddRange(new object[] {
            "Keyin Only",
            "Scan Only",
            "Keyin + Scan"});
            this.cbxInputMode.Location = new System.Drawing.Point(271, 7);
            this.cbxInputMode.Name = "cbxInputMode";
            this.cbxInputMode.Size = new System.Drawing.Size(102, 24);
            this.cbxInputMode.TabIndex = 199;
            // 
            // txtFieldName
            // 
            this.txtFieldName.Location = new System.Drawing.Point(90, 7);
            this.txtFieldName.MaxLength = 8;
            this.txtFieldName.Name = "txtFieldName";
            this.txtFieldName.Size = new System.Drawing.Size(91, 23);
            this.txtFieldName.TabIndex = 197;
            this.txtFieldName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Name_KeyPress);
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
            this.imgMain.Images.SetKeyName(16, "TOON-XP%20Icons%20(V1c)%20Icon%2066.ico");
            this.imgMain.Images.SetKeyName(17, "Recycle Bin.ico");
            this.imgMain.Images.SetKeyName(18, "download-music-green.gif");
            this.imgMain.Images.SetKeyName(19, "write.ico");
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMax.ForeColor = System.Drawing.Color.Black;
            this.lblMax.Location = new System.Drawing.Point(162, 37);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(86, 16);
            this.lblMax.TabIndex = 202;
            this.lblMax.Text = "Max Length : ";
            // 
            // cohFreeTask_Index
            // 
            this.cohFreeTask_Index.Text = "Index";
            this.cohFreeTask_Index.Width = 55;
            // 
            // panTable
            // 
            this.panTable.BackColor = System.Drawing.Color.Silver;
            this.panTable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panTable.Controls.Add(this.btnSaveTable);
            this.panTable.Controls.Add(this.vsbTable);
            this.panTable.Controls.Add(this.panTableEdit);
            this.panTable.Controls.Add(this.hsbTable);
            this.panTable.Controls.Add(this.btnTable_Insert);
            this.panTable.Controls.Add(this.btnTable_Delete);
            this.panTable.Controls.Add(this.btnTable_Modify);
            this.panTable.Controls.Add(this.btnTable_Append);
            this.panTable.Controls.Add(this.btnClearTable);
            this.panTable.Controls.Add(this.btnLoadTable);
            this.panTable.Controls.Add(this.lblTable);
            this.panTable.ForeColor = System.Drawing.Color.Black;
            this.panTable.Location = new System.Drawing.Point(380, 7);
            this.panTable.Name = "panTable";
            this.panTable.Size = new System.Drawing.Size(311, 392);
            this.panTable.TabIndex = 206;
            // 
            // btnSaveTable
            // 
            this.btnSaveTable.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveTable.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveTable.ImageIndex = 19;
            this.btnSaveTable.ImageList = this.imgMain;
            this.btnSaveTable.Location = new System.Drawing.Point(203, 28);
            this.btnSaveTable.Name = "btnSaveTable";
            this.btnSaveTable.Size = new System.Drawing.Size(99, 27);
            this.btnSaveTable.TabIndex = 187;
            this.btnSaveTable.Text = "Save Table";
            this.btnSaveTable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveTable.UseVisualStyleBackColor = true;
            this.btnSaveTable.Click += new System.EventHandler(this.btnSaveTable_Click);
            // 
            // vsbTable
            // 
            this.vsbTable.Location = new System.Drawing.Point(286, 88);
            this.vsbTable.Name = "vsbTable";
            this.vsbTable.Size = new System.Drawing.Size(17, 279);
            this.vsbTable.TabIndex = 186;
            this.vsbTable.ValueChanged += new System.EventHandler(this.vsbTable_ValueChanged);
            // 
            // panTableEdit
            // 
            this.panTableEdit.Controls.Add(this.lvwTable);
            this.panTableEdit.Location = new System.Drawing.Point(6, 88);
            this.panTableEdit.Name = "panTableEdit";
            this.panTableEdit.Size = new System.Drawing.Size(279, 279);
            this.panTableEdit.TabIndex = 185;
            // 
            // lvwTable
            // 
            this.lvwTable.FullRowSelect = true;
            this.lvwTable.GridLines = true;
            this.lvwTable.Location = new System.Drawing.Point(0, 0);
            this.lvwTable.MultiSelect = false;
            this.lvwTable.Name = "lvwTable";
            this.lvwTable.Scrollable = false;
            this.lvwTable.Size = new System.Drawing.Size(279, 279);
            this.lvwTable.TabIndex = 177;
            this.lvwTable.UseCompatibleStateImageBehavior = false;
            this.lvwTable.View = System.Windows.Forms.View.Details;
            this.lvwTable.SelectedIndexChanged += new System.EventHandler(this.lvwTable_SelectedIndexChanged);
            this.lvwTable.DoubleClick += new System.EventHandler(this.lvwTable_DoubleClick);
            // 
            // hsbTable
            // 
            this.hsbTable.LargeChange = 20;
            this.hsbTable.Location = new System.Drawing.Point(6, 367);
            this.hsbTable.Name = "hsbTable";
            this.hsbTable.Size = new System.Drawing.Size(280, 17);
            this.hsbTable.SmallChange = 20;
            this.hsbTable.TabIndex = 184;
            this.hsbTable.ValueChanged += new System.EventHandler(this.hsbTable_ValueChanged);
            // 
            // btnTable_Insert
            // 
            this.btnTable_Insert.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTable_Insert.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTable_Insert.ImageIndex = 18;
            this.btnTable_Insert.ImageList = this.imgMain;
            this.btnTable_Insert.Location = new System.Drawing.Point(85, 58);
            this.btnTable_Insert.Name = "btnTable_Insert";
            this.btnTable_Insert.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnTable_Insert.Size = new System.Drawing.Size(69, 27);
            this.btnTable_Insert.TabIndex = 183;
            this.btnTable_Insert.Text = "Insert";
            this.btnTable_Insert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTable_Insert.UseVisualStyleBackColor = true;
            this.btnTable_Insert.Click += new System.EventHandler(this.btnTable_Insert_Click);
            // 
            // btnTable_Delete
            // 
            this.btnTable_Delete.Enabled = false;
            this.btnTable_Delete.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTable_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTable_Delete.ImageIndex = 5;
            this.btnTable_Delete.ImageList = this.imgMain;
            this.btnTable_Delete.Location = new System.Drawing.Point(231, 58);
            this.btnTable_Delete.Name = "btnTable_Delete";
            this.btnTable_Delete.Size = new System.Drawing.Size(72, 27);
            this.btnTable_Delete.TabIndex = 180;
            this.btnTable_Delete.Text = "Delete";
            this.btnTable_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTable_Delete.UseVisualStyleBackColor = true;
            this.btnTable_Delete.Click += new System.EventHandler(this.btnTable_Delete_Click);
            // 
            // btnTable_Modify
            // 
            this.btnTable_Modify.Enabled = false;
            this.btnTable_Modify.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTable_Modify.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTable_Modify.ImageIndex = 4;
            this.btnTable_Modify.ImageList = this.imgMain;
            this.btnTable_Modify.Location = new System.Drawing.Point(156, 58);
            this.btnTable_Modify.Name = "btnTable_Modify";
            this.btnTable_Modify.Size = new System.Drawing.Size(73, 27);
            this.btnTable_Modify.TabIndex = 179;
            this.btnTable_Modify.Text = "Modify";
            this.btnTable_Modify.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTable_Modify.UseVisualStyleBackColor = true;
            this.btnTable_Modify.Click += new System.EventHandler(this.btnTable_Modify_Click);
            // 
            // btnTable_Append
            // 
            this.btnTable_Append.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTable_Append.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTable_Append.ImageIndex = 3;
            this.btnTable_Append.ImageList = this.imgMain;
            this.btnTable_Append.Location = new System.Drawing.Point(5, 58);
            this.btnTable_Append.Name = "btnTable_Append";
            this.btnTable_Append.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnTable_Append.Size = new System.Drawing.Size(78, 27);
            this.btnTable_Append.TabIndex = 178;
            this.btnTable_Append.Text = "Append";
            this.btnTable_Append.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTable_Append.UseVisualStyleBackColor = true;
            this.btnTable_Append.Click += new System.EventHandler(this.btnTable_Append_Click);
            // 
            // btnClearTable
            // 
            this.btnClearTable.Enabled = false;
            this.btnClearTable.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearTable.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearTable.ImageIndex = 17;
            this.btnClearTable.ImageList = this.imgMain;
            this.btnClearTable.Location = new System.Drawing.Point(104, 28);
            this.btnClearTable.Name = "btnClearTable";
            this.btnClearTable.Size = new System.Drawing.Size(99, 27);
            this.btnClearTable.TabIndex = 170;
            this.btnClearTable.Text = "Clear Table";
            this.btnClearTable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClearTable.UseVisualStyleBackColor = true;
            this.btnClearTable.Click += new System.EventHandler(this.btnClearTable_Click);
            // 
            // btnLoadTable
            // 
            this.btnLoadTable.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadTable.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoadTable.ImageIndex = 16;
            this.btnLoadTable.ImageList = this.imgMain;
            this.btnLoadTable.Location = new System.Drawing.Point(5, 28);
            this.btnLoadTable.Name = "btnLoadTable";
            this.btnLoadTable.Size = new System.Drawing.Size(99, 27);
            this.btnLoadTable.TabIndex = 169;
            this.btnLoadTable.Text = "Load Table";
            this.btnLoadTable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLoadTable.UseVisualStyleBackColor = true;
            this.btnLoadTable.Click += new System.EventHandler(this.btnLoadTable_Click);
            // 
            // lblTable
            // 
            this.lblTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTable.Font = new System.Drawing.Font("Tempus Sans ITC", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTable.ForeColor = System.Drawing.Color.White;
            this.lblTable.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTable.ImageIndex = 16;
            this.lblTable.ImageList = this.imgMain;
            this.lblTable.Location = new System.Drawing.Point(0, 0);
            this.lblTable.Name = "lblTable";
            this.lblTable.Size = new System.Drawing.Size(309, 24);
            this.lblTable.TabIndex = 116;
            this.lblTable.Text = "        Table";
            this.lblTable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInputMode
            // 
            this.lblInputMode.AutoSize = true;
            this.lblInputMode.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInputMode.ForeColor = System.Drawing.Color.Black;
            this.lblInputMode.Location = new System.Drawing.Point(190, 11);
            this.lblInputMode.Name = "lblInputMode";
            this.lblInputMode.Size = new System.Drawing.Size(85, 16);
            this.lblInputMode.TabIndex = 198;
            this.lblInputMode.Text = "Input Mode : ";
            // 
            // nudMin
            // 
            this.nudMin.Location = new System.Drawing.Point(90, 35);
            this.nudMin.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nudMin.Name = "nudMin";
            this.nudMin.Size = new System.Drawing.Size(55, 23);
            this.nudMin.TabIndex = 201;
            this.nudMin.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMin.ForeColor = System.Drawing.Color.Black;
            this.lblMin.Location = new System.Drawing.Point(10, 37);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(83, 16);
            this.lblMin.TabIndex = 200;
            this.lblMin.Text = "Min Length : ";
            // 
            // lblDataCheckEditing
            // 
            this.lblDataCheckEditing.AutoSize = true;
            this.lblDataCheckEditing.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataCheckEditing.ForeColor = System.Drawing.Color.Black;
            this.lblDataCheckEditing.Location = new System.Drawing.Point(5, 4);
            this.lblDataCheckEditing.Name = "lblDataCheckEditing";
            this.lblDataCheckEditing.Size = new System.Drawing.Size(127, 16);
            this.lblDataCheckEditing.TabIndex = 147;
            this.lblDataCheckEditing.Text = "Data Check Editing : ";
            // 
            // lvwField
            // 
            this.lvwField.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cohFreeTask_Index,
            this.cohFreeTask_FieldName,
            this.cohFreeTask_InputMode,
            this.cohFreeTask_Min,
            this.cohFreeTask_Max,
            this.cohFreeTask_InputPrompt,
            this.cohFreeTask_Store,
            this.cohFreeTask_DataCheck,
            this.cohFreeTask_InputModeNum});
            this.lvwField.FullRowSelect = true;
            this.lvwField.GridLines = true;
            this.lvwField.Location = new System.Drawing.Point(7, 176);
            this.lvwField.MultiSelect = false;
            this.lvwField.Name = "lvwField";
            this.lvwField.Size = new System.Drawing.Size(366, 223);
            this.lvwField.TabIndex = 190;
            this.lvwField.UseCompatibleStateImageBehavior = false;
            this.lvwField.View = System.Windows.Forms.View.Details;
            this.lvwField.SelectedIndexChanged += new System.EventHandler(this.lvwField_SelectedIndexChanged);
            // 
            // cohFreeTask_FieldName
            // 
            this.cohFreeTask_FieldName.Text = "Field Name";
            this.cohFreeTask_FieldName.Width = 90;
            // 
            // cohFreeTask_InputMode
            // 
            this.cohFreeTask_InputMode.Text = "Input Mode";
            this.cohFreeTask_InputMode.Width = 90;
            // 
            // cohFreeTask_Min
            // 
            this.cohFreeTask_Min.Text = "Mininum";
            this.cohFreeTask_Min.Width = 70;
            // 
            // cohFreeTask_Max
            // 
            this.cohFreeTask_Max.Text = "Maxinum";
            this.cohFreeTask_Max.Width = 70;
            // 
            // cohFreeTask_InputPrompt
            // 
            this.cohFreeTask_InputPrompt.Text = "Input Prompting";
            this.cohFreeTask_InputPrompt.Width = 120;
            // 
            // cohFreeTask_Store
            // 
            this.cohFreeTask_Store.Text = "Store";
            this.cohFreeTask_Store.Width = 70;
            // 
            // cohFreeTask_DataCheck
            // 
            this.cohFreeTask_DataCheck.Text = "Data Check Editing";
            this.cohFreeTask_DataCheck.Width = 150;
            // 
            // cohFreeTask_InputModeNum
            // 
            this.cohFreeTask_InputModeNum.Text = "InputModeNum";
            this.cohFreeTask_InputModeNum.Width = 0;
            // 
            // txtInputPrompt
            // 
            this.txtInputPrompt.Location = new System.Drawing.Point(120, 63);
            this.txtInputPrompt.MaxLength = 16;
            this.txtInputPrompt.Name = "txtInputPrompt";
            this.txtInputPrompt.Size = new System.Drawing.Size(129, 23);
            this.txtInputPrompt.TabIndex = 205;
            this.txtInputPrompt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllKey_KeyPress);
            // 
            // chkStore
            // 
            this.chkStore.AutoSize = true;
            this.chkStore.ForeColor = System.Drawing.Color.Black;
            this.chkStore.Location = new System.Drawing.Point(250, 4);
            this.chkStore.Name = "chkStore";
            this.chkStore.Size = new System.Drawing.Size(115, 20);
            this.chkStore.TabIndex = 146;
            this.chkStore.Text = "Store Into Field";
            this.chkStore.UseVisualStyleBackColor = true;
            // 
            // lblFieldName
            // 
            this.lblFieldName.AutoSize = true;
            this.lblFieldName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFieldName.ForeColor = System.Drawing.Color.Black;
            this.lblFieldName.Location = new System.Drawing.Point(10, 10);
            this.lblFieldName.Name = "lblFieldName";
            this.lblFieldName.Size = new System.Drawing.Size(85, 16);
            this.lblFieldName.TabIndex = 196;
            this.lblFieldName.Text = "Field Name : ";
            // 
            // lblInputPrompt
            // 
            this.lblInputPrompt.AutoSize = true;
            this.lblInputPrompt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInputPrompt.ForeColor = System.Drawing.Color.Black;
            this.lblInputPrompt.Location = new System.Drawing.Point(10, 65);
            this.lblInputPrompt.Name = "lblInputPrompt";
            this.lblInputPrompt.Size = new System.Drawing.Size(112, 16);
            this.lblInputPrompt.TabIndex = 204;
            this.lblInputPrompt.Text = "Input Prompting : ";
            // 
            // panStoreIntoField
            // 
            this.panStoreIntoField.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panStoreIntoField.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panStoreIntoField.Controls.Add(this.txtDataCheckEditing);
            this.panStoreIntoField.Controls.Add(this.chkStore);
            this.panStoreIntoField.Controls.Add(this.lblDataCheckEditing);
            this.panStoreIntoField.Location = new System.Drawing.Point(7, 91);
            this.panStoreIntoField.Name = "panStoreIntoField";
            this.panStoreIntoField.Size = new System.Drawing.Size(366, 53);
            this.panStoreIntoField.TabIndex = 208;
            // 
            // txtDataCheckEditing
            // 
            this.txtDataCheckEditing.Location = new System.Drawing.Point(6, 24);
            this.txtDataCheckEditing.MaxLength = 32;
            this.txtDataCheckEditing.Name = "txtDataCheckEditing";
            this.txtDataCheckEditing.Size = new System.Drawing.Size(353, 23);
            this.txtDataCheckEditing.TabIndex = 148;
            this.txtDataCheckEditing.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllKey_KeyPress);
            // 
            // nudMax
            // 
            this.nudMax.Location = new System.Drawing.Point(244, 35);
            this.nudMax.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nudMax.Name = "nudMax";
            this.nudMax.Size = new System.Drawing.Size(55, 23);
            this.nudMax.TabIndex = 203;
            this.nudMax.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
            // 
            // btnField_Modify
            // 
            this.btnField_Modify.Enabled = false;
            this.btnField_Modify.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnField_Modify.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnField_Modify.ImageIndex = 4;
            this.btnField_Modify.ImageList = this.imgMain;
            this.btnField_Modify.Location = new System.Drawing.Point(157, 146);
            this.btnField_Modify.Name = "btnField_Modify";
            this.btnField_Modify.Size = new System.Drawing.Size(73, 27);
            this.btnField_Modify.TabIndex = 192;
            this.btnField_Modify.Text = "Modify";
            this.btnField_Modify.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnField_Modify.UseVisualStyleBackColor = true;
            this.btnField_Modify.Click += new System.EventHandler(this.btnField_Modify_Click);
            // 
            // btnField_Insert
            // 
            this.btnField_Insert.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnField_Insert.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnField_Insert.ImageIndex = 18;
            this.btnField_Insert.ImageList = this.imgMain;
            this.btnField_Insert.Location = new System.Drawing.Point(86, 146);
            this.btnField_Insert.Name = "btnField_Insert";
            this.btnField_Insert.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnField_Insert.Size = new System.Drawing.Size(69, 27);
            this.btnField_Insert.TabIndex = 207;
            this.btnField_Insert.Text = "Insert";
            this.btnField_Insert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnField_Insert.UseVisualStyleBackColor = true;
            this.btnField_Insert.Click += new System.EventHandler(this.btnField_Insert_Click);
            // 
            // btnField_Append
            // 
            this.btnField_Append.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnField_Append.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnField_Append.ImageIndex = 3;
            this.btnField_Append.ImageList = this.imgMain;
            this.btnField_Append.Location = new System.Drawing.Point(6, 146);
            this.btnField_Append.Name = "btnField_Append";
            this.btnField_Append.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnField_Append.Size = new System.Drawing.Size(78, 27);
            this.btnField_Append.TabIndex = 191;
            this.btnField_Append.Text = "Append";
            this.btnField_Append.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnField_Append.UseVisualStyleBackColor = true;
            this.btnField_Append.Click += new System.EventHandler(this.btnField_Append_Click);
            // 
            // btnField_Delete
            // 
            this.btnField_Delete.Enabled = false;
            this.btnField_Delete.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnField_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnField_Delete.ImageIndex = 5;
            this.btnField_Delete.ImageList = this.imgMain;
            this.btnField_Delete.Location = new System.Drawing.Point(232, 146);
            this.btnField_Delete.Name = "btnField_Delete";
            this.btnField_Delete.Size = new System.Drawing.Size(72, 27);
            this.btnField_Delete.TabIndex = 193;
            this.btnField_Delete.Text = "Delete";
            this.btnField_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnField_Delete.UseVisualStyleBackColor = true;
            this.btnField_Delete.Click += new System.EventHandler(this.btnField_Delete_Click);
            // 
            // btnField_UP
            // 
            this.btnField_UP.Enabled = false;
            this.btnField_UP.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnField_UP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnField_UP.ImageIndex = 11;
            this.btnField_UP.ImageList = this.imgMain;
            this.btnField_UP.Location = new System.Drawing.Point(318, 146);
            this.btnField_UP.Name = "btnField_UP";
            this.btnField_UP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnField_UP.Size = new System.Drawing.Size(27, 27);
            this.btnField_UP.TabIndex = 194;
            this.btnField_UP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnField_UP.UseVisualStyleBackColor = true;
            this.btnField_UP.Click += new System.EventHandler(this.btnField_UP_Click);
            // 
            // btnField_Down
            // 
            this.btnField_Down.Enabled = false;
            this.btnField_Down.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnField_Down.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnField_Down.ImageIndex = 12;
            this.btnField_Down.ImageList = this.imgMain;
            this.btnField_Down.Location = new System.Drawing.Point(347, 146);
            this.btnField_Down.Name = "btnField_Down";
            this.btnField_Down.Size = new System.Drawing.Size(27, 27);
            this.btnField_Down.TabIndex = 195;
            this.btnField_Down.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnField_Down.UseVisualStyleBackColor = true;
            this.btnField_Down.Click += new System.EventHandler(this.btnField_Down_Click);
            // 
            // panStruct
            // 
            this.panStruct.Controls.Add(this.txtInputPrompt);
            this.panStruct.Controls.Add(this.nudMin);
            this.panStruct.Controls.Add(this.nudMax);
            this.panStruct.Controls.Add(this.cbxInputMode);
            this.panStruct.Controls.Add(this.btnField_Down);
            this.panStruct.Controls.Add(this.txtFieldName);
            this.panStruct.Controls.Add(this.panStoreIntoField);
            this.panStruct.Controls.Add(this.btnField_Modify);
            this.panStruct.Controls.Add(this.lblInputPrompt);
            this.panStruct.Controls.Add(this.lblMax);
            this.panStruct.Controls.Add(this.lblFieldName);
            this.panStruct.Controls.Add(this.btnField_Insert);
            this.panStruct.Controls.Add(this.btnField_Append);
            this.panStruct.Controls.Add(this.lvwField);
            this.panStruct.Controls.Add(this.panTable);
            this.panStruct.Controls.Add(this.lblMin);
            this.panStruct.Controls.Add(this.lblInputMode);
            this.panStruct.Controls.Add(this.btnField_UP);
            this.panStruct.Controls.Add(this.btnField_Delete);
            this.panStruct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panStruct.Location = new System.Drawing.Point(0, 0);
            this.panStruct.Name = "panStruct";
            this.panStruct.Size = new System.Drawing.Size(698, 407);
            this.panStruct.TabIndex = 209;
            // 
            // panMsg
            // 
            this.panMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMsg.Controls.Add(this.pgbTable);
            this.panMsg.Controls.Add(this.lblMsgTitle);
            this.panMsg.ForeColor = System.Drawing.Color.Black;
            this.panMsg.Location = new System.Drawing.Point(157, 176);
            this.panMsg.Name = "panMsg";
            this.panMsg.Size = new System.Drawing.Size(385, 55);
            this.panMsg.TabIndex = 210;
            this.panMsg.Visible = false;
            // 
            // pgbTable
            // 
            this.pgbTable.Location = new System.Drawing.Point(6, 30);
            this.pgbTable.Name = "pgbTable";
            this.pgbTable.Size = new System.Drawing.Size(372, 17);
            this.pgbTable.TabIndex = 117;
            // 
            // lblMsgTitle
            // 
            this.lblMsgTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblMsgTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMsgTitle.Font = new System.Drawing.Font("Tempus Sans ITC", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsgTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblMsgTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMsgTitle.ImageIndex = 9;
            this.lblMsgTitle.ImageList = this.imgMain;
            this.lblMsgTitle.Location = new System.Drawing.Point(0, 0);
            this.lblMsgTitle.Name = "lblMsgTitle";
            this.lblMsgTitle.Size = new System.Drawing.Size(383, 24);
            this.lblMsgTitle.TabIndex = 116;
            this.lblMsgTitle.Text = "        Change Table";
            this.lblMsgTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bgwTable
            // 
            this.bgwTable.WorkerReportsProgress = true;
            this.bgwTable.WorkerSupportsCancellation = true;
            this.bgwTable.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwTable_DoWork);
            this.bgwTable.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwTable_RunWorkerCompleted);
            this.bgwTable.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwTable_ProgressChanged);
            // 
            // frmStruct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 407);
            this.Controls.Add(this.panMsg);
            this.Controls.Add(this.panStruct);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStruct";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Structure Editor : ";
            this.Load += new System.EventHandler(this.frmStruct_Load);
            this.panTable.ResumeLayout(false);
            this.panTableEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudMin)).EndInit();
            this.panStoreIntoField.ResumeLayout(false);
            this.panStoreIntoField.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMax)).EndInit();
            this.panStruct.ResumeLayout(false);
            this.panStruct.PerformLayout();
            this.panMsg.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cbxInputMode;
        private System.Windows.Forms.TextBox txtFieldName;
        internal System.Windows.Forms.Button btnField_Modify;
        internal System.Windows.Forms.ImageList imgMain;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.ColumnHeader cohFreeTask_Index;
        internal System.Windows.Forms.Button btnField_Insert;
        internal System.Windows.Forms.Button btnField_Append;
        internal System.Windows.Forms.Panel panTable;
        internal System.Windows.Forms.Button btnClearTable;
        internal System.Windows.Forms.Button btnLoadTable;
        internal System.Windows.Forms.Label lblTable;
        private System.Windows.Forms.Label lblInputMode;
        internal System.Windows.Forms.Button btnField_Delete;
        private System.Windows.Forms.NumericUpDown nudMin;
        internal System.Windows.Forms.Button btnField_UP;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.Label lblDataCheckEditing;
        private System.Windows.Forms.ListView lvwField;
        private System.Windows.Forms.ColumnHeader cohFreeTask_FieldName;
        private System.Windows.Forms.ColumnHeader cohFreeTask_InputMode;
        private System.Windows.Forms.ColumnHeader cohFreeTask_Min;
        private System.Windows.Forms.ColumnHeader cohFreeTask_Max;
        private System.Windows.Forms.ColumnHeader cohFreeTask_InputPrompt;
        private System.Windows.Forms.ColumnHeader cohFreeTask_Store;
        private System.Windows.Forms.ColumnHeader cohFreeTask_DataCheck;
        private System.Windows.Forms.ColumnHeader cohFreeTask_InputModeNum;
        private System.Windows.Forms.TextBox txtInputPrompt;
        private System.Windows.Forms.CheckBox chkStore;
        private System.Windows.Forms.Label lblFieldName;
        private System.Windows.Forms.Label lblInputPrompt;
        private System.Windows.Forms.Panel panStoreIntoField;
        private System.Windows.Forms.TextBox txtDataCheckEditing;
        private System.Windows.Forms.NumericUpDown nudMax;
        internal System.Windows.Forms.Button btnField_Down;
        internal System.Windows.Forms.Button btnTable_Insert;
        internal System.Windows.Forms.Button btnTable_Delete;
        internal System.Windows.Forms.Button btnTable_Modify;
        internal System.Windows.Forms.Button btnTable_Append;
        private System.Windows.Forms.ListView lvwTable;
        private System.Windows.Forms.Panel panTableEdit;
        private System.Windows.Forms.HScrollBar hsbTable;
        private System.Windows.Forms.VScrollBar vsbTable;
        private System.Windows.Forms.Panel panStruct;
        internal System.Windows.Forms.Panel panMsg;
        private System.Windows.Forms.ProgressBar pgbTable;
        internal System.Windows.Forms.Label lblMsgTitle;
        private System.ComponentModel.BackgroundWorker bgwTable;
        internal System.Windows.Forms.Button btnSaveTable;

    }
}
