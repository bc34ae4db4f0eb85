using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace WinTaskGen_Advenced_v5._4
{
    public partial class frmMain : Form
    {

        #region 元件類別内容

        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.cbxField_Delimiter_1.Items.AddRange(new object[] {
                    "NONE",
                    "00 NUL",
                    "01 SOH",
                    "02 STX",
                    "03 STX",
                    "04 EOT",
                    "05 ENQ",
                    "06 ACK",
                    "07 BEL",
                    "08 BS",
                    "09 HT",
                    "0A LF",
                    "0B VT",
                    "0C FF",
                    "0D CR",
                    "0E SO",
                    "0F SI",
                    "10 DLE",
                    "11 DC1",
                    "12 DC2",
                    "13 DC3",
                    "14 DC4",
                    "15 NAK",
                    "16 SYN",
                    "17 ETB",
                    "18 CAN",
                    "19 EM",
                    "1A SUB",
                    "1B ESC",
                    "1C FS",
                    "1D GS",
                    "1E RS",
                    "1F US",
                    "20 Space",
                    "21 !",
                    "22 \"",
                    "23 #",
                    "24 $",
                    "25 %",
                    "26 &",
                    "27 '",
                    "28 (",
                    "29 )",
                    "2A *",
                    "2B +",
                    "2C ,",
                    "2D -",
                    "2E .",
                    "2F /",
                    "30 0",
                    "31 1",
                    "32 2",
                    "33 3",
                    "34 4",
                    "35 5",
                    "36 6",
                    "37 7",
                    "38 8",
                    "39 9",
                    "3A :",
                    "3B ;",
                    "3C <",
                    "3D =",
                    "3E >",
                    "3F ?",
                    "40 @",
                    "41 A",
                    "42 B",
                    "43 C",
                    "44 D",
                    "45 E",
                    "46 F",
                    "47 G",
                    "48 H",
                    "49 I",
                    "4A J",
                    "4B K",
                    "4C L",
                    "4D M",
                    "4E N",
                    "4F O",
                    "50 P",
                    "51 Q",
                    "52 R",
                    "53 S",
                    "54 T",
                    "55 U",
                    "56 V",
                    "57 W",
                    "58 X",
                    "59 Y",
                    "5A Z",
                    "5B [",
                    "5C \\",
                    "5D ]",
                    "5E ^",
                    "5F _",
                    "60 '",
                    "61 a",
                    "62 b",
                    "63 c",
                    "64 d",
                    "65 e",
                    "66 f",
                    "67 g",
                    "68 h",
                    "69 i",
                    "6A j",
                    "6B k",
                    "6C l",
                    "6D m",
                    "6E n",
                    "6F o",
                    "70 p",
                    "71 q",
                    "72 r",
                    "73 s",
                    "74 t",
                    "75 u",
                    "76 v",
                    "77 w",
                    "78 x",
                    "79 y",
                    "7A z",
                    "7B {",
                    "7C |",
                    "7D }",
                    "7E ~"});
            this.cbxField_Delimiter_1.Location = new System.Drawing.Point(156, 53);
            this.cbxField_Delimiter_1.Name = "cbxField_Delimiter_1";
            this.cbxField_Delimiter_1.Size = new System.Drawing.Size(77, 24);
            this.cbxField_Delimiter_1.TabIndex = 123;
            this.cbxField_Delimiter_1.SelectedIndexChanged += new System.EventHandler(this.cbxField_Delimiter_SelectedIndexChanged);
            // 
            // cohBarcode_Item
            // 
            this.cohBarcode_Item.Text = "Item";
            this.cohBarcode_Item.Width = 200;
            // 
            // lblBarcodeSetting
            // 
            this.lblBarcodeSetting.AutoSize = true;
            this.lblBarcodeSetting.ForeColor = System.Drawing.Color.Black;
            this.lblBarcodeSetting.Location = new System.Drawing.Point(3, 4);
            this.lblBarcodeSetting.Name = "lblBarcodeSetting";
            this.lblBarcodeSetting.Size = new System.Drawing.Size(103, 16);
            this.lblBarcodeSetting.TabIndex = 86;
            this.lblBarcodeSetting.Text = "Barcode Items : ";
            // 
            // cbxRecord_Delimiter_2
            // 
            this.cbxRecord_Delimiter_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRecord_Delimiter_2.FormattingEnabled = true;
            this.cbxRecord_Delimiter_2.Items.AddRange(new object[] {
                    "NONE",
                    "00 NUL",
                    "01 SOH",
                    "02 STX",
                    "03 STX",
                    "04 EOT",
                    "05 ENQ",
                    "06 ACK",
                    "07 BEL",
                    "08 BS",
                    "09 HT",
                    "0A LF",
                    "0B VT",
                    "0C FF",
                    "0D CR",
                    "0E SO",
                    "0F SI",
                    "10 DLE",
                    "11 DC1",
                    "12 DC2",
                    "13 DC3",
                    "14 DC4",
                    "15 NAK",
                    "16 SYN",
                    "17 ETB",
                    "18 CAN",
                    "19 EM",
                    "1A SUB",
                    "1B ESC",
                    "1C FS",
                    "1D GS",
                    "1E RS",
                    "1F US",
                    "20 Space",
                    "21 !",
                    "22 \"",
                    "23 #",
                    "24 $",
                    "25 %",
                    "26 &",
                    "27 '",
                    "28 (",
                    "29 )",
                    "2A *",
                    "2B +",
                    "2C ,",
                    "2D -",
                    "2E .",
                    "2F /",
                    "30 0",
                    "31 1",
                    "32 2",
                    "33 3",
                    "34 4",
                    "35 5",
                    "36 6",
                    "37 7",
                    "38 8",
                    "39 9",
                    "3A :",
                    "3B ;",
                    "3C <",
                    "3D =",
                    "3E >",
                    "3F ?",
                    "40 @",
                    "41 A",
                    "42 B",
                    "43 C",
                    "44 D",
                    "45 E",
                    "46 F",
                    "47 G",
                    "48 H",
                    "49 I",
                    "4A J",
                    "4B K",
                    "4C L",
                    "4D M",
                    "4E N",
                    "4F O",
                    "50 P",
                    "51 Q",
                    "52 R",
                    "53 S",
                    "54 T",
                    "55 U",
                    "56 V",
                    "57 W",
                    "58 X",
                    "59 Y",
                    "5A Z",
                    "5B [",
                    "5C \\",
                    "5D ]",
                    "5E ^",
                    "5F _",
                    "60 '",
                    "61 a",
                    "62 b",
                    "63 c",
                    "64 d",
                    "65 e",
                    "66 f",
                    "67 g",
                    "68 h",
                    "69 i",
                    "6A j",
                    "6B k",
                    "6C l",
                    "6D m",
                    "6E n",
                    "6F o",
                    "70 p",
                    "71 q",
                    "72 r",
                    "73 s",
                    "74 t",
                    "75 u",
                    "76 v",
                    "77 w",
                    "78 x",
                    "79 y",
                    "7A z",
                    "7B {",
                    "7C |",
                    "7D }",
                    "7E ~"});
            this.cbxRecord_Delimiter_2.Location = new System.Drawing.Point(235, 80);
            this.cbxRecord_Delimiter_2.Name = "cbxRecord_Delimiter_2";
            this.cbxRecord_Delimiter_2.Size = new System.Drawing.Size(77, 24);
            this.cbxRecord_Delimiter_2.TabIndex = 139;
            this.cbxRecord_Delimiter_2.SelectedIndexChanged += new System.EventHandler(this.cbxField_Delimiter_SelectedIndexChanged);
            // 
            // cbxField_Delimiter_2
            // 
            this.cbxField_Delimiter_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxField_Delimiter_2.FormattingEnabled = true;
            this.cbxField_Delimiter_2.Items.AddRange(new object[] {
                    "NONE",
                    "00 NUL",
                    "01 SOH",
                    "02 STX",
                    "03 STX",
                    "04 EOT",
                    "05 ENQ",
                    "06 ACK",
                    "07 BEL",
                    "08 BS",
                    "09 HT",
                    "0A LF",
                    "0B VT",
                    "0C FF",
                    "0D CR",
                    "0E SO",
                    "0F SI",
                    "10 DLE",
                    "11 DC1",
                    "12 DC2",
                    "13 DC3",
                    "14 DC4",
                    "15 NAK",
                    "16 SYN",
                    "17 ETB",
                    "18 CAN",
                    "19 EM",
                    "1A SUB",
                    "1B ESC",
                    "1C FS",
                    "1D GS",
                    "1E RS",
                    "1F US",
                    "20 Space",
                    "21 !",
                    "22 \"",
                    "23 #",
                    "24 $",
                    "25 %",
                    "26 &",
                    "27 '",
                    "28 (",
                    "29 )",
                    "2A *",
                    "2B +",
                    "2C ,",
                    "2D -",
                    "2E .",
                    "2F /",
                    "30 0",
                    "31 1",
                    "32 2",
                    "33 3",
                    "34 4",
                    "35 5",
                    "36 6",
                    "37 7",
                    "38 8",
                    "39 9",
                    "3A :",
                    "3B ;",
                    "3C <",
                    "3D =",
                    "3E >",
                    "3F ?",
                    "40 @",
                    "41 A",
                    "42 B",
                    "43 C",
                    "44 D",
                    "45 E",
                    "46 F",
                    "47 G",
                    "48 H",
                    "49 I",
                    "4A J",
                    "4B K",
                    "4C L",
                    "4D M",
                    "4E N",
                    "4F O",
                    "50 P",
                    "51 Q",
                    "52 R",
                    "53 S",
                    "54 T",
                    "55 U",
                    "56 V",
                    "57 W",
                    "58 X",
                    "59 Y",
                    "5A Z",
                    "5B [",
                    "5C \\",
                    "5D ]",
                    "5E ^",
                    "5F _",
                    "60 '",
                    "61 a",
                    "62 b",
                    "63 c",
                    "64 d",
                    "65 e",
                    "66 f",
                    "67 g",
                    "68 h",
                    "69 i",
                    "6A j",
                    "6B k",
                    "6C l",
                    "6D m",
                    "6E n",
                    "6F o",
                    "70 p",
                    "71 q",
                    "72 r",
                    "73 s",
                    "74 t",
                    "75 u",
                    "76 v",
                    "77 w",
                    "78 x",
                    "79 y",
                    "7A z",
                    "7B {",
                    "7C |",
                    "7D }",
                    "7E ~"});
            this.cbxField_Delimiter_2.Location = new System.Drawing.Point(235, 53);
            this.cbxField_Delimiter_2.Name = "cbxField_Delimiter_2";
            this.cbxField_Delimiter_2.Size = new System.Drawing.Size(77, 24);
            this.cbxField_Delimiter_2.TabIndex = 138;
            this.cbxField_Delimiter_2.SelectedIndexChanged += new System.EventHandler(this.cbxField_Delimiter_SelectedIndexChanged);
            // 
            // panITF25
            // 
            this.panITF25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panITF25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panITF25.Controls.Add(this.chkITF25_Enable);
            this.panITF25.Controls.Add(this.lblITF25_Title);
            this.panITF25.Controls.Add(this.gbxITF25);
            this.panITF25.ForeColor = System.Drawing.Color.Black;
            this.panITF25.Location = new System.Drawing.Point(284, 23);
            this.panITF25.Name = "panITF25";
            this.panITF25.Size = new System.Drawing.Size(398, 262);
            this.panITF25.TabIndex = 135;
            // 
            // lblITF25_Title
            // 
            this.lblITF25_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblITF25_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblITF25_Title.Font = new System.Drawing.Font("Tempus Sans ITC", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblITF25_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblITF25_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblITF25_Title.ImageIndex = 2;
            this.lblITF25_Title.ImageList = this.imgMain;
            this.lblITF25_Title.Location = new System.Drawing.Point(0, 0);
            this.lblITF25_Title.Name = "lblITF25_Title";
            this.lblITF25_Title.Size = new System.Drawing.Size(396, 24);
            this.lblITF25_Title.TabIndex = 116;
            this.lblITF25_Title.Text = "      ITF 25";
            this.lblITF25_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxRecord_Delimiter_1
            // 
            this.cbxRecord_Delimiter_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRecord_Delimiter_1.FormattingEnabled = true;
            this.cbxRecord_Delimiter_1.Items.AddRange(new object[] {
                    "NONE",
                    "00 NUL",
                    "01 SOH",
                    "02 STX",
                    "03 STX",
                    "04 EOT",
                    "05 ENQ",
                    "06 ACK",
                    "07 BEL",
                    "08 BS",
                    "09 HT",
                    "0A LF",
                    "0B VT",
                    "0C FF",
                    "0D CR",
                    "0E SO",
                    "0F SI",
                    "10 DLE",
                    "11 DC1",
                    "12 DC2",
                    "13 DC3",
                    "14 DC4",
                    "15 NAK",
                    "16 SYN",
                    "17 ETB",
                    "18 CAN",
                    "19 EM",
                    "1A SUB",
                    "1B ESC",
                    "1C FS",
                    "1D GS",
                    "1E RS",
                    "1F US",
                    "20 Space",
                    "21 !",
                    "22 \"",
                    "23 #",
                    "24 $",
                    "25 %",
                    "26 &",
                    "27 '",
                    "28 (",
                    "29 )",
                    "2A *",
                    "2B +",
                    "2C ,",
                    "2D -",
                    "2E .",
                    "2F /",
                    "30 0",
                    "31 1",
                    "32 2",
                    "33 3",
                    "34 4",
                    "35 5",
                    "36 6",
                    "37 7",
                    "38 8",
                    "39 9",
                    "3A :",
                    "3B ;",
                    "3C <",
                    "3D =",
                    "3E >",
                    "3F ?",
                    "40 @",
                    "41 A",
                    "42 B",
                    "43 C",
                    "44 D",
                    "45 E",
                    "46 F",
                    "47 G",
                    "48 H",
                    "49 I",
                    "4A J",
                    "4B K",
                    "4C L",
                    "4D M",
                    "4E N",
                    "4F O",
                    "50 P",
                    "51 Q",
                    "52 R",
                    "53 S",
                    "54 T",
                    "55 U",
                    "56 V",
                    "57 W",
                    "58 X",
                    "59 Y",
                    "5A Z",
                    "5B [",
                    "5C \\",
                    "5D ]",
                    "5E ^",
                    "5F _",
                    "60 '",
                    "61 a",
                    "62 b",
                    "63 c",
                    "64 d",
                    "65 e",
                    "66 f",
                    "67 g",
                    "68 h",
                    "69 i",
                    "6A j",
                    "6B k",
                    "6C l",
                    "6D m",
                    "6E n",
                    "6F o",
                    "70 p",
                    "71 q",
                    "72 r",
                    "73 s",
                    "74 t",
                    "75 u",
                    "76 v",
                    "77 w",
                    "78 x",
                    "79 y",
                    "7A z",
                    "7B {",
                    "7C |",
                    "7D }",
                    "7E ~"});
            this.cbxRecord_Delimiter_1.Location = new System.Drawing.Point(156, 80);
            this.cbxRecord_Delimiter_1.Name = "cbxRecord_Delimiter_1";
            this.cbxRecord_Delimiter_1.Size = new System.Drawing.Size(77, 24);
            this.cbxRecord_Delimiter_1.TabIndex = 125;
            this.cbxRecord_Delimiter_1.SelectedIndexChanged += new System.EventHandler(this.cbxField_Delimiter_SelectedIndexChanged);
            // 
            // chkCoda_Enable
            // 
            this.chkCoda_Enable.AutoSize = true;
            this.chkCoda_Enable.Checked = true;
            this.chkCoda_Enable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCoda_Enable.ForeColor = System.Drawing.Color.Black;
            this.chkCoda_Enable.Location = new System.Drawing.Point(11, 36);
            this.chkCoda_Enable.Name = "chkCoda_Enable";
            this.chkCoda_Enable.Size = new System.Drawing.Size(117, 20);
            this.chkCoda_Enable.TabIndex = 119;
            this.chkCoda_Enable.Text = "Codabar Enable";
            this.chkCoda_Enable.UseVisualStyleBackColor = true;
            this.chkCoda_Enable.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // gbxCoda
            // 
            this.gbxCoda.Controls.Add(this.cbxCodabar_STSP);
            this.gbxCoda.Controls.Add(this.chkCoda_SendCheckDigit);
            this.gbxCoda.Controls.Add(this.lblCodabar_STSP);
            this.gbxCoda.Controls.Add(this.panCoda);
            this.gbxCoda.Controls.Add(this.chkCoda_SendStartStopChar);
            this.gbxCoda.Controls.Add(this.chkCoda_CDVEnable);
            this.gbxCoda.Location = new System.Drawing.Point(11, 59);
            this.gbxCoda.Name = "gbxCoda";
            this.gbxCoda.Size = new System.Drawing.Size(363, 206);
            this.gbxCoda.TabIndex = 129;
            this.gbxCoda.TabStop = false;
            this.gbxCoda.Text = "Codabar [ String Format ]";
            // 
            // cbxCodabar_STSP
            // 
            this.cbxCodabar_STSP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCodabar_STSP.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxCodabar_STSP.FormattingEnabled = true;
            this.cbxCodabar_STSP.Items.AddRange(new object[] {
                    "ABCD / ABCD",
                    "DC1-->DC4 / DC1-->DC4",
                    "abcd / tn * e",
                    "abcd / abcd",
                    "ABCD / TN * E"});
            this.cbxCodabar_STSP.Location = new System.Drawing.Point(78, 173);
            this.cbxCodabar_STSP.MaxLength = 32;
            this.cbxCodabar_STSP.Name = "cbxCodabar_STSP";
            this.cbxCodabar_STSP.Size = new System.Drawing.Size(203, 24);
            this.cbxCodabar_STSP.TabIndex = 149;
            this.cbxCodabar_STSP.SelectedIndexChanged += new System.EventHandler(this.barcodeBox_SelectedIndexChanged);
            // 
            // chkCoda_SendCheckDigit
            // 
            this.chkCoda_SendCheckDigit.AutoSize = true;
            this.chkCoda_SendCheckDigit.Checked = true;
            this.chkCoda_SendCheckDigit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCoda_SendCheckDigit.ForeColor = System.Drawing.Color.Black;
            this.chkCoda_SendCheckDigit.Location = new System.Drawing.Point(16, 123);
            this.chkCoda_SendCheckDigit.Name = "chkCoda_SendCheckDigit";
            this.chkCoda_SendCheckDigit.Size = new System.Drawing.Size(123, 20);
            this.chkCoda_SendCheckDigit.TabIndex = 131;
            this.chkCoda_SendCheckDigit.Text = "Send Check Digit";
            this.chkCoda_SendCheckDigit.UseVisualStyleBackColor = true;
            this.chkCoda_SendCheckDigit.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // lblCodabar_STSP
            // 
            this.lblCodabar_STSP.AutoSize = true;
            this.lblCodabar_STSP.ForeColor = System.Drawing.Color.Black;
            this.lblCodabar_STSP.Location = new System.Drawing.Point(16, 176);
            this.lblCodabar_STSP.Name = "lblCodabar_STSP";
            this.lblCodabar_STSP.Size = new System.Drawing.Size(65, 16);
            this.lblCodabar_STSP.TabIndex = 148;
            this.lblCodabar_STSP.Text = "ST / SP : ";
            // 
            // panCoda
            // 
            this.panCoda.BackColor = System.Drawing.Color.White;
            this.panCoda.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panCoda.BackgroundImage")));
            this.panCoda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panCoda.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panCoda.Controls.Add(this.lblCodabar_4);
            this.panCoda.Controls.Add(this.lblCodabar_3);
            this.panCoda.Controls.Add(this.lblCodabar_2);
            this.panCoda.Controls.Add(this.lblCodabar_1);
            this.panCoda.Location = new System.Drawing.Point(13, 22);
            this.panCoda.Name = "panCoda";
            this.panCoda.Size = new System.Drawing.Size(235, 65);
            this.panCoda.TabIndex = 128;
            // 
            // lblCodabar_4
            // 
            this.lblCodabar_4.BackColor = System.Drawing.Color.White;
            this.lblCodabar_4.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodabar_4.ForeColor = System.Drawing.Color.Blue;
            this.lblCodabar_4.Location = new System.Drawing.Point(185, 51);
            this.lblCodabar_4.Name = "lblCodabar_4";
            this.lblCodabar_4.Size = new System.Drawing.Size(30, 12);
            this.lblCodabar_4.TabIndex = 5;
            this.lblCodabar_4.Text = "C";
            this.lblCodabar_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCodabar_3
            // 
            this.lblCodabar_3.BackColor = System.Drawing.Color.White;
            this.lblCodabar_3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodabar_3.ForeColor = System.Drawing.Color.Blue;
            this.lblCodabar_3.Location = new System.Drawing.Point(172, 51);
            this.lblCodabar_3.Name = "lblCodabar_3";
            this.lblCodabar_3.Size = new System.Drawing.Size(18, 13);
            this.lblCodabar_3.TabIndex = 4;
            this.lblCodabar_3.Text = "8";
            this.lblCodabar_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCodabar_2
            // 
            this.lblCodabar_2.BackColor = System.Drawing.Color.White;
            this.lblCodabar_2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodabar_2.ForeColor = System.Drawing.Color.Blue;
            this.lblCodabar_2.Location = new System.Drawing.Point(52, 51);
            this.lblCodabar_2.Name = "lblCodabar_2";
            this.lblCodabar_2.Size = new System.Drawing.Size(122, 13);
            this.lblCodabar_2.TabIndex = 3;
            this.lblCodabar_2.Text = "$ 9 9 . 9 9 0 1 2 3";
            this.lblCodabar_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCodabar_1
            // 
            this.lblCodabar_1.BackColor = System.Drawing.Color.White;
            this.lblCodabar_1.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.lblCodabar_1.ForeColor = System.Drawing.Color.Blue;
            this.lblCodabar_1.Location = new System.Drawing.Point(27, 49);
            this.lblCodabar_1.Name = "lblCodabar_1";
            this.lblCodabar_1.Size = new System.Drawing.Size(25, 13);
            this.lblCodabar_1.TabIndex = 2;
            this.lblCodabar_1.Text = "D";
            this.lblCodabar_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkCoda_SendStartStopChar
            // 
            this.chkCoda_SendStartStopChar.AutoSize = true;
            this.chkCoda_SendStartStopChar.Checked = true;
            this.chkCoda_SendStartStopChar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCoda_SendStartStopChar.ForeColor = System.Drawing.Color.Black;
            this.chkCoda_SendStartStopChar.Location = new System.Drawing.Point(16, 101);
            this.chkCoda_SendStartStopChar.Name = "chkCoda_SendStartStopChar";
            this.chkCoda_SendStartStopChar.Size = new System.Drawing.Size(187, 20);
            this.chkCoda_SendStartStopChar.TabIndex = 129;
            this.chkCoda_SendStartStopChar.Text = "Send Start / Stop Character";
            this.chkCoda_SendStartStopChar.UseVisualStyleBackColor = true;
            this.chkCoda_SendStartStopChar.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkCoda_CDVEnable
            // 
            this.chkCoda_CDVEnable.AutoSize = true;
            this.chkCoda_CDVEnable.ForeColor = System.Drawing.Color.Black;
            this.chkCoda_CDVEnable.Location = new System.Drawing.Point(16, 146);
            this.chkCoda_CDVEnable.Name = "chkCoda_CDVEnable";
            this.chkCoda_CDVEnable.Size = new System.Drawing.Size(200, 20);
            this.chkCoda_CDVEnable.TabIndex = 124;
            this.chkCoda_CDVEnable.Text = "Check Digit Verification Enable";
            this.chkCoda_CDVEnable.UseVisualStyleBackColor = true;
            this.chkCoda_CDVEnable.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // panCodabar
            // 
            this.panCodabar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panCodabar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panCodabar.Controls.Add(this.chkCoda_Enable);
            this.panCodabar.Controls.Add(this.lblCodabar);
            this.panCodabar.Controls.Add(this.gbxCoda);
            this.panCodabar.ForeColor = System.Drawing.Color.Black;
            this.panCodabar.Location = new System.Drawing.Point(284, 23);
            this.panCodabar.Name = "panCodabar";
            this.panCodabar.Size = new System.Drawing.Size(388, 277);
            this.panCodabar.TabIndex = 134;
            // 
            // lblCodabar
            // 
            this.lblCodabar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblCodabar.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCodabar.Font = new System.Drawing.Font("Tempus Sans ITC", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodabar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCodabar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCodabar.ImageIndex = 2;
            this.lblCodabar.ImageList = this.imgMain;
            this.lblCodabar.Location = new System.Drawing.Point(0, 0);
            this.lblCodabar.Name = "lblCodabar";
            this.lblCodabar.Size = new System.Drawing.Size(386, 24);
            this.lblCodabar.TabIndex = 116;
            this.lblCodabar.Text = "      Codabar";
            this.lblCodabar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cohBarcode_Index
            // 
            this.cohBarcode_Index.Text = "Index";
            this.cohBarcode_Index.Width = 70;
            // 
            // lvwBarcode
            // 
            this.lvwBarcode.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                    this.cohBarcode_Index,
                    this.cohBarcode_Item});
            this.lvwBarcode.FullRowSelect = true;
            this.lvwBarcode.GridLines = true;
            this.lvwBarcode.Location = new System.Drawing.Point(5, 23);
            this.lvwBarcode.MultiSelect = false;
            this.lvwBarcode.Name = "lvwBarcode";
            this.lvwBarcode.Size = new System.Drawing.Size(274, 366);
            this.lvwBarcode.TabIndex = 87;
            this.lvwBarcode.UseCompatibleStateImageBehavior = false;
            this.lvwBarcode.View = System.Windows.Forms.View.Details;
            this.lvwBarcode.SelectedIndexChanged += new System.EventHandler(this.lvwBarcode_SelectedIndexChanged);
            // 
            // panStoreIntoField
            // 
            this.panStoreIntoField.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panStoreIntoField.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panStoreIntoField.Controls.Add(this.txtFree_DataCheckEditing);
            this.panStoreIntoField.Controls.Add(this.chkFree_Store);
            this.panStoreIntoField.Controls.Add(this.lblFree_DataCheckEditing);
            this.panStoreIntoField.Location = new System.Drawing.Point(9, 112);
            this.panStoreIntoField.Name = "panStoreIntoField";
            this.panStoreIntoField.Size = new System.Drawing.Size(434, 51);
            this.panStoreIntoField.TabIndex = 149;
            // 
            // txtFree_DataCheckEditing
            // 
            this.txtFree_DataCheckEditing.Location = new System.Drawing.Point(8, 23);
            this.txtFree_DataCheckEditing.MaxLength = 32;
            this.txtFree_DataCheckEditing.Name = "txtFree_DataCheckEditing";
            this.txtFree_DataCheckEditing.Size = new System.Drawing.Size(417, 23);
            this.txtFree_DataCheckEditing.TabIndex = 148;
            this.txtFree_DataCheckEditing.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllKey_KeyPress);
            // 
            // chkFree_Store
            // 
            this.chkFree_Store.AutoSize = true;
            this.chkFree_Store.ForeColor = System.Drawing.Color.Black;
            this.chkFree_Store.Location = new System.Drawing.Point(315, 4);
            this.chkFree_Store.Name = "chkFree_Store";
            this.chkFree_Store.Size = new System.Drawing.Size(115, 20);
            this.chkFree_Store.TabIndex = 146;
            this.chkFree_Store.Text = "Store Into Field";
            this.chkFree_Store.UseVisualStyleBackColor = true;
            // 
            // lblFree_DataCheckEditing
            // 
            this.lblFree_DataCheckEditing.AutoSize = true;
            this.lblFree_DataCheckEditing.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFree_DataCheckEditing.ForeColor = System.Drawing.Color.Black;
            this.lblFree_DataCheckEditing.Location = new System.Drawing.Point(5, 4);
            this.lblFree_DataCheckEditing.Name = "lblFree_DataCheckEditing";
            this.lblFree_DataCheckEditing.Size = new System.Drawing.Size(127, 16);
            this.lblFree_DataCheckEditing.TabIndex = 147;
            this.lblFree_DataCheckEditing.Text = "Data Check Editing : ";
            // 
            // txtFree_InputPrompt
            // 
            this.txtFree_InputPrompt.Location = new System.Drawing.Point(134, 85);
            this.txtFree_InputPrompt.MaxLength = 16;
            this.txtFree_InputPrompt.Name = "txtFree_InputPrompt";
            this.txtFree_InputPrompt.Size = new System.Drawing.Size(188, 23);
            this.txtFree_InputPrompt.TabIndex = 145;
            this.txtFree_InputPrompt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllKey_KeyPress);
            // 
            // lblFree_InputPrompt
            // 
            this.lblFree_InputPrompt.AutoSize = true;
            this.lblFree_InputPrompt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFree_InputPrompt.ForeColor = System.Drawing.Color.Black;
            this.lblFree_InputPrompt.Location = new System.Drawing.Point(10, 87);
            this.lblFree_InputPrompt.Name = "lblFree_InputPrompt";
            this.lblFree_InputPrompt.Size = new System.Drawing.Size(112, 16);
            this.lblFree_InputPrompt.TabIndex = 144;
            this.lblFree_InputPrompt.Text = "Input Prompting : ";
            // 
            // nudFree_Max
            // 
            this.nudFree_Max.Location = new System.Drawing.Point(246, 59);
            this.nudFree_Max.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nudFree_Max.Name = "nudFree_Max";
            this.nudFree_Max.Size = new System.Drawing.Size(55, 23);
            this.nudFree_Max.TabIndex = 143;
            this.nudFree_Max.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
            // 
            // lblFree_Max
            // 
            this.lblFree_Max.AutoSize = true;
            this.lblFree_Max.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFree_Max.ForeColor = System.Drawing.Color.Black;
            this.lblFree_Max.Location = new System.Drawing.Point(164, 61);
            this.lblFree_Max.Name = "lblFree_Max";
            this.lblFree_Max.Size = new System.Drawing.Size(86, 16);
            this.lblFree_Max.TabIndex = 142;
            this.lblFree_Max.Text = "Max Length : ";
            // 
            // nudFree_Min
            // 
            this.nudFree_Min.Location = new System.Drawing.Point(90, 59);
            this.nudFree_Min.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nudFree_Min.Name = "nudFree_Min";
            this.nudFree_Min.Size = new System.Drawing.Size(55, 23);
            this.nudFree_Min.TabIndex = 141;
            this.nudFree_Min.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lvwFree
            // 
            this.lvwFree.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                    this.cohFree_Index,
                    this.cohFree_ProjectName,
                    this.cohFree_AccessTime,
                    this.cohFree_SerNo});
            this.lvwFree.FullRowSelect = true;
            this.lvwFree.GridLines = true;
            this.lvwFree.Location = new System.Drawing.Point(10, 72);
            this.lvwFree.Name = "lvwFree";
            this.lvwFree.Size = new System.Drawing.Size(282, 349);
            this.lvwFree.TabIndex = 89;
            this.lvwFree.UseCompatibleStateImageBehavior = false;
            this.lvwFree.View = System.Windows.Forms.View.Details;
            this.lvwFree.SelectedIndexChanged += new System.EventHandler(this.lvwFree_SelectedIndexChanged);
            // 
            // cohFree_Index
            // 
            this.cohFree_Index.Text = "Index";
            // 
            // cohFree_ProjectName
            // 
            this.cohFree_ProjectName.Text = "Project Name";
            this.cohFree_ProjectName.Width = 275;
            // 
            // cohFree_AccessTime
            // 
            this.cohFree_AccessTime.Text = "Access Time";
            this.cohFree_AccessTime.Width = 0;
            // 
            // cohFree_SerNo
            // 
            this.cohFree_SerNo.Text = "SerNo";
            this.cohFree_SerNo.Width = 0;
            // 
            // lblFree_Min
            // 
            this.lblFree_Min.AutoSize = true;
            this.lblFree_Min.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFree_Min.ForeColor = System.Drawing.Color.Black;
            this.lblFree_Min.Location = new System.Drawing.Point(10, 61);
            this.lblFree_Min.Name = "lblFree_Min";
            this.lblFree_Min.Size = new System.Drawing.Size(83, 16);
            this.lblFree_Min.TabIndex = 140;
            this.lblFree_Min.Text = "Min Length : ";
            // 
            // cbxFree_InputMode
            // 
            this.cbxFree_InputMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFree_InputMode.FormattingEnabled = true;
            this.cbxFree_InputMode.Items.AddRange(new object[] {
                    "Keyin Only",
                    "Scan Only",
                    "Keyin + Scan",
                    "Long Time",
                    "Short Time"});
            this.cbxFree_InputMode.Location = new System.Drawing.Point(334, 32);
            this.cbxFree_InputMode.Name = "cbxFree_InputMode";
            this.cbxFree_InputMode.Size = new System.Drawing.Size(107, 24);
            this.cbxFree_InputMode.TabIndex = 139;
            this.cbxFree_InputMode.SelectedIndexChanged += new System.EventHandler(this.cbxFree_InputMode_SelectedIndexChanged);
            // 
            // lblFree_InputMode
            // 
            this.lblFree_InputMode.AutoSize = true;
            this.lblFree_InputMode.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFree_InputMode.ForeColor = System.Drawing.Color.Black;
            this.lblFree_InputMode.Location = new System.Drawing.Point(254, 35);
            this.lblFree_InputMode.Name = "lblFree_InputMode";
            this.lblFree_InputMode.Size = new System.Drawing.Size(85, 16);
            this.lblFree_InputMode.TabIndex = 138;
            this.lblFree_InputMode.Text = "Input Mode : ";
            // 
            // panBarcode
            // 
            this.panBarcode.BackColor = System.Drawing.Color.White;
            this.panBarcode.Controls.Add(this.lvwBarcode);
            this.panBarcode.Controls.Add(this.lblBarcodeSetting);
            this.panBarcode.Controls.Add(this.panPrePostamble);
            this.panBarcode.Controls.Add(this.panUE);
            this.panBarcode.Controls.Add(this.panITF25);
            this.panBarcode.Controls.Add(this.panUPC);
            this.panBarcode.Controls.Add(this.panCodabar);
            this.panBarcode.Controls.Add(this.panCode93);
            this.panBarcode.Controls.Add(this.panCPC25);
            this.panBarcode.Controls.Add(this.panCode128);
            this.panBarcode.Controls.Add(this.panCode39);
            this.panBarcode.Controls.Add(this.panEAN);
            this.panBarcode.Enabled = false;
            this.panBarcode.Location = new System.Drawing.Point(-2, 38);
            this.panBarcode.Name = "panBarcode";
            this.panBarcode.Size = new System.Drawing.Size(764, 394);
            this.panBarcode.TabIndex = 141;
            // 
            // panPrePostamble
            // 
            this.panPrePostamble.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panPrePostamble.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panPrePostamble.Controls.Add(this.btnPrePostamble);
            this.panPrePostamble.Controls.Add(this.txtPostamble);
            this.panPrePostamble.Controls.Add(this.lblPostamble);
            this.panPrePostamble.Controls.Add(this.txtPreamble);
            this.panPrePostamble.Controls.Add(this.lblPreamble);
            this.panPrePostamble.Controls.Add(this.lblPrPostamble);
            this.panPrePostamble.ForeColor = System.Drawing.Color.Black;
            this.panPrePostamble.Location = new System.Drawing.Point(284, 23);
            this.panPrePostamble.Name = "panPrePostamble";
            this.panPrePostamble.Size = new System.Drawing.Size(351, 172);
            this.panPrePostamble.TabIndex = 131;
            // 
            // btnPrePostamble
            // 
            this.btnPrePostamble.BackColor = System.Drawing.Color.Gold;
            this.btnPrePostamble.Enabled = false;
            this.btnPrePostamble.ForeColor = System.Drawing.Color.Black;
            this.btnPrePostamble.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrePostamble.ImageIndex = 1;
            this.btnPrePostamble.ImageList = this.imgMain;
            this.btnPrePostamble.Location = new System.Drawing.Point(77, 123);
            this.btnPrePostamble.Name = "btnPrePostamble";
            this.btnPrePostamble.Size = new System.Drawing.Size(194, 27);
            this.btnPrePostamble.TabIndex = 121;
            this.btnPrePostamble.Text = "Set Preamble && Postamble";
            this.btnPrePostamble.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrePostamble.UseVisualStyleBackColor = false;
            this.btnPrePostamble.Click += new System.EventHandler(this.btnPrePostamble_Click);
            // 
            // txtPostamble
            // 
            this.txtPostamble.Location = new System.Drawing.Point(124, 79);
            this.txtPostamble.MaxLength = 10;
            this.txtPostamble.Name = "txtPostamble";
            this.txtPostamble.Size = new System.Drawing.Size(178, 23);
            this.txtPostamble.TabIndex = 120;
            // 
            // lblPostamble
            // 
            this.lblPostamble.AutoSize = true;
            this.lblPostamble.ForeColor = System.Drawing.Color.Black;
            this.lblPostamble.Location = new System.Drawing.Point(46, 82);
            this.lblPostamble.Name = "lblPostamble";
            this.lblPostamble.Size = new System.Drawing.Size(80, 16);
            this.lblPostamble.TabIndex = 119;
            this.lblPostamble.Text = "Postamble : ";
            // 
            // txtPreamble
            // 
            this.txtPreamble.Location = new System.Drawing.Point(124, 50);
            this.txtPreamble.MaxLength = 10;
            this.txtPreamble.Name = "txtPreamble";
            this.txtPreamble.Size = new System.Drawing.Size(178, 23);
            this.txtPreamble.TabIndex = 118;
            // 
            // lblPreamble
            // 
            this.lblPreamble.AutoSize = true;
            this.lblPreamble.ForeColor = System.Drawing.Color.Black;
            this.lblPreamble.Location = new System.Drawing.Point(46, 53);
            this.lblPreamble.Name = "lblPreamble";
            this.lblPreamble.Size = new System.Drawing.Size(75, 16);
            this.lblPreamble.TabIndex = 117;
            this.lblPreamble.Text = "Preamble : ";
            // 
            // lblPrPostamble
            // 
            this.lblPrPostamble.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblPrPostamble.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPrPostamble.Font = new System.Drawing.Font("Tempus Sans ITC", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrPostamble.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblPrPostamble.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrPostamble.ImageIndex = 2;
            this.lblPrPostamble.ImageList = this.imgMain;
            this.lblPrPostamble.Location = new System.Drawing.Point(0, 0);
            this.lblPrPostamble.Name = "lblPrPostamble";
            this.lblPrPostamble.Size = new System.Drawing.Size(349, 24);
            this.lblPrPostamble.TabIndex = 116;
            this.lblPrPostamble.Text = "      Preamble && Postamble";
            this.lblPrPostamble.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panUE
            // 
            this.panUE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panUE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panUE.Controls.Add(this.chkUE_IATA);
            this.panUE.Controls.Add(this.chkUE_ISBN);
            this.panUE.Controls.Add(this.chkUE_E2AEnable);
            this.panUE.Controls.Add(this.lblUE);
            this.panUE.ForeColor = System.Drawing.Color.Black;
            this.panUE.Location = new System.Drawing.Point(284, 23);
            this.panUE.Name = "panUE";
            this.panUE.Size = new System.Drawing.Size(320, 117);
            this.panUE.TabIndex = 132;
            // 
            // chkUE_IATA
            // 
            this.chkUE_IATA.AutoSize = true;
            this.chkUE_IATA.Checked = true;
            this.chkUE_IATA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUE_IATA.ForeColor = System.Drawing.Color.Black;
            this.chkUE_IATA.Location = new System.Drawing.Point(18, 85);
            this.chkUE_IATA.Name = "chkUE_IATA";
            this.chkUE_IATA.Size = new System.Drawing.Size(130, 20);
            this.chkUE_IATA.TabIndex = 132;
            this.chkUE_IATA.Text = "IATA Code Enable";
            this.chkUE_IATA.UseVisualStyleBackColor = true;
            this.chkUE_IATA.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkUE_ISBN
            // 
            this.chkUE_ISBN.AutoSize = true;
            this.chkUE_ISBN.Checked = true;
            this.chkUE_ISBN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUE_ISBN.ForeColor = System.Drawing.Color.Black;
            this.chkUE_ISBN.Location = new System.Drawing.Point(18, 59);
            this.chkUE_ISBN.Name = "chkUE_ISBN";
            this.chkUE_ISBN.Size = new System.Drawing.Size(162, 20);
            this.chkUE_ISBN.TabIndex = 131;
            this.chkUE_ISBN.Text = "ISBN / ISSN Conversion";
            this.chkUE_ISBN.UseVisualStyleBackColor = true;
            this.chkUE_ISBN.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkUE_E2AEnable
            // 
            this.chkUE_E2AEnable.AutoSize = true;
            this.chkUE_E2AEnable.Checked = true;
            this.chkUE_E2AEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUE_E2AEnable.ForeColor = System.Drawing.Color.Black;
            this.chkUE_E2AEnable.Location = new System.Drawing.Point(18, 33);
            this.chkUE_E2AEnable.Name = "chkUE_E2AEnable";
            this.chkUE_E2AEnable.Size = new System.Drawing.Size(163, 20);
            this.chkUE_E2AEnable.TabIndex = 130;
            this.chkUE_E2AEnable.Text = "UPC- E to UPC-A Enable";
            this.chkUE_E2AEnable.UseVisualStyleBackColor = true;
            this.chkUE_E2AEnable.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // lblUE
            // 
            this.lblUE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblUE.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblUE.Font = new System.Drawing.Font("Tempus Sans ITC", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblUE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUE.ImageIndex = 2;
            this.lblUE.ImageList = this.imgMain;
            this.lblUE.Location = new System.Drawing.Point(0, 0);
            this.lblUE.Name = "lblUE";
            this.lblUE.Size = new System.Drawing.Size(318, 24);
            this.lblUE.TabIndex = 116;
            this.lblUE.Text = "      EAN/UPC";
            this.lblUE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panCode93
            // 
            this.panCode93.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panCode93.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panCode93.Controls.Add(this.chkCode93_Enable);
            this.panCode93.Controls.Add(this.lblCode93_Title);
            this.panCode93.Controls.Add(this.gbxCode93);
            this.panCode93.ForeColor = System.Drawing.Color.Black;
            this.panCode93.Location = new System.Drawing.Point(284, 23);
            this.panCode93.Name = "panCode93";
            this.panCode93.Size = new System.Drawing.Size(388, 265);
            this.panCode93.TabIndex = 136;
            // 
            // chkCode93_Enable
            // 
            this.chkCode93_Enable.AutoSize = true;
            this.chkCode93_Enable.Checked = true;
            this.chkCode93_Enable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCode93_Enable.ForeColor = System.Drawing.Color.Black;
            this.chkCode93_Enable.Location = new System.Drawing.Point(11, 36);
            this.chkCode93_Enable.Name = "chkCode93_Enable";
            this.chkCode93_Enable.Size = new System.Drawing.Size(112, 20);
            this.chkCode93_Enable.TabIndex = 119;
            this.chkCode93_Enable.Text = "Code93 Enable";
            this.chkCode93_Enable.UseVisualStyleBackColor = true;
            this.chkCode93_Enable.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // lblCode93_Title
            // 
            this.lblCode93_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblCode93_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCode93_Title.Font = new System.Drawing.Font("Tempus Sans ITC", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCode93_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCode93_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCode93_Title.ImageIndex = 2;
            this.lblCode93_Title.ImageList = this.imgMain;
            this.lblCode93_Title.Location = new System.Drawing.Point(0, 0);
            this.lblCode93_Title.Name = "lblCode93_Title";
            this.lblCode93_Title.Size = new System.Drawing.Size(386, 24);
            this.lblCode93_Title.TabIndex = 116;
            this.lblCode93_Title.Text = "      Code 93";
            this.lblCode93_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbxCode93
            // 
            this.gbxCode93.Controls.Add(this.chkCode93_SendCheckDigit);
            this.gbxCode93.Controls.Add(this.panCode93_Img);
            this.gbxCode93.Controls.Add(this.chkSendStartStopChar);
            this.gbxCode93.Controls.Add(this.chkCode93_Full);
            this.gbxCode93.Controls.Add(this.chkCode93_CDVEnable);
            this.gbxCode93.Location = new System.Drawing.Point(11, 59);
            this.gbxCode93.Name = "gbxCode93";
            this.gbxCode93.Size = new System.Drawing.Size(363, 195);
            this.gbxCode93.TabIndex = 129;
            this.gbxCode93.TabStop = false;
            this.gbxCode93.Text = "Code 93 [ String Format ]";
            // 
            // chkCode93_SendCheckDigit
            // 
            this.chkCode93_SendCheckDigit.AutoSize = true;
            this.chkCode93_SendCheckDigit.Checked = true;
            this.chkCode93_SendCheckDigit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCode93_SendCheckDigit.ForeColor = System.Drawing.Color.Black;
            this.chkCode93_SendCheckDigit.Location = new System.Drawing.Point(16, 123);
            this.chkCode93_SendCheckDigit.Name = "chkCode93_SendCheckDigit";
            this.chkCode93_SendCheckDigit.Size = new System.Drawing.Size(123, 20);
            this.chkCode93_SendCheckDigit.TabIndex = 131;
            this.chkCode93_SendCheckDigit.Text = "Send Check Digit";
            this.chkCode93_SendCheckDigit.UseVisualStyleBackColor = true;
            this.chkCode93_SendCheckDigit.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // panCode93_Img
            // 
            this.panCode93_Img.BackColor = System.Drawing.Color.White;
            this.panCode93_Img.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panCode93_Img.BackgroundImage")));
            this.panCode93_Img.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panCode93_Img.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panCode93_Img.Controls.Add(this.lblCode93_4);
            this.panCode93_Img.Controls.Add(this.lblCode93_3);
            this.panCode93_Img.Controls.Add(this.lblCode93_2);
            this.panCode93_Img.Controls.Add(this.lblCode93_1);
            this.panCode93_Img.Location = new System.Drawing.Point(13, 22);
            this.panCode93_Img.Name = "panCode93_Img";
            this.panCode93_Img.Size = new System.Drawing.Size(185, 65);
            this.panCode93_Img.TabIndex = 128;
            // 
            // lblCode93_4
            // 
            this.lblCode93_4.BackColor = System.Drawing.Color.White;
            this.lblCode93_4.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCode93_4.ForeColor = System.Drawing.Color.Blue;
            this.lblCode93_4.Location = new System.Drawing.Point(161, 50);
            this.lblCode93_4.Name = "lblCode93_4";
            this.lblCode93_4.Size = new System.Drawing.Size(15, 12);
            this.lblCode93_4.TabIndex = 5;
            this.lblCode93_4.Text = "*";
            this.lblCode93_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCode93_3
            // 
            this.lblCode93_3.BackColor = System.Drawing.Color.White;
            this.lblCode93_3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCode93_3.ForeColor = System.Drawing.Color.Blue;
            this.lblCode93_3.Location = new System.Drawing.Point(143, 51);
            this.lblCode93_3.Name = "lblCode93_3";
            this.lblCode93_3.Size = new System.Drawing.Size(15, 13);
            this.lblCode93_3.TabIndex = 4;
            this.lblCode93_3.Text = "9";
            this.lblCode93_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCode93_2
            // 
            this.lblCode93_2.BackColor = System.Drawing.Color.White;
            this.lblCode93_2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCode93_2.ForeColor = System.Drawing.Color.Blue;
            this.lblCode93_2.Location = new System.Drawing.Point(29, 49);
            this.lblCode93_2.Name = "lblCode93_2";
            this.lblCode93_2.Size = new System.Drawing.Size(113, 13);
            this.lblCode93_2.TabIndex = 3;
            this.lblCode93_2.Text = "A B C D 2 3 1";
            this.lblCode93_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCode93_1
            // 
            this.lblCode93_1.BackColor = System.Drawing.Color.White;
            this.lblCode93_1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCode93_1.ForeColor = System.Drawing.Color.Blue;
            this.lblCode93_1.Location = new System.Drawing.Point(15, 51);
            this.lblCode93_1.Name = "lblCode93_1";
            this.lblCode93_1.Size = new System.Drawing.Size(15, 12);
            this.lblCode93_1.TabIndex = 2;
            this.lblCode93_1.Text = "*";
            this.lblCode93_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkSendStartStopChar
            // 
            this.chkSendStartStopChar.AutoSize = true;
            this.chkSendStartStopChar.Checked = true;
            this.chkSendStartStopChar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSendStartStopChar.ForeColor = System.Drawing.Color.Black;
            this.chkSendStartStopChar.Location = new System.Drawing.Point(16, 101);
            this.chkSendStartStopChar.Name = "chkSendStartStopChar";
            this.chkSendStartStopChar.Size = new System.Drawing.Size(187, 20);
            this.chkSendStartStopChar.TabIndex = 129;
            this.chkSendStartStopChar.Text = "Send Start / Stop Character";
            this.chkSendStartStopChar.UseVisualStyleBackColor = true;
            this.chkSendStartStopChar.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkCode93_Full
            // 
            this.chkCode93_Full.AutoSize = true;
            this.chkCode93_Full.ForeColor = System.Drawing.Color.Black;
            this.chkCode93_Full.Location = new System.Drawing.Point(16, 167);
            this.chkCode93_Full.Name = "chkCode93_Full";
            this.chkCode93_Full.Size = new System.Drawing.Size(139, 20);
            this.chkCode93_Full.TabIndex = 130;
            this.chkCode93_Full.Text = "Disable Full Code93";
            this.chkCode93_Full.UseVisualStyleBackColor = true;
            this.chkCode93_Full.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkCode93_CDVEnable
            // 
            this.chkCode93_CDVEnable.AutoSize = true;
            this.chkCode93_CDVEnable.ForeColor = System.Drawing.Color.Black;
            this.chkCode93_CDVEnable.Location = new System.Drawing.Point(16, 144);
            this.chkCode93_CDVEnable.Name = "chkCode93_CDVEnable";
            this.chkCode93_CDVEnable.Size = new System.Drawing.Size(200, 20);
            this.chkCode93_CDVEnable.TabIndex = 124;
            this.chkCode93_CDVEnable.Text = "Check Digit Verification Enable";
            this.chkCode93_CDVEnable.UseVisualStyleBackColor = true;
            this.chkCode93_CDVEnable.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // panCPC25
            // 
            this.panCPC25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panCPC25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panCPC25.Controls.Add(this.chkCPC25_Enable);
            this.panCPC25.Controls.Add(this.lblCPC25);
            this.panCPC25.Controls.Add(this.gbxCPC25);
            this.panCPC25.ForeColor = System.Drawing.Color.Black;
            this.panCPC25.Location = new System.Drawing.Point(284, 23);
            this.panCPC25.Name = "panCPC25";
            this.panCPC25.Size = new System.Drawing.Size(388, 258);
            this.panCPC25.TabIndex = 138;
            // 
            // chkCPC25_Enable
            // 
            this.chkCPC25_Enable.AutoSize = true;
            this.chkCPC25_Enable.Checked = true;
            this.chkCPC25_Enable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCPC25_Enable.ForeColor = System.Drawing.Color.Black;
            this.chkCPC25_Enable.Location = new System.Drawing.Point(11, 36);
            this.chkCPC25_Enable.Name = "chkCPC25_Enable";
            this.chkCPC25_Enable.Size = new System.Drawing.Size(110, 20);
            this.chkCPC25_Enable.TabIndex = 119;
            this.chkCPC25_Enable.Text = "CPC 25 Enable";
            this.chkCPC25_Enable.UseVisualStyleBackColor = true;
            this.chkCPC25_Enable.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // lblCPC25
            // 
            this.lblCPC25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblCPC25.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCPC25.Font = new System.Drawing.Font("Tempus Sans ITC", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCPC25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCPC25.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCPC25.ImageIndex = 2;
            this.lblCPC25.ImageList = this.imgMain;
            this.lblCPC25.Location = new System.Drawing.Point(0, 0);
            this.lblCPC25.Name = "lblCPC25";
            this.lblCPC25.Size = new System.Drawing.Size(386, 24);
            this.lblCPC25.TabIndex = 116;
            this.lblCPC25.Text = "      CPC 25";
            this.lblCPC25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbxCPC25
            // 
            this.gbxCPC25.Controls.Add(this.cbxCPC25_Max);
            this.gbxCPC25.Controls.Add(this.chkCPC25_SendCheckDigit);
            this.gbxCPC25.Controls.Add(this.lblCPC25_Max);
            this.gbxCPC25.Controls.Add(this.panCPC25_Img);
            this.gbxCPC25.Controls.Add(this.cbxCPC25_Min);
            this.gbxCPC25.Controls.Add(this.chkCPC25_CDVnable);
            this.gbxCPC25.Controls.Add(this.lblCPC25_Min);
            this.gbxCPC25.Location = new System.Drawing.Point(11, 59);
            this.gbxCPC25.Name = "gbxCPC25";
            this.gbxCPC25.Size = new System.Drawing.Size(363, 186);
            this.gbxCPC25.TabIndex = 129;
            this.gbxCPC25.TabStop = false;
            this.gbxCPC25.Text = "CPC 25 [ String Format ]";
            // 
            // cbxCPC25_Max
            // 
            this.cbxCPC25_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCPC25_Max.FormattingEnabled = true;
        }

        #endregion
    }
}
