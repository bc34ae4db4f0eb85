#region -------- [ frmMain ] --------

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;


namespace WinTaskGen_Advenced_v5._4
{
public partial class frmMain : Form
    {
        //----[ InitializeComponentPart6 ]---------

        private void InitializeComponentPart6()
        {		        			
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			// 
            // btnProc_Delete
            // 
            this.btnProc_Delete.Name = "btnProc_Delete";
            this.btnProc_Delete.Size = new System.Drawing.Size(70, 27);
            this.btnProc_Delete.TabIndex = 130;
            this.btnProc_Delete.Text = "Delete";
            this.btnProc_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnProc_Delete.UseVisualStyleBackColor = true;
            this.btnProc_Delete.Click += new System.EventHandler(this.btnProc_Delete_Click);
			// 
            // btnProc_Modify
            // 
            this.btnProc_Modify.Enabled = false;
            this.btnProc_Modify.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProc_Modify.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProc_Modify.ImageIndex = 4;
            this.btnProc_Modify.ImageList = this.imgMain;
            this.btnProc_Modify.Location = new System.Drawing.Point(212, 41);
            this.btnProc_Modify.Name = "btnProc_Modify";
            this.btnProc_Modify.Size = new System.Drawing.Size(81, 27);
            this.btnProc_Modify.TabIndex = 129;
            this.btnProc_Modify.Text = "Rename";
            this.btnProc_Modify.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnProc_Modify.UseVisualStyleBackColor = true;
            this.btnProc_Modify.Click += new System.EventHandler(this.btnProc_Modify_Click);
			// 
            // btnProc_Append
            // 
            this.btnProc_Append.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProc_Append.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProc_Append.ImageIndex = 3;
            this.btnProc_Append.ImageList = this.imgMain;
            this.btnProc_Append.Location = new System.Drawing.Point(10, 41);
            this.btnProc_Append.Name = "btnProc_Append";
            this.btnProc_Append.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnProc_Append.Size = new System.Drawing.Size(60, 27);
            this.btnProc_Append.TabIndex = 128;
            this.btnProc_Append.Text = "New";
            this.btnProc_Append.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnProc_Append.UseVisualStyleBackColor = true;
            this.btnProc_Append.Click += new System.EventHandler(this.btnProc_Append_Click);
			// 
            // lvwProc
            // 
            this.lvwProc.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cohProj_Index,
            this.cohProj_Name,
            this.cohProj_AccessTime,
            this.cohProj_SerNo});
            this.lvwProc.FullRowSelect = true;
            this.lvwProc.GridLines = true;
            this.lvwProc.Location = new System.Drawing.Point(10, 72);
            this.lvwProc.Name = "lvwProc";
            this.lvwProc.Size = new System.Drawing.Size(282, 349);
            this.lvwProc.TabIndex = 127;
            this.lvwProc.UseCompatibleStateImageBehavior = false;
            this.lvwProc.View = System.Windows.Forms.View.Details;
            this.lvwProc.SelectedIndexChanged += new System.EventHandler(this.lvwProc_SelectedIndexChanged);
            // 
            // cohProj_Index
            // 
            this.cohProj_Index.Text = "Index";
            // 
            // cohProj_Name
            // 
            this.cohProj_Name.Text = "Project Name";
            this.cohProj_Name.Width = 275;
            // 
            // cohProj_AccessTime
            // 
            this.cohProj_AccessTime.Text = "Access Time";
            this.cohProj_AccessTime.Width = 0;
            // 
            // cohProj_SerNo
            // 
            this.cohProj_SerNo.Text = "SerNo";
            this.cohProj_SerNo.Width = 0;
			// 
            // tbcMain
            // 
            this.tbcMain.Controls.Add(this.tabProcedure);
            this.tbcMain.Controls.Add(this.tabFreeTaskEditor);
            this.tbcMain.Controls.Add(this.tabRemoteSetting);
            this.tbcMain.Location = new System.Drawing.Point(6, 121);
            this.tbcMain.Name = "tbcMain";
            this.tbcMain.SelectedIndex = 0;
            this.tbcMain.Size = new System.Drawing.Size(772, 461);
            this.tbcMain.TabIndex = 145;
			// 
            // tabFreeTaskEditor
            // 
            this.tabFreeTaskEditor.Controls.Add(this.btnFree_Export);
            this.tabFreeTaskEditor.Controls.Add(this.btnFree_Import);
            this.tabFreeTaskEditor.Controls.Add(this.btnFree_Download);
            this.tabFreeTaskEditor.Controls.Add(this.panFreeTask_Editor);            
            this.tabFreeTaskEditor.Controls.Add(this.txtFreeTask_ProjectName);
            this.tabFreeTaskEditor.Controls.Add(this.lblFreeTask_ProjectName);
            this.tabFreeTaskEditor.Controls.Add(this.btnFree_Delete);
            this.tabFreeTaskEditor.Controls.Add(this.btnFree_Modify);
            this.tabFreeTaskEditor.Controls.Add(this.btnFree_Append);
            this.tabFreeTaskEditor.Controls.Add(this.lvwFree);
            this.tabFreeTaskEditor.Location = new System.Drawing.Point(4, 25);
            this.tabFreeTaskEditor.Name = "tabFreeTaskEditor";
            this.tabFreeTaskEditor.Size = new System.Drawing.Size(764, 432);
            this.tabFreeTaskEditor.TabIndex = 2;
            this.tabFreeTaskEditor.Text = "Free Task Editor";
            this.tabFreeTaskEditor.UseVisualStyleBackColor = true;
			// 
            // btnFree_Export
            // 
            this.btnFree_Export.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnFree_Export.Enabled = false;
            this.btnFree_Export.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFree_Export.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFree_Export.ImageIndex = 14;
            this.btnFree_Export.ImageList = this.imgMain;
            this.btnFree_Export.Location = new System.Drawing.Point(300, 11);
            this.btnFree_Export.Name = "btnFree_Export";
            this.btnFree_Export.Size = new System.Drawing.Size(111, 27);
            this.btnFree_Export.TabIndex = 128;
            this.btnFree_Export.Text = "Save AS TSF";
            this.btnFree_Export.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFree_Export.UseVisualStyleBackColor = false;
            this.btnFree_Export.Click += new System.EventHandler(this.btnFree_Export_Click);
			// 
            // btnFree_Import
            // 
            this.btnFree_Import.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btnFree_Import.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFree_Import.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFree_Import.ImageIndex = 13;
            this.btnFree_Import.ImageList = this.imgMain;
            this.btnFree_Import.Location = new System.Drawing.Point(72, 41);
            this.btnFree_Import.Name = "btnFree_Import";
            this.btnFree_Import.Size = new System.Drawing.Size(66, 27);
            this.btnFree_Import.TabIndex = 127;
            this.btnFree_Import.Text = "Open";
            this.btnFree_Import.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFree_Import.UseVisualStyleBackColor = false;
            this.btnFree_Import.Click += new System.EventHandler(this.btnFree_Import_Click);
			// 
            // btnFree_Download
            // 
            this.btnFree_Download.BackColor = System.Drawing.Color.Gold;
            this.btnFree_Download.Enabled = false;
            this.btnFree_Download.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFree_Download.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFree_Download.ImageIndex = 1;
            this.btnFree_Download.ImageList = this.imgMain;
            this.btnFree_Download.Location = new System.Drawing.Point(623, 11);
            this.btnFree_Download.Name = "btnFree_Download";
            this.btnFree_Download.Size = new System.Drawing.Size(132, 27);
            this.btnFree_Download.TabIndex = 126;
            this.btnFree_Download.Text = "Link && Download";
            this.btnFree_Download.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFree_Download.UseVisualStyleBackColor = false;
            this.btnFree_Download.Click += new System.EventHandler(this.btnFree_Download_Click);
			// 
            // panFreeTask_Editor
            // 
            this.panFreeTask_Editor.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panFreeTask_Editor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;            
            this.panFreeTask_Editor.Controls.Add(this.panStoreIntoField);
            this.panFreeTask_Editor.Controls.Add(this.txtFree_InputPrompt);
            this.panFreeTask_Editor.Controls.Add(this.lblFree_InputPrompt);
            this.panFreeTask_Editor.Controls.Add(this.nudFree_Max);
            this.panFreeTask_Editor.Controls.Add(this.lblFree_Max);
            this.panFreeTask_Editor.Controls.Add(this.nudFree_Min);
            this.panFreeTask_Editor.Controls.Add(this.lblFree_Min);
            this.panFreeTask_Editor.Controls.Add(this.cbxFree_InputMode);
            this.panFreeTask_Editor.Controls.Add(this.lblFree_InputMode);
            this.panFreeTask_Editor.Controls.Add(this.txtFree_FieldName);
            this.panFreeTask_Editor.Controls.Add(this.lblFree_FieldName);
            
            this.panFreeTask_Editor.Controls.Add(this.btnFree_Down);
            this.panFreeTask_Editor.Controls.Add(this.btnFree_UP);
            this.panFreeTask_Editor.Controls.Add(this.btnFree_TaskDelete);
            this.panFreeTask_Editor.Controls.Add(this.btnFree_TaskModify);
            this.panFreeTask_Editor.Controls.Add(this.btnFree_TaskAppend);            
            this.panFreeTask_Editor.Controls.Add(this.lvwFreeTask);
            this.panFreeTask_Editor.Controls.Add(this.lblFreeTask_Editor);
            this.panFreeTask_Editor.Enabled = false;
            this.panFreeTask_Editor.ForeColor = System.Drawing.Color.Black;
            this.panFreeTask_Editor.Location = new System.Drawing.Point(302, 42);
            this.panFreeTask_Editor.Name = "panFreeTask_Editor";
            this.panFreeTask_Editor.Size = new System.Drawing.Size(452, 379);
            this.panFreeTask_Editor.TabIndex = 123;
            // 
            // btnFree_Down
            // 
            this.btnFree_Down.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFree_Down.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFree_Down.ImageIndex = 12;
            this.btnFree_Down.ImageList = this.imgMain;
            this.btnFree_Down.Location = new System.Drawing.Point(297, 166);
            this.btnFree_Down.Name = "btnFree_Down";
            this.btnFree_Down.Size = new System.Drawing.Size(27, 27);
            this.btnFree_Down.TabIndex = 135;
            this.btnFree_Down.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFree_Down.UseVisualStyleBackColor = true;
            this.btnFree_Down.Click += new System.EventHandler(this.btnFree_Down_Click);
			// 
            // btnFree_UP
            // 
            this.btnFree_UP.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFree_UP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFree_UP.ImageIndex = 11;
            this.btnFree_UP.ImageList = this.imgMain;
            this.btnFree_UP.Location = new System.Drawing.Point(268, 166);
            this.btnFree_UP.Name = "btnFree_UP";
            this.btnFree_UP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnFree_UP.Size = new System.Drawing.Size(27, 27);
            this.btnFree_UP.TabIndex = 134;
            this.btnFree_UP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFree_UP.UseVisualStyleBackColor = true;
            this.btnFree_UP.Click += new System.EventHandler(this.btnFree_UP_Click);
			// 
            // btnFree_TaskDelete
            // 
            this.btnFree_TaskDelete.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFree_TaskDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFree_TaskDelete.ImageIndex = 5;
            this.btnFree_TaskDelete.ImageList = this.imgMain;
            this.btnFree_TaskDelete.Location = new System.Drawing.Point(168, 166);
            this.btnFree_TaskDelete.Name = "btnFree_TaskDelete";
            this.btnFree_TaskDelete.Size = new System.Drawing.Size(78, 27);
            this.btnFree_TaskDelete.TabIndex = 133;
            this.btnFree_TaskDelete.Text = "Delete";
            this.btnFree_TaskDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFree_TaskDelete.UseVisualStyleBackColor = true;
            this.btnFree_TaskDelete.Click += new System.EventHandler(this.btnFree_TaskDelete_Click);
			// 
            // btnFree_TaskModify
            // 
            this.btnFree_TaskModify.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFree_TaskModify.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFree_TaskModify.ImageIndex = 4;
            this.btnFree_TaskModify.ImageList = this.imgMain;
            this.btnFree_TaskModify.Location = new System.Drawing.Point(88, 166);
            this.btnFree_TaskModify.Name = "btnFree_TaskModify";
            this.btnFree_TaskModify.Size = new System.Drawing.Size(78, 27);
            this.btnFree_TaskModify.TabIndex = 132;
            this.btnFree_TaskModify.Text = "Modify";
            this.btnFree_TaskModify.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFree_TaskModify.UseVisualStyleBackColor = true;
            this.btnFree_TaskModify.Click += new System.EventHandler(this.btnFree_TaskModify_Click);
			// 
            // btnFree_TaskAppend
            // 
            this.btnFree_TaskAppend.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFree_TaskAppend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFree_TaskAppend.ImageIndex = 3;
            this.btnFree_TaskAppend.ImageList = this.imgMain;
            this.btnFree_TaskAppend.Location = new System.Drawing.Point(8, 166);
            this.btnFree_TaskAppend.Name = "btnFree_TaskAppend";
            this.btnFree_TaskAppend.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnFree_TaskAppend.Size = new System.Drawing.Size(78, 27);
            this.btnFree_TaskAppend.TabIndex = 131;
            this.btnFree_TaskAppend.Text = "Append";
            this.btnFree_TaskAppend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFree_TaskAppend.UseVisualStyleBackColor = true;
            this.btnFree_TaskAppend.Click += new System.EventHandler(this.btnFree_TaskAppend_Click);
			// 
            // lvwFreeTask
            // 
            this.lvwFreeTask.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cohFreeTask_Index,
            this.cohFreeTask_FieldName,
            this.cohFreeTask_InputMode,
            this.cohFreeTask_Min,
            this.cohFreeTask_Max,
            this.cohFreeTask_InputPrompt,
            this.cohFreeTask_Store,
            this.cohFreeTask_DataCheck,
			this.cohFreeTask_InputModeNum});
            this.lvwFreeTask.FullRowSelect = true;
            this.lvwFreeTask.GridLines = true;
			
            this.lvwFreeTask.Location = new System.Drawing.Point(9, 197);
			this.lvwFreeTask.MultiSelect = false;
            this.lvwFreeTask.Name = "lvwFreeTask";
            this.lvwFreeTask.Size = new System.Drawing.Size(434, 172);
            this.lvwFreeTask.TabIndex = 126;
            this.lvwFreeTask.UseCompatibleStateImageBehavior = false;
            this.lvwFreeTask.View = System.Windows.Forms.View.Details;
            this.lvwFreeTask.SelectedIndexChanged += new System.EventHandler(this.lvwFreeTask_SelectedIndexChanged);
            // 
            // cohFreeTask_Index
            // 
            this.cohFreeTask_Index.Text = "Index";
            this.cohFreeTask_Index.Width = 55;
            // 
            // cohFreeTask_FieldName
            // 
            this.cohFreeTask_FieldName.Text = "Field Name";
            this.cohFreeTask_FieldName.Width = 110;
            // 
            // cohFreeTask_InputMode
            // 
            this.cohFreeTask_InputMode.Text = "Input Mode";
            this.cohFreeTask_InputMode.Width = 100;
            // 
            // cohFreeTask_Min
            // 
            this.cohFreeTask_Min.Text = "Mininum";
            this.cohFreeTask_Min.Width = 70;
			// 
            // lblFreeTask_Editor
            // 
            this.lblFreeTask_Editor.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblFreeTask_Editor.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFreeTask_Editor.Font = new System.Drawing.Font("Tempus Sans ITC", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));            
            this.lblFreeTask_Editor.ForeColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.lblFreeTask_Editor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFreeTask_Editor.ImageIndex = 9;
            this.lblFreeTask_Editor.ImageList = this.imgMain;
            this.lblFreeTask_Editor.Location = new System.Drawing.Point(0, 0);
            this.lblFreeTask_Editor.Name = "lblFreeTask_Editor";
            this.lblFreeTask_Editor.Size = new System.Drawing.Size(450, 24);
            this.lblFreeTask_Editor.TabIndex = 116;
            this.lblFreeTask_Editor.Text = "      Free Task Editor";
            this.lblFreeTask_Editor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
            // btnFree_Delete
            // 
            this.btnFree_Delete.Enabled = false;
            this.btnFree_Delete.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFree_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFree_Delete.ImageIndex = 5;
            this.btnFree_Delete.ImageList = this.imgMain;
            this.btnFree_Delete.Location = new System.Drawing.Point(140, 41);
            this.btnFree_Delete.Name = "btnFree_Delete";
            this.btnFree_Delete.Size = new System.Drawing.Size(70, 27);
            this.btnFree_Delete.TabIndex = 92;
            this.btnFree_Delete.Text = "Delete";
            this.btnFree_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFree_Delete.UseVisualStyleBackColor = true;
            this.btnFree_Delete.Click += new System.EventHandler(this.btnFree_Delete_Click);
			// 
            // btnFree_Modify
            // 
            this.btnFree_Modify.Enabled = false;
            this.btnFree_Modify.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFree_Modify.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFree_Modify.ImageIndex = 4;
            this.btnFree_Modify.ImageList = this.imgMain;
            this.btnFree_Modify.Location = new System.Drawing.Point(212, 41);
            this.btnFree_Modify.Name = "btnFree_Modify";
            this.btnFree_Modify.Size = new System.Drawing.Size(81, 27);
            this.btnFree_Modify.TabIndex = 91;
            this.btnFree_Modify.Text = "Rename";
            this.btnFree_Modify.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFree_Modify.UseVisualStyleBackColor = true;
            this.btnFree_Modify.Click += new System.EventHandler(this.btnFree_Modify_Click);
			// 
            // btnFree_Append
            // 
            this.btnFree_Append.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFree_Append.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFree_Append.ImageIndex = 3;
            this.btnFree_Append.ImageList = this.imgMain;
            this.btnFree_Append.Location = new System.Drawing.Point(10, 41);
            this.btnFree_Append.Name = "btnFree_Append";
            this.btnFree_Append.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnFree_Append.Size = new System.Drawing.Size(60, 27);
            this.btnFree_Append.TabIndex = 90;
            this.btnFree_Append.Text = "New";
            this.btnFree_Append.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFree_Append.UseVisualStyleBackColor = true;
            this.btnFree_Append.Click += new System.EventHandler(this.btnFree_Append_Click);
			// 
            // lblParity
            // 
            this.lblParity.AutoSize = true;
            this.lblParity.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParity.ForeColor = System.Drawing.Color.Black;
            this.lblParity.Location = new System.Drawing.Point(310, 26);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(53, 16);
            this.lblParity.TabIndex = 51;
            this.lblParity.Text = "Parity : ";
			// 
            // sspMain
            // 
            this.sspMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssClock,
            this.tsbMain});
            this.sspMain.Location = new System.Drawing.Point(0, 587);
            this.sspMain.Name = "sspMain";
            this.sspMain.Size = new System.Drawing.Size(785, 24);
            this.sspMain.TabIndex = 144;
            this.sspMain.Text = "StatusStrip1";
            // 
            // tssClock
            // 
            this.tssClock.AutoSize = false;
            this.tssClock.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tssClock.ForeColor = System.Drawing.Color.Black;
            this.tssClock.Image = ((System.Drawing.Image)(resources.GetObject("tssClock.Image")));
            this.tssClock.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tssClock.Name = "tssClock";
            this.tssClock.Size = new System.Drawing.Size(200, 19);
			// 
            // lblComport
            // 
            this.lblComport.AutoSize = true;
            this.lblComport.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComport.ForeColor = System.Drawing.Color.Black;
            this.lblComport.Location = new System.Drawing.Point(10, 26);
            this.lblComport.Name = "lblComport";
            this.lblComport.Size = new System.Drawing.Size(48, 16);
            this.lblComport.TabIndex = 48;
            this.lblComport.Text = "COM : ";
			// 
            // gbxComport
            // 
            this.gbxComport.BackColor = System.Drawing.Color.Transparent;
            this.gbxComport.Controls.Add(this.chkLongPara);
            this.gbxComport.Controls.Add(this.cbxStopBits);
            this.gbxComport.Controls.Add(this.lblStopBits);
            this.gbxComport.Controls.Add(this.cbxDataBits);
            this.gbxComport.Controls.Add(this.lblDataBits);
            this.gbxComport.Controls.Add(this.cbxParity);
            this.gbxComport.Controls.Add(this.lblParity);
            this.gbxComport.Controls.Add(this.cbxBaudrate);
            this.gbxComport.Controls.Add(this.lblBaudrate);
            this.gbxComport.Controls.Add(this.cbxComport);
            this.gbxComport.Controls.Add(this.lblComport);
            this.gbxComport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbxComport.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxComport.ForeColor = System.Drawing.Color.Black;
            this.gbxComport.Location = new System.Drawing.Point(6, 60);
            this.gbxComport.Name = "gbxComport";
            this.gbxComport.Size = new System.Drawing.Size(313, 54);
            this.gbxComport.TabIndex = 143;
            this.gbxComport.TabStop = false;
			// 
			// cbxBaudrate
			// 
			this.cbxBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxBaudrate.FormattingEnabled = true;
			this.cbxBaudrate.Items.AddRange(new object[] {
			"4800",
			"9600",
			"19200",
			"38400",
			"57600",
			"115200"});
			this.cbxBaudrate.Location = new System.Drawing.Point(218, 23);
			this.cbxBaudrate.Name = "cbxBaudrate";
			this.cbxBaudrate.Size = new System.Drawing.Size(81, 24);
			this.cbxBaudrate.TabIndex = 50;
			this.cbxBaudrate.SelectedIndexChanged += new System.EventHandler(this.ComportPara_SelectedIndexChanged);
			// 
			// lblBaudrate
			// 
			this.lblBaudrate.AutoSize = true;
			this.lblBaudrate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBaudrate.ForeColor = System.Drawing.Color.Black;
			this.lblBaudrate.Location = new System.Drawing.Point(150, 26);
			this.lblBaudrate.Name = "lblBaudrate";
			this.lblBaudrate.Size = new System.Drawing.Size(72, 16);
			this.lblBaudrate.TabIndex = 49;
			this.lblBaudrate.Text = "Baudrate : ";
			// 
			// cbxComport
			// 
			this.cbxComport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxComport.FormattingEnabled = true;
			this.cbxComport.Location = new System.Drawing.Point(55, 23);
			this.cbxComport.Name = "cbxComport";
			this.cbxComport.Size = new System.Drawing.Size(80, 24);
			this.cbxComport.TabIndex = 48;
			this.cbxComport.SelectedIndexChanged += new System.EventHandler(this.ComportPara_SelectedIndexChanged);
			this.cbxComport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cbxComport_MouseDown);
			// 
			// panTitle
			// 
			this.panTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panTitle.BackgroundImage")));
			this.panTitle.Controls.Add(this.lblCompany);
			this.panTitle.Controls.Add(this.pcxLogo);
			this.panTitle.Controls.Add(this.lblTitle);
            this.panTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.panTitle.Location = new System.Drawing.Point(0, 0);
			this.panTitle.Name = "panTitle";
			this.panTitle.Size = new System.Drawing.Size(785, 54);
			this.panTitle.TabIndex = 142;
			// 
            // lblCompany
            // 
            this.lblCompany.BackColor = System.Drawing.Color.Transparent;
            this.lblCompany.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompany.ForeColor = System.Drawing.Color.White;
            this.lblCompany.Location = new System.Drawing.Point(178, 31);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(288, 15);
            this.lblCompany.TabIndex = 35;
            this.lblCompany.Text = "EXAMPLE SCANNERS LTD.";
            this.lblCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTitle.Location = new System.Drawing.Point(173, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(586, 29);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "WinTaskGen.Net Release 5.0.4.5";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btnStopRecv
            // 
            this.btnStopRecv.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btnStopRecv.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStopRecv.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStopRecv.ImageIndex = 5;
            this.btnStopRecv.ImageList = this.imgMain;
            this.btnStopRecv.Location = new System.Drawing.Point(231, 303);
            this.btnStopRecv.Name = "btnStopRecv";
            this.btnStopRecv.Size = new System.Drawing.Size(91, 27);
            this.btnStopRecv.TabIndex = 146;
            this.btnStopRecv.Text = "Stop Recv";
            this.btnStopRecv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStopRecv.UseVisualStyleBackColor = false;
            this.btnStopRecv.Visible = false;
            this.btnStopRecv.Click += new System.EventHandler(this.btnStopRecv_Click);
            // 
            // bgwDevInfo
            // 
            this.bgwDevInfo.WorkerReportsProgress = true;
            this.bgwDevInfo.WorkerSupportsCancellation = true;
            this.bgwDevInfo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDevInfo_DoWork);
            this.bgwDevInfo.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwDevInfo_RunWorkerCompleted);
			// 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 611);            
            this.Controls.Add(this.panMsg);
            this.Controls.Add(this.sspMain);            
            this.Controls.Add(this.gbxComport);
            this.Controls.Add(this.panTitle);            
            this.Controls.Add(this.btnStopRecv);            
            this.Controls.Add(this.tbcMain);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WinTaskGen.Net Release 5.0.4.5";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);            
            this.gbxITF25.ResumeLayout(false);
            this.gbxITF25.PerformLayout();
            this.panITF25_Image.ResumeLayout(false);
            this.panUPC.ResumeLayout(false);
            this.panUPC.PerformLayout();
            this.gbxUPCE.ResumeLayout(false);
            this.gbxUPCE.PerformLayout();
            this.panUPCE_Bar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcxUPCE_25)).EndInit();
            this.gbxUPCA.ResumeLayout(false);
            this.gbxUPCA.PerformLayout();
            this.panUPCA_Bar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcxUPCA_25)).EndInit();
            this.panITF25.ResumeLayout(false);
            this.panITF25.PerformLayout();
            this.gbxCoda.ResumeLayout(false);
            this.gbxCoda.PerformLayout();
            this.panCoda.ResumeLayout(false);
            this.panCodabar.ResumeLayout(false);
            this.panCodabar.PerformLayout();
            this.panStoreIntoField.ResumeLayout(false);
            this.panStoreIntoField.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFree_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFree_Min)).EndInit();
            this.panBarcode.ResumeLayout(false);
            this.panBarcode.PerformLayout();
            this.panPrePostamble.ResumeLayout(false);
            this.panPrePostamble.PerformLayout();
            this.panUE.ResumeLayout(false);
            this.panUE.PerformLayout();
            this.panCode93.ResumeLayout(false);
            this.panCode93.PerformLayout();
            this.gbxCode93.ResumeLayout(false);
            this.gbxCode93.PerformLayout();
            this.panCode93_Img.ResumeLayout(false);
            this.panCPC25.ResumeLayout(false);
            this.panCPC25.PerformLayout();
            this.gbxCPC25.ResumeLayout(false);
            this.gbxCPC25.PerformLayout();
            this.panCPC25_Img.ResumeLayout(false);
            this.panCode128.ResumeLayout(false);
            this.panCode128.PerformLayout();
            this.gbxCode128.ResumeLayout(false);
            this.gbxCode128.PerformLayout();
            this.panCode128_Img.ResumeLayout(false);
            this.panCode39.ResumeLayout(false);
            this.panCode39.PerformLayout();
            this.gbxC39.ResumeLayout(false);
            this.gbxC39.PerformLayout();
            this.panCode39_Image.ResumeLayout(false);
            this.panEAN.ResumeLayout(false);
            this.panEAN.PerformLayout();
            this.gbxEAN8.ResumeLayout(false);
            this.gbxEAN8.PerformLayout();
            this.panEAN_Bar8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcxEAN8_25)).EndInit();
            this.gbxEAN13.ResumeLayout(false);
            this.gbxEAN13.PerformLayout();
            this.panEAN_Bar13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcxEAN13_25)).EndInit();
            this.panUpload_Work.ResumeLayout(false);
            this.panUpload_Work.PerformLayout();
            this.gbxDataFormat.ResumeLayout(false);
            this.gbxDataFormat.PerformLayout();
            this.tabRemoteSetting.ResumeLayout(false);
            this.panUpload.ResumeLayout(false);
            this.panDevice.ResumeLayout(false);
            this.panDevice.PerformLayout();
            this.panDev_Setting.ResumeLayout(false);
            this.panDev_Setting.PerformLayout();
            this.panMsg.ResumeLayout(false);
            this.gbxProc_ENA13.ResumeLayout(false);
            this.gbxProc_ENA13.PerformLayout();
            this.panProc_ENA13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcxProc_ENA13)).EndInit();
            this.tabBarcode_UPC.ResumeLayout(false);
            this.tabBarcode_UPC.PerformLayout();
            this.gbxProc_UPCE.ResumeLayout(false);
            this.gbxProc_UPCE.PerformLayout();
            this.panProc_UPCE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcxProc_UPCE)).EndInit();
            this.gbxProc_UPCA.ResumeLayout(false);
            this.gbxProc_UPCA.PerformLayout();
            this.panProc_UPCA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcxProc_UPCA)).EndInit();
            this.tabBarcode_EAN.ResumeLayout(false);
            this.tabBarcode_EAN.PerformLayout();
            this.gbxProc_ENA8.ResumeLayout(false);
            this.gbxProc_ENA8.PerformLayout();
            this.panProc_ENA8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcxProc_ENA8)).EndInit();
            this.tbcBarcode.ResumeLayout(false);
            this.tabBarcode_UE.ResumeLayout(false);
            this.tabBarcode_UE.PerformLayout();
            this.tabBarcode_Code39.ResumeLayout(false);
            this.tabBarcode_Code39.PerformLayout();
            this.gbxProc_C39.ResumeLayout(false);
            this.gbxProc_C39.PerformLayout();
            this.panProc_C39_Enable.ResumeLayout(false);
            this.tabBarcode_Codabar.ResumeLayout(false);
            this.tabBarcode_Codabar.PerformLayout();
            this.gbxProc_Coda.ResumeLayout(false);
            this.gbxProc_Coda.PerformLayout();
            this.panProc_Coda.ResumeLayout(false);
            this.tabBarcode_ITF25.ResumeLayout(false);
            this.tabBarcode_ITF25.PerformLayout();
            this.gbxProc_ITF25.ResumeLayout(false);
            this.gbxProc_ITF25.PerformLayout();
            this.panProc_ITF25.ResumeLayout(false);
            this.tabBarcode_Code93.ResumeLayout(false);
            this.tabBarcode_Code93.PerformLayout();
            this.gbxProc_C93.ResumeLayout(false);
            this.gbxProc_C93.PerformLayout();
            this.panProc_C93.ResumeLayout(false);
            this.tabBarcode_Code128.ResumeLayout(false);
            this.tabBarcode_Code128.PerformLayout();
            this.gbxProc_C128.ResumeLayout(false);
            this.gbxProc_C128.PerformLayout();
            this.panProc_C128.ResumeLayout(false);
            this.tabBarcode_CPC25.ResumeLayout(false);
            this.tabBarcode_CPC25.PerformLayout();
            this.gbxProc_C25.ResumeLayout(false);
            this.gbxProc_C25.PerformLayout();
            this.panProc_C25.ResumeLayout(false);
            this.tabBarcode_PrePostamble.ResumeLayout(false);
            this.tabBarcode_PrePostamble.PerformLayout();
            this.tabProc_BarBasic.ResumeLayout(false);
            this.tabProcedure.ResumeLayout(false);
            this.tabProcedure.PerformLayout();
            this.panProcedure.ResumeLayout(false);
            this.tbcProcedure.ResumeLayout(false);
            this.tabProc_Procedure.ResumeLayout(false);
            this.tabProc_Procedure.PerformLayout();
            this.tbcMain.ResumeLayout(false);
            this.tabFreeTaskEditor.ResumeLayout(false);
            this.tabFreeTaskEditor.PerformLayout();
            this.panFreeTask_Editor.ResumeLayout(false);
            this.panFreeTask_Editor.PerformLayout();
            this.sspMain.ResumeLayout(false);
            this.sspMain.PerformLayout();            
            this.gbxComport.ResumeLayout(false);
            this.gbxComport.PerformLayout();
            this.panTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
#endregion -------- [ frmMain ] --------
