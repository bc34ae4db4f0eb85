using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace WinTaskGen_Advenced_v5._4 {
    public partial class frmMain : Form {
    
        /// <summary>
        /// Builds the device option lists, the hidden download message panel and the EAN, UPC,
        /// EAN/UPC, Code39, Codabar and ITF25 pages of the barcode tab control. Each control's
        /// default Checked state or Items are set before its change handler is attached, so
        /// building the form never runs ProcBarcode_CheckedChanged,
        /// ProcBarcode_SelectedIndexChanged or Device_SelectedIndexChanged.
        /// </summary>
        private void InitializeComponentPart4 () {
            // Background images for the sample panels are read from frmMain's resources under the
            // key "<control name>.BackgroundImage". GetObject returns null for a missing key, so
            // renaming a panel without renaming its resource leaves the panel with no image rather
            // than throwing.
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmMain));
            this.cbxBackLight.Items.AddRange(new object[] { "OFF", "ON" });
            this.cbxBackLight.Location = new Point(124, 153);
            this.cbxBackLight.Name = "cbxBackLight";
            this.cbxBackLight.Size = new Size(114, 24);
            this.cbxBackLight.TabIndex = 62;
            // The same handler is attached to all five device lists: backlight, beep, auto power
            // off, power-up scan and date format. It receives whichever list changed as sender.
            this.cbxBackLight.SelectedIndexChanged += new EventHandler(this.Device_SelectedIndexChanged);
            // AutoSize is on, so the Size below is only a starting value. At layout the label is
            // re-measured from its Text and font, and changing the Text changes the width.
            this.lblBeep.AutoSize = true;
            this.lblBeep.ForeColor = Color.Black;
            this.lblBeep.Location = new Point(12, 38);
            this.lblBeep.Name = "lblBeep";
            this.lblBeep.Size = new Size(100, 16);
            this.lblBeep.TabIndex = 49;
            this.lblBeep.Text = "Beep Volume  : ";
            this.chkTimeSync.AutoSize = true;
            // Setting Checked also sets CheckState, and the reverse is true as well. Keep both
            // lines in agreement, or the one assigned last wins.
            this.chkTimeSync.Checked = true;
            this.chkTimeSync.CheckState = CheckState.Checked;
            this.chkTimeSync.ForeColor = Color.Blue;
            this.chkTimeSync.Location = new Point(20, 253);
            this.chkTimeSync.Name = "chkTimeSync";
            this.chkTimeSync.Size = new Size(205, 20);
            this.chkTimeSync.TabIndex = 83;
            this.chkTimeSync.Text = "Use PC time to set device time.";
            this.chkTimeSync.UseVisualStyleBackColor = true;
            this.cbxBeep.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxBeep.FormattingEnabled = true;
            // Each entry's position is the SelectedIndex that Device_SelectedIndexChanged sees, so
            // inserting or reordering entries in any device list shifts the meaning of every
            // index. SelectedIndex is not set in this method, so each list starts at -1 with
            // nothing shown.
            this.cbxBeep.Items.AddRange(new object[] { "Quiet", "Low", "Medium", "Loud" });
            this.cbxBeep.Location = new Point(124, 35);
            this.cbxBeep.Name = "cbxBeep";
            this.cbxBeep.Size = new Size(114, 24);
            this.cbxBeep.TabIndex = 50;
            this.cbxBeep.SelectedIndexChanged += new EventHandler(this.Device_SelectedIndexChanged);
            this.lblAutoPowerOff.AutoSize = true;
            this.lblAutoPowerOff.ForeColor = Color.Black;
            this.lblAutoPowerOff.Location = new Point(12, 68);
            this.lblAutoPowerOff.Name = "lblAutoPowerOff";
            this.lblAutoPowerOff.Size = new Size(112, 16);
            this.lblAutoPowerOff.TabIndex = 51;
            this.lblAutoPowerOff.Text = "Auto Power Off  : ";
            this.cbxAutoPowerOff.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxAutoPowerOff.FormattingEnabled = true;
            // Index 0 is "Disable", and the timeouts follow in rising order: index 1 is 10 mins
            // and index 4 is 30 mins.
            this.cbxAutoPowerOff.Items.AddRange(new object[] { "Disable", "10 mins", "15 mins", "20 mins", "30 mins" });
            this.cbxAutoPowerOff.Location = new Point(124, 64);
            this.cbxAutoPowerOff.Name = "cbxAutoPowerOff";
            this.cbxAutoPowerOff.Size = new Size(114, 24);
            this.cbxAutoPowerOff.TabIndex = 52;
            this.cbxAutoPowerOff.SelectedIndexChanged += new EventHandler(this.Device_SelectedIndexChanged);
            this.lblPowerUpScan.AutoSize = true;
            this.lblPowerUpScan.ForeColor = Color.Black;
            this.lblPowerUpScan.Location = new Point(12, 98);
            this.lblPowerUpScan.Name = "lblPowerUpScan";
            this.lblPowerUpScan.Size = new Size(112, 16);
            this.lblPowerUpScan.TabIndex = 53;
            this.lblPowerUpScan.Text = "Power Up Scan  : ";
            this.cbxPowerUpScan.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxPowerUpScan.FormattingEnabled = true;
            this.cbxPowerUpScan.Items.AddRange(new object[] { "OFF", "ON" });
            this.cbxPowerUpScan.Location = new Point(124, 93);
            this.cbxPowerUpScan.Name = "cbxPowerUpScan";
            this.cbxPowerUpScan.Size = new Size(114, 24);
            this.cbxPowerUpScan.TabIndex = 54;
            this.cbxPowerUpScan.SelectedIndexChanged += new EventHandler(this.Device_SelectedIndexChanged);
            this.lblDateFormat.AutoSize = true;
            this.lblDateFormat.ForeColor = Color.Black;
            this.lblDateFormat.Location = new Point(12, 127);
            this.lblDateFormat.Name = "lblDateFormat";
            this.lblDateFormat.Size = new Size(92, 16);
            this.lblDateFormat.TabIndex = 57;
            this.lblDateFormat.Text = "Date Format : ";
            this.cbxDateFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxDateFormat.FormattingEnabled = true;
            // Indices 0 and 1 use a two-digit year and indices 2 and 3 a four-digit year. Even
            // indices put the month first and odd indices put the day first.
            this.cbxDateFormat.Items.AddRange(new object[] { "MM/DD/YY", "DD/MM/YY", "MM/DD/YYYY", "DD/MM/YYYY" });
            this.cbxDateFormat.Location = new Point(124, 123);
            this.cbxDateFormat.Name = "cbxDateFormat";
            this.cbxDateFormat.Size = new Size(114, 24);
            this.cbxDateFormat.TabIndex = 58;
            this.cbxDateFormat.SelectedIndexChanged += new EventHandler(this.Device_SelectedIndexChanged);
            this.lblBackLight.AutoSize = true;
            this.lblBackLight.ForeColor = Color.Black;
            this.lblBackLight.Location = new Point(12, 157);
            this.lblBackLight.Name = "lblBackLight";
            this.lblBackLight.Size = new Size(78, 16);
            this.lblBackLight.TabIndex = 61;
            this.lblBackLight.Text = "Back Light : ";
            this.panMsg.BackColor = Color.FromArgb(224, 224, 224);
            this.panMsg.BorderStyle = BorderStyle.FixedSingle;
            this.panMsg.Controls.Add(this.lblMsg);
            this.panMsg.Controls.Add(this.lblMsgTitle);
            this.panMsg.ForeColor = Color.Black;
            this.panMsg.Location = new Point(366, 528);
            this.panMsg.Name = "panMsg";
            // The panel is 385 px wide. The FixedSingle border takes 1 px on each side,
            // leaving a 383-px client area, which matches lblMsgTitle's 383 width.
            this.panMsg.Size = new Size(385, 55);
            this.panMsg.TabIndex = 147;
            // The message panel is created hidden with its two labels already inside it. Nothing
            // in it shows until Visible is turned on.
            this.panMsg.Visible = false;
            this.lblMsg.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblMsg.ForeColor = Color.Black;
            this.lblMsg.Location = new Point(8, 30);
            this.lblMsg.Name = "lblMsg";
            // The label starts at x 8 and is 370 px wide, so it ends at 378, 5 px short of the
            // 383-px client edge. MiddleCenter keeps short messages centred in that span.
            this.lblMsg.Size = new Size(370, 17);
            this.lblMsg.TabIndex = 118;
            this.lblMsg.TextAlign = ContentAlignment.MiddleCenter;
            this.lblMsgTitle.BackColor = Color.FromArgb(64, 64, 64);
            // Docked to the top, the title fills the panel's client width whatever its Size width
            // says, and it keeps its 24 px height. lblMsg at y 30 therefore sits 6 px below
            // it.
            this.lblMsgTitle.Dock = DockStyle.Top;
            // If Tempus Sans ITC or SimSun is missing on the machine, the Font constructor falls
            // back to a default family. The labels still render, but their text width changes and
            // can spill past the hand-set label sizes.
            this.lblMsgTitle.Font = new Font("Tempus Sans ITC", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMsgTitle.ForeColor = Color.FromArgb(192, 255, 255);
            this.lblMsgTitle.ImageAlign = ContentAlignment.MiddleLeft;
            // The title icon is image 9 of imgMain, so imgMain must hold at least ten images for
            // the icon to appear.
            this.lblMsgTitle.ImageIndex = 9;
            this.lblMsgTitle.ImageList = this.imgMain;
            this.lblMsgTitle.Location = new Point(0, 0);
            this.lblMsgTitle.Name = "lblMsgTitle";
            this.lblMsgTitle.Size = new Size(383, 24);
            this.lblMsgTitle.TabIndex = 116;
            // The leading spaces keep the text clear of the icon, because both the icon and the
            // text are aligned MiddleLeft.
            this.lblMsgTitle.Text = "        Procedure Task Download";
            this.lblMsgTitle.TextAlign = ContentAlignment.MiddleLeft;
            // Column widths are in pixels, and the three headers add up to 70 + 120 + 70 = 260 px.
            this.cohFreeTask_Store.Text = "Store";
            this.cohFreeTask_Store.Width = 70;
            this.cohFreeTask_InputPrompt.Text = "Input Prompting";
            this.cohFreeTask_InputPrompt.Width = 120;
            this.cohFreeTask_Max.Text = "Maxinum";
            this.cohFreeTask_Max.Width = 70;
            this.cbxProc_ENA_AddOn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxProc_ENA_AddOn.FormattingEnabled = true;
            // This list holds the same four entries in the same order as cbxProc_UPC_AddOn. The
            // same index therefore means the same supplement choice in either list: 0 none, 1 two
            // digits, 2 five digits, 3 both.
            this.cbxProc_ENA_AddOn.Items.AddRange(new object[] { "No Supplement", "2 Digits", "5 Digits", "2 + 5 Digits" });
            this.cbxProc_ENA_AddOn.Location = new Point(164, 198);
            this.cbxProc_ENA_AddOn.Name = "cbxProc_ENA_AddOn";
            this.cbxProc_ENA_AddOn.Size = new Size(181, 24);
            // TabIndex only orders siblings within one parent. That is why cbxProc_ENA_AddOn and
            // cbxProc_UPC_AddOn can both use 133 on their separate tab pages, and why several SCD
            // boxes share 124.
            this.cbxProc_ENA_AddOn.TabIndex = 133;
            this.cbxProc_ENA_AddOn.SelectedIndexChanged += new EventHandler(this.ProcBarcode_SelectedIndexChanged);
            this.chkProc_ENA8_Enable.AutoSize = true;
            this.chkProc_ENA8_Enable.Checked = true;
            this.chkProc_ENA8_Enable.CheckState = CheckState.Checked;
            this.chkProc_ENA8_Enable.ForeColor = Color.Black;
            this.chkProc_ENA8_Enable.Location = new Point(27, 35);
            this.chkProc_ENA8_Enable.Name = "chkProc_ENA8_Enable";
            this.chkProc_ENA8_Enable.Size = new Size(99, 20);
            this.chkProc_ENA8_Enable.TabIndex = 131;
            this.chkProc_ENA8_Enable.Text = "EAN8 Enable";
            this.chkProc_ENA8_Enable.UseVisualStyleBackColor = true;
            // This handler is attached after Checked is set to true, so the default state does not
            // call ProcBarcode_CheckedChanged while the form is being built.
            this.chkProc_ENA8_Enable.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.chkProc_ENA8_SCD.AutoSize = true;
            this.chkProc_ENA8_SCD.Checked = true;
            this.chkProc_ENA8_SCD.CheckState = CheckState.Checked;
            this.chkProc_ENA8_SCD.ForeColor = Color.Black;
            this.chkProc_ENA8_SCD.Location = new Point(5, 95);
            this.chkProc_ENA8_SCD.Name = "chkProc_ENA8_SCD";
            this.chkProc_ENA8_SCD.Size = new Size(161, 20);
            this.chkProc_ENA8_SCD.TabIndex = 124;
            this.chkProc_ENA8_SCD.Text = "Send EAN-8 Check digit";
            this.chkProc_ENA8_SCD.UseVisualStyleBackColor = true;
            this.chkProc_ENA8_SCD.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.cbxProc_UPC_AddOn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxProc_UPC_AddOn.FormattingEnabled = true;
            this.cbxProc_UPC_AddOn.Items.AddRange(new object[] { "No Supplement", "2 Digits", "5 Digits", "2 + 5 Digits" });
            this.cbxProc_UPC_AddOn.Location = new Point(159, 208);
            this.cbxProc_UPC_AddOn.Name = "cbxProc_UPC_AddOn";
            this.cbxProc_UPC_AddOn.Size = new Size(188, 24);
            this.cbxProc_UPC_AddOn.TabIndex = 133;
            this.cbxProc_UPC_AddOn.SelectedIndexChanged += new EventHandler(this.ProcBarcode_SelectedIndexChanged);
            // This check box gets no CheckedChanged handler in this method, so toggling it raises
            // no ProcBarcode event from here. It also starts unchecked.
            this.chkProc_UPC_AddOn.AutoSize = true;
            this.chkProc_UPC_AddOn.ForeColor = Color.Black;
            this.chkProc_UPC_AddOn.Location = new Point(70, 211);
            this.chkProc_UPC_AddOn.Name = "chkProc_UPC_AddOn";
            this.chkProc_UPC_AddOn.Size = new Size(91, 16);
            this.chkProc_UPC_AddOn.TabIndex = 132;
            this.chkProc_UPC_AddOn.Text = "UPC Add-On : ";
            this.gbxProc_ENA13.Controls.Add(this.panProc_ENA13);
            this.gbxProc_ENA13.Controls.Add(this.chkProc_ENA13_SCD);
            this.gbxProc_ENA13.Location = new Point(197, 58);
            this.gbxProc_ENA13.Name = "gbxProc_ENA13";
            this.gbxProc_ENA13.Size = new Size(201, 122);
            this.gbxProc_ENA13.TabIndex = 135;
            // With TabStop off, keyboard focus passes over the group box itself and goes to the
            // check boxes inside it.
            this.gbxProc_ENA13.TabStop = false;
            this.gbxProc_ENA13.Text = "EAN13 [ String Format ]";
            this.panProc_ENA13.BackColor = Color.White;
            this.panProc_ENA13.BackgroundImage = (Image) manager.GetObject("panProc_ENA13.BackgroundImage");
            // ImageLayout.None draws the image once at its stored size from the top-left corner.
            // Resizing the panel neither stretches nor repeats it.
            this.panProc_ENA13.BackgroundImageLayout = ImageLayout.None;
            this.panProc_ENA13.BorderStyle = BorderStyle.FixedSingle;
            // Controls added earlier sit higher in the z-order and draw over later ones where they
            // overlap. The picture box is added first but spans x 118 to 170, which clears the
            // sample labels; those end by x 109.
            this.panProc_ENA13.Controls.Add(this.pcxProc_ENA13);
            this.panProc_ENA13.Controls.Add(this.lblProc_ENA13_3);
            // lblProc_ENA13_3 (x 97 to 109) overlaps lblProc_ENA13_2 (x 66 to 101) by 4 px.
            // Because _3 is added first, it is drawn on top in that strip.
            this.panProc_ENA13.Controls.Add(this.lblProc_ENA13_2);
            this.panProc_ENA13.Controls.Add(this.lblProc_ENA13_1);
            this.panProc_ENA13.Location = new Point(9, 22);
            this.panProc_ENA13.Name = "panProc_ENA13";
            this.panProc_ENA13.Size = new Size(183, 65);
            this.panProc_ENA13.TabIndex = 128;
            this.pcxProc_ENA13.Location = new Point(118, 0);
            this.pcxProc_ENA13.Name = "pcxProc_ENA13";
            this.pcxProc_ENA13.Size = new Size(52, 65);
            this.pcxProc_ENA13.TabIndex = 4;
            this.pcxProc_ENA13.TabStop = false;
            this.lblProc_ENA13_3.BackColor = Color.White;
            this.lblProc_ENA13_3.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblProc_ENA13_3.ForeColor = Color.Blue;
            this.lblProc_ENA13_3.Location = new Point(97, 50);
            this.lblProc_ENA13_3.Name = "lblProc_ENA13_3";
            // These sample labels leave AutoSize off, so they keep the size given here. The 12 px
            // width holds a single SimSun 9 pt character, and longer text is cut off or wrapped.
            this.lblProc_ENA13_3.Size = new Size(12, 15);
            this.lblProc_ENA13_3.TabIndex = 3;
            this.lblProc_ENA13_3.Text = "2";
            this.lblProc_ENA13_3.TextAlign = ContentAlignment.MiddleLeft;
            this.lblProc_ENA13_2.BackColor = Color.White;
            this.lblProc_ENA13_2.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblProc_ENA13_2.ForeColor = Color.Blue;
            this.lblProc_ENA13_2.Location = new Point(66, 50);
            this.lblProc_ENA13_2.Name = "lblProc_ENA13_2";
            this.lblProc_ENA13_2.Size = new Size(35, 15);
            this.lblProc_ENA13_2.TabIndex = 2;
            this.lblProc_ENA13_2.Text = "18327";
            this.lblProc_ENA13_2.TextAlign = ContentAlignment.MiddleLeft;
            this.lblProc_ENA13_1.BackColor = Color.White;
            this.lblProc_ENA13_1.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblProc_ENA13_1.ForeColor = Color.Blue;
            this.lblProc_ENA13_1.Location = new Point(20, 50);
            this.lblProc_ENA13_1.Name = "lblProc_ENA13_1";
            this.lblProc_ENA13_1.Size = new Size(41, 15);
            this.lblProc_ENA13_1.TabIndex = 1;
            this.lblProc_ENA13_1.Text = "710085";
            this.lblProc_ENA13_1.TextAlign = ContentAlignment.MiddleLeft;
            this.chkProc_ENA13_SCD.AutoSize = true;
            this.chkProc_ENA13_SCD.Checked = true;
            this.chkProc_ENA13_SCD.CheckState = CheckState.Checked;
            this.chkProc_ENA13_SCD.ForeColor = Color.Black;
            this.chkProc_ENA13_SCD.Location = new Point(14, 95);
            this.chkProc_ENA13_SCD.Name = "chkProc_ENA13_SCD";
            this.chkProc_ENA13_SCD.Size = new Size(168, 20);
            this.chkProc_ENA13_SCD.TabIndex = 124;
            this.chkProc_ENA13_SCD.Text = "Send EAN-13 Check digit";
            this.chkProc_ENA13_SCD.UseVisualStyleBackColor = true;
            this.chkProc_ENA13_SCD.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.tabBarcode_UPC.Controls.Add(this.cbxProc_UPC_AddOn);
            this.tabBarcode_UPC.Controls.Add(this.chkProc_UPC_AddOn);
            this.tabBarcode_UPC.Controls.Add(this.chkProc_UPCE_Enable);
            this.tabBarcode_UPC.Controls.Add(this.chkProc_UPCA_Enable);
            this.tabBarcode_UPC.Controls.Add(this.gbxProc_UPCE);
            this.tabBarcode_UPC.Controls.Add(this.gbxProc_UPCA);
            // Every barcode page sits at (4, 46) with size 417 by 256,
            // inside the 425 by 306 tab control. That leaves 4 px on each side, 4 px at the bottom
            // and 46 px at the top for the header rows: 46 + 256 + 4 = 306.
            this.tabBarcode_UPC.Location = new Point(4, 46);
            this.tabBarcode_UPC.Name = "tabBarcode_UPC";
            this.tabBarcode_UPC.Padding = new Padding(3);
            this.tabBarcode_UPC.Size = new Size(417, 256);
            this.tabBarcode_UPC.TabIndex = 1;
            this.tabBarcode_UPC.Text = "UPC";
            this.tabBarcode_UPC.UseVisualStyleBackColor = true;
            this.chkProc_UPCE_Enable.AutoSize = true;
            this.chkProc_UPCE_Enable.Checked = true;
            this.chkProc_UPCE_Enable.CheckState = CheckState.Checked;
            this.chkProc_UPCE_Enable.ForeColor = Color.Black;
            this.chkProc_UPCE_Enable.Location = new Point(239, 25);
            this.chkProc_UPCE_Enable.Name = "chkProc_UPCE_Enable";
            this.chkProc_UPCE_Enable.Size = new Size(104, 20);
            this.chkProc_UPCE_Enable.TabIndex = 131;
            this.chkProc_UPCE_Enable.Text = "UPC-E Enable";
            this.chkProc_UPCE_Enable.UseVisualStyleBackColor = true;
            this.chkProc_UPCE_Enable.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.chkProc_UPCA_Enable.AutoSize = true;
            this.chkProc_UPCA_Enable.Checked = true;
            this.chkProc_UPCA_Enable.CheckState = CheckState.Checked;
            this.chkProc_UPCA_Enable.ForeColor = Color.Black;
            this.chkProc_UPCA_Enable.Location = new Point(27, 25);
            this.chkProc_UPCA_Enable.Name = "chkProc_UPCA_Enable";
            this.chkProc_UPCA_Enable.Size = new Size(105, 20);
            this.chkProc_UPCA_Enable.TabIndex = 130;
            this.chkProc_UPCA_Enable.Text = "UPC-A Enable";
            this.chkProc_UPCA_Enable.UseVisualStyleBackColor = true;
            this.chkProc_UPCA_Enable.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.gbxProc_UPCE.Controls.Add(this.panProc_UPCE);
            this.gbxProc_UPCE.Controls.Add(this.chkProc_UPCE_SCD);
            this.gbxProc_UPCE.Controls.Add(this.chkProc_UPCE_Leading);
            this.gbxProc_UPCE.Location = new Point(232, 48);
            this.gbxProc_UPCE.Name = "gbxProc_UPCE";
            this.gbxProc_UPCE.Size = new Size(169, 138);
            this.gbxProc_UPCE.TabIndex = 135;
            this.gbxProc_UPCE.TabStop = false;
            this.gbxProc_UPCE.Text = "UPC-E [ String Format ]";
            this.panProc_UPCE.BackColor = Color.White;
            this.panProc_UPCE.BackgroundImage = (Image) manager.GetObject("panProc_UPCE.BackgroundImage");
            this.panProc_UPCE.BackgroundImageLayout = ImageLayout.None;
            this.panProc_UPCE.BorderStyle = BorderStyle.FixedSingle;
            this.panProc_UPCE.Controls.Add(this.lblProc_UPCE_1);
            this.panProc_UPCE.Controls.Add(this.lblProc_UPCE_3);
            this.panProc_UPCE.Controls.Add(this.pcxProc_UPCE);
            this.panProc_UPCE.Controls.Add(this.lblProc_UPCE_2);
            this.panProc_UPCE.Location = new Point(13, 22);
            this.panProc_UPCE.Name = "panProc_UPCE";
            this.panProc_UPCE.Size = new Size(142, 65);
            this.panProc_UPCE.TabIndex = 128;
            this.lblProc_UPCE_1.BackColor = Color.White;
            this.lblProc_UPCE_1.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblProc_UPCE_1.ForeColor = Color.Blue;
            this.lblProc_UPCE_1.Location = new Point(3, 49);
            this.lblProc_UPCE_1.Name = "lblProc_UPCE_1";
            this.lblProc_UPCE_1.Size = new Size(12, 15);
            this.lblProc_UPCE_1.TabIndex = 5;
            this.lblProc_UPCE_1.Text = "0";
            this.lblProc_UPCE_1.TextAlign = ContentAlignment.MiddleLeft;
            this.lblProc_UPCE_3.BackColor = Color.White;
            this.lblProc_UPCE_3.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblProc_UPCE_3.ForeColor = Color.Blue;
            this.lblProc_UPCE_3.Location = new Point(51, 49);
            this.lblProc_UPCE_3.Name = "lblProc_UPCE_3";
            this.lblProc_UPCE_3.Size = new Size(12, 15);
            this.lblProc_UPCE_3.TabIndex = 3;
            this.lblProc_UPCE_3.Text = "0";
            this.lblProc_UPCE_3.TextAlign = ContentAlignment.MiddleLeft;
            this.pcxProc_UPCE.Location = new Point(78, 0);
            this.pcxProc_UPCE.Name = "pcxProc_UPCE";
            this.pcxProc_UPCE.Size = new Size(52, 65);
            this.pcxProc_UPCE.TabIndex = 4;
            this.pcxProc_UPCE.TabStop = false;
            this.lblProc_UPCE_2.BackColor = Color.White;
            this.lblProc_UPCE_2.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblProc_UPCE_2.ForeColor = Color.Blue;
            this.lblProc_UPCE_2.Location = new Point(20, 49);
            this.lblProc_UPCE_2.Name = "lblProc_UPCE_2";
            this.lblProc_UPCE_2.Size = new Size(35, 15);
            this.lblProc_UPCE_2.TabIndex = 1;
            this.lblProc_UPCE_2.Text = "49138";
            this.lblProc_UPCE_2.TextAlign = ContentAlignment.MiddleLeft;
            this.chkProc_UPCE_SCD.AutoSize = true;
            this.chkProc_UPCE_SCD.Checked = true;
            this.chkProc_UPCE_SCD.CheckState = CheckState.Checked;
            this.chkProc_UPCE_SCD.ForeColor = Color.Black;
            this.chkProc_UPCE_SCD.Location = new Point(15, 113);
            this.chkProc_UPCE_SCD.Name = "chkProc_UPCE_SCD";
            this.chkProc_UPCE_SCD.Size = new Size(122, 20);
            this.chkProc_UPCE_SCD.TabIndex = 124;
            this.chkProc_UPCE_SCD.Text = "Send Check digit";
            this.chkProc_UPCE_SCD.UseVisualStyleBackColor = true;
            this.chkProc_UPCE_SCD.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.chkProc_UPCE_Leading.AutoSize = true;
            this.chkProc_UPCE_Leading.Checked = true;
            this.chkProc_UPCE_Leading.CheckState = CheckState.Checked;
            this.chkProc_UPCE_Leading.ForeColor = Color.Black;
            this.chkProc_UPCE_Leading.Location = new Point(15, 92);
            this.chkProc_UPCE_Leading.Name = "chkProc_UPCE_Leading";
            this.chkProc_UPCE_Leading.Size = new Size(115, 20);
            this.chkProc_UPCE_Leading.TabIndex = 129;
            this.chkProc_UPCE_Leading.Text = "Send Leading 0";
            this.chkProc_UPCE_Leading.UseVisualStyleBackColor = true;
            this.chkProc_UPCE_Leading.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.gbxProc_UPCA.Controls.Add(this.panProc_UPCA);
            this.gbxProc_UPCA.Controls.Add(this.chkProc_UPCA_SCD);
            this.gbxProc_UPCA.Controls.Add(this.chkProc_UPCA_Leading);
            this.gbxProc_UPCA.Location = new Point(15, 48);
            this.gbxProc_UPCA.Name = "gbxProc_UPCA";
            this.gbxProc_UPCA.Size = new Size(207, 140);
            this.gbxProc_UPCA.TabIndex = 134;
            this.gbxProc_UPCA.TabStop = false;
            this.gbxProc_UPCA.Text = "UPC-A [ String Format ]";
            this.panProc_UPCA.BackColor = Color.White;
            this.panProc_UPCA.BackgroundImage = (Image) manager.GetObject("panProc_UPCA.BackgroundImage");
            this.panProc_UPCA.BackgroundImageLayout = ImageLayout.None;
            this.panProc_UPCA.BorderStyle = BorderStyle.FixedSingle;
            this.panProc_UPCA.Controls.Add(this.lblProc_UPCA_1);
            // lblProc_UPCA_4 (x 89 to 101) overlaps lblProc_UPCA_3 (x 64 to 94) by 5 px. Because
            // _4 is added first, it is drawn on top there.
            this.panProc_UPCA.Controls.Add(this.lblProc_UPCA_4);
            this.panProc_UPCA.Controls.Add(this.pcxProc_UPCA);
            this.panProc_UPCA.Controls.Add(this.lblProc_UPCA_3);
            this.panProc_UPCA.Controls.Add(this.lblProc_UPCA_2);
            this.panProc_UPCA.Location = new Point(10, 22);
            this.panProc_UPCA.Name = "panProc_UPCA";
            this.panProc_UPCA.Size = new Size(186, 65);
            this.panProc_UPCA.TabIndex = 128;
            this.lblProc_UPCA_1.BackColor = Color.White;
            this.lblProc_UPCA_1.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblProc_UPCA_1.ForeColor = Color.Blue;
            this.lblProc_UPCA_1.Location = new Point(3, 49);
            this.lblProc_UPCA_1.Name = "lblProc_UPCA_1";
            this.lblProc_UPCA_1.Size = new Size(12, 15);
            this.lblProc_UPCA_1.TabIndex = 5;
            this.lblProc_UPCA_1.Text = "0";
            this.lblProc_UPCA_1.TextAlign = ContentAlignment.MiddleLeft;
            this.lblProc_UPCA_4.BackColor = Color.White;
            this.lblProc_UPCA_4.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblProc_UPCA_4.ForeColor = Color.Blue;
            this.lblProc_UPCA_4.Location = new Point(89, 49);
            this.lblProc_UPCA_4.Name = "lblProc_UPCA_4";
            this.lblProc_UPCA_4.Size = new Size(12, 15);
            this.lblProc_UPCA_4.TabIndex = 3;
            this.lblProc_UPCA_4.Text = "9";
            this.lblProc_UPCA_4.TextAlign = ContentAlignment.MiddleLeft;
            this.pcxProc_UPCA.Location = new Point(120, 0);
            this.pcxProc_UPCA.Name = "pcxProc_UPCA";
            this.pcxProc_UPCA.Size = new Size(52, 65);
            this.pcxProc_UPCA.TabIndex = 4;
            this.pcxProc_UPCA.TabStop = false;
            this.lblProc_UPCA_3.BackColor = Color.White;
            this.lblProc_UPCA_3.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblProc_UPCA_3.ForeColor = Color.Blue;
            this.lblProc_UPCA_3.Location = new Point(64, 49);
            this.lblProc_UPCA_3.Name = "lblProc_UPCA_3";
            this.lblProc_UPCA_3.Size = new Size(30, 15);
            this.lblProc_UPCA_3.TabIndex = 2;
            this.lblProc_UPCA_3.Text = "5678";
            this.lblProc_UPCA_3.TextAlign = ContentAlignment.MiddleLeft;
            this.lblProc_UPCA_2.BackColor = Color.White;
            this.lblProc_UPCA_2.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblProc_UPCA_2.ForeColor = Color.Blue;
            this.lblProc_UPCA_2.Location = new Point(26, 49);
            this.lblProc_UPCA_2.Name = "lblProc_UPCA_2";
            this.lblProc_UPCA_2.Size = new Size(35, 15);
            this.lblProc_UPCA_2.TabIndex = 1;
            this.lblProc_UPCA_2.Text = "01234";
            this.lblProc_UPCA_2.TextAlign = ContentAlignment.MiddleLeft;
            this.chkProc_UPCA_SCD.AutoSize = true;
            this.chkProc_UPCA_SCD.Checked = true;
            this.chkProc_UPCA_SCD.CheckState = CheckState.Checked;
            this.chkProc_UPCA_SCD.ForeColor = Color.Black;
            this.chkProc_UPCA_SCD.Location = new Point(11, 113);
            this.chkProc_UPCA_SCD.Name = "chkProc_UPCA_SCD";
            this.chkProc_UPCA_SCD.Size = new Size(122, 20);
            this.chkProc_UPCA_SCD.TabIndex = 124;
            this.chkProc_UPCA_SCD.Text = "Send Check digit";
            this.chkProc_UPCA_SCD.UseVisualStyleBackColor = true;
            this.chkProc_UPCA_SCD.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.chkProc_UPCA_Leading.AutoSize = true;
            this.chkProc_UPCA_Leading.Checked = true;
            this.chkProc_UPCA_Leading.CheckState = CheckState.Checked;
            this.chkProc_UPCA_Leading.ForeColor = Color.Black;
            this.chkProc_UPCA_Leading.Location = new Point(11, 91);
            this.chkProc_UPCA_Leading.Name = "chkProc_UPCA_Leading";
            this.chkProc_UPCA_Leading.Size = new Size(115, 20);
            this.chkProc_UPCA_Leading.TabIndex = 129;
            this.chkProc_UPCA_Leading.Text = "Send Leading 0";
            this.chkProc_UPCA_Leading.UseVisualStyleBackColor = true;
            this.chkProc_UPCA_Leading.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.lblProc_ENA_AddOn.AutoSize = true;
            this.lblProc_ENA_AddOn.ForeColor = Color.Black;
            this.lblProc_ENA_AddOn.Location = new Point(71, 201);
            this.lblProc_ENA_AddOn.Name = "lblProc_ENA_AddOn";
            this.lblProc_ENA_AddOn.Size = new Size(91, 16);
            this.lblProc_ENA_AddOn.TabIndex = 132;
            this.lblProc_ENA_AddOn.Text = "EAN Add-On : ";
            this.tabBarcode_EAN.Controls.Add(this.gbxProc_ENA13);
            this.tabBarcode_EAN.Controls.Add(this.cbxProc_ENA_AddOn);
            this.tabBarcode_EAN.Controls.Add(this.chkProc_ENA8_Enable);
            this.tabBarcode_EAN.Controls.Add(this.chkProc_ENA13_Enable);
            this.tabBarcode_EAN.Controls.Add(this.lblProc_ENA_AddOn);
            this.tabBarcode_EAN.Controls.Add(this.gbxProc_ENA8);
            this.tabBarcode_EAN.Location = new Point(4, 46);
            this.tabBarcode_EAN.Name = "tabBarcode_EAN";
            this.tabBarcode_EAN.Padding = new Padding(3);
            this.tabBarcode_EAN.Size = new Size(417, 256);
            this.tabBarcode_EAN.TabIndex = 0;
            this.tabBarcode_EAN.Text = "EAN";
            this.tabBarcode_EAN.UseVisualStyleBackColor = true;
            this.chkProc_ENA13_Enable.AutoSize = true;
            this.chkProc_ENA13_Enable.Checked = true;
            this.chkProc_ENA13_Enable.CheckState = CheckState.Checked;
            this.chkProc_ENA13_Enable.ForeColor = Color.Black;
            this.chkProc_ENA13_Enable.Location = new Point(205, 35);
            this.chkProc_ENA13_Enable.Name = "chkProc_ENA13_Enable";
            this.chkProc_ENA13_Enable.Size = new Size(106, 20);
            this.chkProc_ENA13_Enable.TabIndex = 130;
            this.chkProc_ENA13_Enable.Text = "EAN13 Enable";
            this.chkProc_ENA13_Enable.UseVisualStyleBackColor = true;
            this.chkProc_ENA13_Enable.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.gbxProc_ENA8.Controls.Add(this.panProc_ENA8);
            this.gbxProc_ENA8.Controls.Add(this.chkProc_ENA8_SCD);
            this.gbxProc_ENA8.Location = new Point(19, 58);
            this.gbxProc_ENA8.Name = "gbxProc_ENA8";
            this.gbxProc_ENA8.Size = new Size(171, 122);
            this.gbxProc_ENA8.TabIndex = 134;
            this.gbxProc_ENA8.TabStop = false;
            this.gbxProc_ENA8.Text = "EAN8 [ String Format ]";
            this.panProc_ENA8.BackColor = Color.White;
            this.panProc_ENA8.BackgroundImage = (Image) manager.GetObject("panProc_ENA8.BackgroundImage");
            this.panProc_ENA8.BackgroundImageLayout = ImageLayout.None;
            this.panProc_ENA8.BorderStyle = BorderStyle.FixedSingle;
            this.panProc_ENA8.Controls.Add(this.pcxProc_ENA8);
            // lblProc_ENA8_3 (x 61 to 73) overlaps lblProc_ENA8_2 (x 42 to 66) by 5 px. Because _3
            // is added first, it is drawn on top there.
            this.panProc_ENA8.Controls.Add(this.lblProc_ENA8_3);
            this.panProc_ENA8.Controls.Add(this.lblProc_ENA8_2);
            this.panProc_ENA8.Controls.Add(this.lblProc_ENA8_1);
            this.panProc_ENA8.Location = new Point(13, 22);
            this.panProc_ENA8.Name = "panProc_ENA8";
            this.panProc_ENA8.Size = new Size(145, 65);
            this.panProc_ENA8.TabIndex = 128;
            this.pcxProc_ENA8.Location = new Point(83, 0);
            this.pcxProc_ENA8.Name = "pcxProc_ENA8";
            this.pcxProc_ENA8.Size = new Size(52, 65);
            this.pcxProc_ENA8.TabIndex = 4;
            this.pcxProc_ENA8.TabStop = false;
            this.lblProc_ENA8_3.BackColor = Color.White;
            this.lblProc_ENA8_3.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblProc_ENA8_3.ForeColor = Color.Blue;
            this.lblProc_ENA8_3.Location = new Point(61, 49);
            this.lblProc_ENA8_3.Name = "lblProc_ENA8_3";
            this.lblProc_ENA8_3.Size = new Size(12, 15);
            this.lblProc_ENA8_3.TabIndex = 3;
            this.lblProc_ENA8_3.Text = "4";
            this.lblProc_ENA8_3.TextAlign = ContentAlignment.MiddleLeft;
            this.lblProc_ENA8_2.BackColor = Color.White;
            this.lblProc_ENA8_2.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblProc_ENA8_2.ForeColor = Color.Blue;
            this.lblProc_ENA8_2.Location = new Point(42, 49);
            this.lblProc_ENA8_2.Name = "lblProc_ENA8_2";
            this.lblProc_ENA8_2.Size = new Size(24, 15);
            this.lblProc_ENA8_2.TabIndex = 2;
            this.lblProc_ENA8_2.Text = "765";
            this.lblProc_ENA8_2.TextAlign = ContentAlignment.MiddleLeft;
            this.lblProc_ENA8_1.BackColor = Color.White;
            this.lblProc_ENA8_1.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblProc_ENA8_1.ForeColor = Color.Blue;
            this.lblProc_ENA8_1.Location = new Point(12, 49);
            this.lblProc_ENA8_1.Name = "lblProc_ENA8_1";
            this.lblProc_ENA8_1.Size = new Size(29, 15);
            this.lblProc_ENA8_1.TabIndex = 1;
            this.lblProc_ENA8_1.Text = "4026";
            this.lblProc_ENA8_1.TextAlign = ContentAlignment.MiddleLeft;
            // The order of these Add calls sets the order of the tabs and each page's position in
            // TabPages. For tab pages, TabIndex does not decide where a tab appears. SelectedIndex
            // 0 opens the control on the EAN page.
            this.tbcBarcode.Controls.Add(this.tabBarcode_EAN);
            this.tbcBarcode.Controls.Add(this.tabBarcode_UPC);
            this.tbcBarcode.Controls.Add(this.tabBarcode_UE);
            this.tbcBarcode.Controls.Add(this.tabBarcode_Code39);
            this.tbcBarcode.Controls.Add(this.tabBarcode_Codabar);
            this.tbcBarcode.Controls.Add(this.tabBarcode_ITF25);
            this.tbcBarcode.Controls.Add(this.tabBarcode_Code93);
            this.tbcBarcode.Controls.Add(this.tabBarcode_Code128);
            this.tbcBarcode.Controls.Add(this.tabBarcode_CPC25);
            this.tbcBarcode.Controls.Add(this.tabBarcode_PrePostamble);
            this.tbcBarcode.Location = new Point(10, 11);
            // Multiline wraps the ten tab headers into rows instead of scrolling them. The 46-px
            // top offset of each page has to cover however many rows the headers take at this
            // width.
            this.tbcBarcode.Multiline = true;
            this.tbcBarcode.Name = "tbcBarcode";
            this.tbcBarcode.RightToLeft = RightToLeft.No;
            this.tbcBarcode.SelectedIndex = 0;
            this.tbcBarcode.Size = new Size(425, 306);
            this.tbcBarcode.TabIndex = 0;
            this.tabBarcode_UE.Controls.Add(this.chkProc_IATA_Enable);
            this.tabBarcode_UE.Controls.Add(this.chkProc_ISBN);
            this.tabBarcode_UE.Controls.Add(this.chkProc_UPCE_A);
            this.tabBarcode_UE.Location = new Point(4, 46);
            this.tabBarcode_UE.Name = "tabBarcode_UE";
            this.tabBarcode_UE.Size = new Size(417, 256);
            // The page's tab position comes from the order of tbcBarcode's Add calls, not from
            // this TabIndex of 2.
            this.tabBarcode_UE.TabIndex = 2;
            this.tabBarcode_UE.Text = "EAN/UPC";
            this.tabBarcode_UE.UseVisualStyleBackColor = true;
            this.chkProc_IATA_Enable.AutoSize = true;
            this.chkProc_IATA_Enable.Checked = true;
            this.chkProc_IATA_Enable.CheckState = CheckState.Checked;
            this.chkProc_IATA_Enable.ForeColor = Color.Black;
            this.chkProc_IATA_Enable.Location = new Point(127, 144);
            this.chkProc_IATA_Enable.Name = "chkProc_IATA_Enable";
            this.chkProc_IATA_Enable.Size = new Size(130, 20);
            this.chkProc_IATA_Enable.TabIndex = 135;
            this.chkProc_IATA_Enable.Text = "IATA Code Enable";
            this.chkProc_IATA_Enable.UseVisualStyleBackColor = true;
            this.chkProc_IATA_Enable.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.chkProc_ISBN.AutoSize = true;
            this.chkProc_ISBN.Checked = true;
            this.chkProc_ISBN.CheckState = CheckState.Checked;
            this.chkProc_ISBN.ForeColor = Color.Black;
            this.chkProc_ISBN.Location = new Point(127, 118);
            this.chkProc_ISBN.Name = "chkProc_ISBN";
            this.chkProc_ISBN.Size = new Size(162, 20);
            this.chkProc_ISBN.TabIndex = 134;
            this.chkProc_ISBN.Text = "ISBN / ISSN Conversion";
            this.chkProc_ISBN.UseVisualStyleBackColor = true;
            this.chkProc_ISBN.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.chkProc_UPCE_A.AutoSize = true;
            this.chkProc_UPCE_A.Checked = true;
            this.chkProc_UPCE_A.CheckState = CheckState.Checked;
            this.chkProc_UPCE_A.ForeColor = Color.Black;
            this.chkProc_UPCE_A.Location = new Point(127, 92);
            this.chkProc_UPCE_A.Name = "chkProc_UPCE_A";
            this.chkProc_UPCE_A.Size = new Size(163, 20);
            this.chkProc_UPCE_A.TabIndex = 133;
            this.chkProc_UPCE_A.Text = "UPC- E to UPC-A Enable";
            this.chkProc_UPCE_A.UseVisualStyleBackColor = true;
            this.chkProc_UPCE_A.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.tabBarcode_Code39.Controls.Add(this.chkProc_C39_Enable);
            this.tabBarcode_Code39.Controls.Add(this.gbxProc_C39);
            this.tabBarcode_Code39.Location = new Point(4, 46);
            this.tabBarcode_Code39.Name = "tabBarcode_Code39";
            this.tabBarcode_Code39.Size = new Size(417, 256);
            this.tabBarcode_Code39.TabIndex = 3;
            this.tabBarcode_Code39.Text = "Code39";
            this.tabBarcode_Code39.UseVisualStyleBackColor = true;
            this.chkProc_C39_Enable.AutoSize = true;
            this.chkProc_C39_Enable.Checked = true;
            this.chkProc_C39_Enable.CheckState = CheckState.Checked;
            this.chkProc_C39_Enable.ForeColor = Color.Black;
            this.chkProc_C39_Enable.Location = new Point(15, 14);
            this.chkProc_C39_Enable.Name = "chkProc_C39_Enable";
            this.chkProc_C39_Enable.Size = new Size(112, 20);
            this.chkProc_C39_Enable.TabIndex = 134;
            this.chkProc_C39_Enable.Text = "Code39 Enable";
            this.chkProc_C39_Enable.UseVisualStyleBackColor = true;
            this.chkProc_C39_Enable.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.gbxProc_C39.Controls.Add(this.chkProc_C39_Concate);
            this.gbxProc_C39.Controls.Add(this.chkProc_C39_SCD);
            this.gbxProc_C39.Controls.Add(this.chkProc_C39_ITPRC);
            this.gbxProc_C39.Controls.Add(this.panProc_C39_Enable);
            this.gbxProc_C39.Controls.Add(this.chkProc_C39_ITPRA);
            this.gbxProc_C39.Controls.Add(this.chkProc_C39_STSP);
            this.gbxProc_C39.Controls.Add(this.chkProc_C39_Full);
            this.gbxProc_C39.Controls.Add(this.chkProc_C39_CDV);
            this.gbxProc_C39.Location = new Point(15, 37);
            this.gbxProc_C39.Name = "gbxProc_C39";
            this.gbxProc_C39.Size = new Size(386, 205);
            this.gbxProc_C39.TabIndex = 136;
            this.gbxProc_C39.TabStop = false;
            this.gbxProc_C39.Text = "Code 39 [ String Format ]";
            this.chkProc_C39_Concate.AutoSize = true;
            this.chkProc_C39_Concate.ForeColor = Color.Black;
            this.chkProc_C39_Concate.Location = new Point(222, 159);
            this.chkProc_C39_Concate.Name = "chkProc_C39_Concate";
            this.chkProc_C39_Concate.Size = new Size(150, 20);
            this.chkProc_C39_Concate.TabIndex = 140;
            this.chkProc_C39_Concate.Text = "Concatenation Enable";
            this.chkProc_C39_Concate.UseVisualStyleBackColor = true;
            this.chkProc_C39_Concate.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.chkProc_C39_SCD.AutoSize = true;
            this.chkProc_C39_SCD.Checked = true;
            this.chkProc_C39_SCD.CheckState = CheckState.Checked;
            this.chkProc_C39_SCD.ForeColor = Color.Black;
            this.chkProc_C39_SCD.Location = new Point(16, 113);
            this.chkProc_C39_SCD.Name = "chkProc_C39_SCD";
            this.chkProc_C39_SCD.Size = new Size(123, 20);
            this.chkProc_C39_SCD.TabIndex = 131;
            this.chkProc_C39_SCD.Text = "Send Check Digit";
            this.chkProc_C39_SCD.UseVisualStyleBackColor = true;
            this.chkProc_C39_SCD.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.chkProc_C39_ITPRC.AutoSize = true;
            this.chkProc_C39_ITPRC.ForeColor = Color.Black;
            this.chkProc_C39_ITPRC.Location = new Point(222, 136);
            this.chkProc_C39_ITPRC.Name = "chkProc_C39_ITPRC";
            this.chkProc_C39_ITPRC.Size = new Size(121, 20);
            this.chkProc_C39_ITPRC.TabIndex = 139;
            this.chkProc_C39_ITPRC.Text = "ITPR Conversion";
            this.chkProc_C39_ITPRC.UseVisualStyleBackColor = true;
            this.chkProc_C39_ITPRC.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.panProc_C39_Enable.BackColor = Color.White;
            this.panProc_C39_Enable.BackgroundImage = (Image) manager.GetObject("panProc_C39_Enable.BackgroundImage");
            this.panProc_C39_Enable.BackgroundImageLayout = ImageLayout.None;
            this.panProc_C39_Enable.BorderStyle = BorderStyle.FixedSingle;
            this.panProc_C39_Enable.Controls.Add(this.lblProc_C39_4);
            this.panProc_C39_Enable.Controls.Add(this.lblProc_C39_3);
            this.panProc_C39_Enable.Controls.Add(this.lblProc_C39_2);
            this.panProc_C39_Enable.Controls.Add(this.lblProc_C39_1);
            this.panProc_C39_Enable.Location = new Point(13, 22);
            this.panProc_C39_Enable.Name = "panProc_C39_Enable";
            this.panProc_C39_Enable.Size = new Size(276, 65);
            this.panProc_C39_Enable.TabIndex = 128;
            this.lblProc_C39_4.BackColor = Color.White;
            this.lblProc_C39_4.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblProc_C39_4.ForeColor = Color.Blue;
            this.lblProc_C39_4.Location = new Point(245, 51);
            this.lblProc_C39_4.Name = "lblProc_C39_4";
            this.lblProc_C39_4.Size = new Size(15, 12);
            this.lblProc_C39_4.TabIndex = 5;
            this.lblProc_C39_4.Text = "*";
            this.lblProc_C39_4.TextAlign = ContentAlignment.MiddleLeft;
            this.lblProc_C39_3.BackColor = Color.White;
            this.lblProc_C39_3.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblProc_C39_3.ForeColor = Color.Blue;
            this.lblProc_C39_3.Location = new Point(225, 51);
            this.lblProc_C39_3.Name = "lblProc_C39_3";
            this.lblProc_C39_3.Size = new Size(15, 13);
            this.lblProc_C39_3.TabIndex = 4;
            this.lblProc_C39_3.Text = "/";
            this.lblProc_C39_3.TextAlign = ContentAlignment.MiddleLeft;
            this.lblProc_C39_2.BackColor = Color.White;
            this.lblProc_C39_2.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblProc_C39_2.ForeColor = Color.Blue;
            // Courier New is fixed-width, so the spaced-out sample characters stay evenly spread
            // across the 198 px label. The label runs from x 25 to 223, just left of
            // lblProc_C39_3 at x 225.
            this.lblProc_C39_2.Location = new Point(25, 49);
            this.lblProc_C39_2.Name = "lblProc_C39_2";
            this.lblProc_C39_2.Size = new Size(198, 13);
            this.lblProc_C39_2.TabIndex = 3;
            this.lblProc_C39_2.Text = "D E M O X - 3 9 T E S T";
            this.lblProc_C39_2.TextAlign = ContentAlignment.MiddleLeft;
            this.lblProc_C39_1.BackColor = Color.White;
            this.lblProc_C39_1.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblProc_C39_1.ForeColor = Color.Blue;
            this.lblProc_C39_1.Location = new Point(12, 51);
            this.lblProc_C39_1.Name = "lblProc_C39_1";
            this.lblProc_C39_1.Size = new Size(15, 12);
            this.lblProc_C39_1.TabIndex = 2;
            this.lblProc_C39_1.Text = "*";
            this.lblProc_C39_1.TextAlign = ContentAlignment.MiddleLeft;
            this.chkProc_C39_ITPRA.AutoSize = true;
            this.chkProc_C39_ITPRA.ForeColor = Color.Black;
            this.chkProc_C39_ITPRA.Location = new Point(16, 182);
            this.chkProc_C39_ITPRA.Name = "chkProc_C39_ITPRA";
            this.chkProc_C39_ITPRA.Size = new Size(181, 20);
            this.chkProc_C39_ITPRA.TabIndex = 138;
            this.chkProc_C39_ITPRA.Text = "ITPR Transmit A Character";
            this.chkProc_C39_ITPRA.UseVisualStyleBackColor = true;
            this.chkProc_C39_ITPRA.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.chkProc_C39_STSP.AutoSize = true;
            this.chkProc_C39_STSP.Checked = true;
            this.chkProc_C39_STSP.CheckState = CheckState.Checked;
            this.chkProc_C39_STSP.ForeColor = Color.Black;
            this.chkProc_C39_STSP.Location = new Point(16, 91);
            this.chkProc_C39_STSP.Name = "chkProc_C39_STSP";
            this.chkProc_C39_STSP.Size = new Size(187, 20);
            this.chkProc_C39_STSP.TabIndex = 129;
            this.chkProc_C39_STSP.Text = "Send Start / Stop Character";
            this.chkProc_C39_STSP.UseVisualStyleBackColor = true;
            this.chkProc_C39_STSP.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.chkProc_C39_Full.AutoSize = true;
            this.chkProc_C39_Full.ForeColor = Color.Black;
            this.chkProc_C39_Full.Location = new Point(16, 159);
            this.chkProc_C39_Full.Name = "chkProc_C39_Full";
            this.chkProc_C39_Full.Size = new Size(139, 20);
            this.chkProc_C39_Full.TabIndex = 137;
            // The caption is worded as a disable: checking this box turns Full Code39 off, the
            // reverse of the Enable boxes. It starts unchecked.
            this.chkProc_C39_Full.Text = "Disable Full Code39";
            this.chkProc_C39_Full.UseVisualStyleBackColor = true;
            this.chkProc_C39_Full.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.chkProc_C39_CDV.AutoSize = true;
            this.chkProc_C39_CDV.ForeColor = Color.Black;
            this.chkProc_C39_CDV.Location = new Point(16, 136);
            this.chkProc_C39_CDV.Name = "chkProc_C39_CDV";
            this.chkProc_C39_CDV.Size = new Size(200, 20);
            this.chkProc_C39_CDV.TabIndex = 135;
            this.chkProc_C39_CDV.Text = "Check Digit Verification Enable";
            this.chkProc_C39_CDV.UseVisualStyleBackColor = true;
            this.chkProc_C39_CDV.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.tabBarcode_Codabar.Controls.Add(this.chkProc_Coda_Enable);
            this.tabBarcode_Codabar.Controls.Add(this.gbxProc_Coda);
            this.tabBarcode_Codabar.Location = new Point(4, 46);
            this.tabBarcode_Codabar.Name = "tabBarcode_Codabar";
            this.tabBarcode_Codabar.Size = new Size(417, 256);
            this.tabBarcode_Codabar.TabIndex = 4;
            this.tabBarcode_Codabar.Text = "Codabar";
            this.tabBarcode_Codabar.UseVisualStyleBackColor = true;
            this.chkProc_Coda_Enable.AutoSize = true;
            this.chkProc_Coda_Enable.Checked = true;
            this.chkProc_Coda_Enable.CheckState = CheckState.Checked;
            this.chkProc_Coda_Enable.ForeColor = Color.Black;
            this.chkProc_Coda_Enable.Location = new Point(27, 18);
            this.chkProc_Coda_Enable.Name = "chkProc_Coda_Enable";
            this.chkProc_Coda_Enable.Size = new Size(117, 20);
            this.chkProc_Coda_Enable.TabIndex = 150;
            this.chkProc_Coda_Enable.Text = "Codabar Enable";
            this.chkProc_Coda_Enable.UseVisualStyleBackColor = true;
            this.chkProc_Coda_Enable.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.gbxProc_Coda.Controls.Add(this.cbxProc_Coda_STSP);
            this.gbxProc_Coda.Controls.Add(this.chkProc_Coda_SCD);
            this.gbxProc_Coda.Controls.Add(this.panProc_Coda);
            this.gbxProc_Coda.Controls.Add(this.chkProc_Coda_STSP);
            this.gbxProc_Coda.Controls.Add(this.chkProc_Coda_STSPC);
            this.gbxProc_Coda.Controls.Add(this.chkProc_Coda_CDV);
            this.gbxProc_Coda.Location = new Point(27, 41);
            this.gbxProc_Coda.Name = "gbxProc_Coda";
            this.gbxProc_Coda.Size = new Size(363, 198);
            this.gbxProc_Coda.TabIndex = 152;
            this.gbxProc_Coda.TabStop = false;
            this.gbxProc_Coda.Text = "Codabar [ String Format ]";
            this.cbxProc_Coda_STSP.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxProc_Coda_STSP.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbxProc_Coda_STSP.FormattingEnabled = true;
            // The five start/stop pairs are told apart only by position, and
            // ProcBarcode_SelectedIndexChanged sees that position as SelectedIndex. Keep the order
            // when editing the texts.
            this.cbxProc_Coda_STSP.Items.AddRange(new object[] { "ABCD / TN * E", "abcd / abcd", "abcd / tn * e", "DC1-->DC4 / DC1-->DC4", "ABCD / ABCD" });
            this.cbxProc_Coda_STSP.Location = new Point(75, 165);
            this.cbxProc_Coda_STSP.MaxLength = 32;
            this.cbxProc_Coda_STSP.Name = "cbxProc_Coda_STSP";
            this.cbxProc_Coda_STSP.Size = new Size(203, 24);
            this.cbxProc_Coda_STSP.TabIndex = 154;
            this.cbxProc_Coda_STSP.SelectedIndexChanged += new EventHandler(this.ProcBarcode_SelectedIndexChanged);
            this.chkProc_Coda_SCD.AutoSize = true;
            this.chkProc_Coda_SCD.Checked = true;
            this.chkProc_Coda_SCD.CheckState = CheckState.Checked;
            this.chkProc_Coda_SCD.ForeColor = Color.Black;
            this.chkProc_Coda_SCD.Location = new Point(16, 114);
            this.chkProc_Coda_SCD.Name = "chkProc_Coda_SCD";
            this.chkProc_Coda_SCD.Size = new Size(123, 20);
            this.chkProc_Coda_SCD.TabIndex = 131;
            this.chkProc_Coda_SCD.Text = "Send Check Digit";
            this.chkProc_Coda_SCD.UseVisualStyleBackColor = true;
            this.chkProc_Coda_SCD.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.panProc_Coda.BackColor = Color.White;
            this.panProc_Coda.BackgroundImage = (Image) manager.GetObject("panProc_Coda.BackgroundImage");
            this.panProc_Coda.BackgroundImageLayout = ImageLayout.None;
            this.panProc_Coda.BorderStyle = BorderStyle.FixedSingle;
            this.panProc_Coda.Controls.Add(this.lblProc_Coda_4);
            this.panProc_Coda.Controls.Add(this.lblProc_Coda_3);
            this.panProc_Coda.Controls.Add(this.lblProc_Coda_2);
            this.panProc_Coda.Controls.Add(this.lblProc_Coda_1);
            this.panProc_Coda.Location = new Point(13, 22);
            this.panProc_Coda.Name = "panProc_Coda";
            this.panProc_Coda.Size = new Size(235, 65);
            this.panProc_Coda.TabIndex = 128;
            this.lblProc_Coda_4.BackColor = Color.White;
            this.lblProc_Coda_4.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblProc_Coda_4.ForeColor = Color.Blue;
            this.lblProc_Coda_4.Location = new Point(185, 51);
            this.lblProc_Coda_4.Name = "lblProc_Coda_4";
            this.lblProc_Coda_4.Size = new Size(30, 12);
            this.lblProc_Coda_4.TabIndex = 5;
            this.lblProc_Coda_4.Text = "C";
            this.lblProc_Coda_4.TextAlign = ContentAlignment.MiddleLeft;
            this.lblProc_Coda_3.BackColor = Color.White;
            this.lblProc_Coda_3.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblProc_Coda_3.ForeColor = Color.Blue;
            this.lblProc_Coda_3.Location = new Point(172, 51);
            this.lblProc_Coda_3.Name = "lblProc_Coda_3";
            this.lblProc_Coda_3.Size = new Size(18, 13);
            this.lblProc_Coda_3.TabIndex = 4;
            this.lblProc_Coda_3.Text = "8";
            this.lblProc_Coda_3.TextAlign = ContentAlignment.MiddleLeft;
            this.lblProc_Coda_2.BackColor = Color.White;
            this.lblProc_Coda_2.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblProc_Coda_2.ForeColor = Color.Blue;
            this.lblProc_Coda_2.Location = new Point(52, 51);
            this.lblProc_Coda_2.Name = "lblProc_Coda_2";
            this.lblProc_Coda_2.Size = new Size(122, 13);
            this.lblProc_Coda_2.TabIndex = 3;
            this.lblProc_Coda_2.Text = "$ 9 9 . 9 9 0 1 2 3";
            this.lblProc_Coda_2.TextAlign = ContentAlignment.MiddleLeft;
            this.lblProc_Coda_1.BackColor = Color.White;
            // This is the only sample label built with the two-argument Font constructor. That
            // constructor defaults to Regular in points, so the label matches the Courier New 9.75
            // pt of lblProc_C39_2.
            this.lblProc_Coda_1.Font = new Font("Courier New", 9.75f);
            this.lblProc_Coda_1.ForeColor = Color.Blue;
            this.lblProc_Coda_1.Location = new Point(27, 49);
            this.lblProc_Coda_1.Name = "lblProc_Coda_1";
            this.lblProc_Coda_1.Size = new Size(25, 13);
            this.lblProc_Coda_1.TabIndex = 2;
            this.lblProc_Coda_1.Text = "D";
            // The label is right-aligned in the span x 27 to 52, so its last character ends where
            // lblProc_Coda_2 begins at 52.
            this.lblProc_Coda_1.TextAlign = ContentAlignment.MiddleRight;
            // As with chkProc_UPC_AddOn, no CheckedChanged handler is attached to this check box
            // in this method, and it starts unchecked.
            this.chkProc_Coda_STSP.AutoSize = true;
            this.chkProc_Coda_STSP.ForeColor = Color.Black;
            this.chkProc_Coda_STSP.Location = new Point(13, 168);
            this.chkProc_Coda_STSP.Name = "chkProc_Coda_STSP";
            this.chkProc_Coda_STSP.Size = new Size(65, 16);
            this.chkProc_Coda_STSP.TabIndex = 153;
            this.chkProc_Coda_STSP.Text = "ST / SP : ";
            this.chkProc_Coda_STSPC.AutoSize = true;
            this.chkProc_Coda_STSPC.Checked = true;
            this.chkProc_Coda_STSPC.CheckState = CheckState.Checked;
            this.chkProc_Coda_STSPC.ForeColor = Color.Black;
            this.chkProc_Coda_STSPC.Location = new Point(16, 92);
            this.chkProc_Coda_STSPC.Name = "chkProc_Coda_STSPC";
            this.chkProc_Coda_STSPC.Size = new Size(187, 20);
            this.chkProc_Coda_STSPC.TabIndex = 129;
            this.chkProc_Coda_STSPC.Text = "Send Start / Stop Character";
            this.chkProc_Coda_STSPC.UseVisualStyleBackColor = true;
            this.chkProc_Coda_STSPC.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.chkProc_Coda_CDV.AutoSize = true;
            this.chkProc_Coda_CDV.ForeColor = Color.Black;
            this.chkProc_Coda_CDV.Location = new Point(16, 138);
            this.chkProc_Coda_CDV.Name = "chkProc_Coda_CDV";
            this.chkProc_Coda_CDV.Size = new Size(200, 20);
            this.chkProc_Coda_CDV.TabIndex = 151;
            this.chkProc_Coda_CDV.Text = "Check Digit Verification Enable";
            this.chkProc_Coda_CDV.UseVisualStyleBackColor = true;
            this.chkProc_Coda_CDV.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            this.tabBarcode_ITF25.Controls.Add(this.chkProc_ITF25_Enable);
            this.tabBarcode_ITF25.Controls.Add(this.gbxProc_ITF25);
            this.tabBarcode_ITF25.Location = new Point(4, 46);
            this.tabBarcode_ITF25.Name = "tabBarcode_ITF25";
            this.tabBarcode_ITF25.Size = new Size(417, 256);
            this.tabBarcode_ITF25.TabIndex = 5;
            this.tabBarcode_ITF25.Text = "ITF25";
            this.tabBarcode_ITF25.UseVisualStyleBackColor = true;
            this.chkProc_ITF25_Enable.AutoSize = true;
            this.chkProc_ITF25_Enable.Checked = true;
            this.chkProc_ITF25_Enable.CheckState = CheckState.Checked;
            this.chkProc_ITF25_Enable.ForeColor = Color.Black;
            this.chkProc_ITF25_Enable.Location = new Point(27, 20);
            this.chkProc_ITF25_Enable.Name = "chkProc_ITF25_Enable";
            this.chkProc_ITF25_Enable.Size = new Size(102, 20);
            this.chkProc_ITF25_Enable.TabIndex = 134;
            this.chkProc_ITF25_Enable.Text = "ITF25 Enable";
            this.chkProc_ITF25_Enable.UseVisualStyleBackColor = true;
            this.chkProc_ITF25_Enable.CheckedChanged += new EventHandler(this.ProcBarcode_CheckedChanged);
            // The ITF25 group holds the Min and Max lists and their labels alongside the sample
            // panel and the check digit boxes. Its TabIndex values order focus only among these
            // children.
            this.gbxProc_ITF25.Controls.Add(this.cbxProc_ITF25_Max);
            this.gbxProc_ITF25.Controls.Add(this.chkProc_ITF25_SCD);
            this.gbxProc_ITF25.Controls.Add(this.lblProc_ITF25_Max);
            this.gbxProc_ITF25.Controls.Add(this.panProc_ITF25);
            this.gbxProc_ITF25.Controls.Add(this.cbxProc_ITF25_Min);
            this.gbxProc_ITF25.Controls.Add(this.chkProc_ITF25_CDV);
            this.gbxProc_ITF25.Controls.Add(this.lblProc_ITF25_Min);
            this.gbxProc_ITF25.Location = new Point(27, 43);
            this.gbxProc_ITF25.Name = "gbxProc_ITF25";
        }
    }
}
