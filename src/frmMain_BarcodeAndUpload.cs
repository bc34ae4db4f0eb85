/*
 * Shows a device's barcode-symbology settings in checkboxes and combo boxes, sends every edit back
 * to the device, and uploads stored form records into a list view that can be saved as a delimited
 * text file. GetBarcodeInfo copies the shared BarcodeInfo object into the controls. The change
 * handlers write control state back into that same object and call SetBarcodeInfo, except while
 * IsChangeValue is true. Reading settings and form lists is passed to bgwDevInfo with argument 2
 * or 3. Uploads start with m_TaskGen.GetPDX, and its callbacks PDXDataArrived and
 * DataRecvCompleted switch to the UI thread, build rows from fields and restore the controls when
 * receiving ends.
 */
using System;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WinTaskGen_Advenced_v5._4.Properties;

namespace WinTaskGen_Advenced_v5._4
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		#region Read Barcode Information

		/// <summary>
		/// Copies BarcodeInfo into the controls. WinForms raises CheckedChanged and
		/// SelectedIndexChanged when an assignment changes a value, so any handler attached to
		/// these controls runs during this method.
		/// </summary>
		private void GetBarcodeInfo() {
		    int i = 0;

            #region EAN-8

            chkEAN8_Enable.Checked = BarcodeInfo.EAN.ReadEAN8Enable;
            chkSendEAN8CheckDigit.Checked = BarcodeInfo.EAN.SendEAN8CheckDigit;

            #endregion

            #region EAN-13

            chkEAN13Enable.Checked = BarcodeInfo.EAN.ReadEAN13Enable;
            chkSendEAN13CheckDigit.Checked = BarcodeInfo.EAN.SendEAN13CheckDigit;

            #endregion

            #region EAN AddOn

            // Add-on settings are packed into one combo index: bit 0 means the 2-digit add-on and
            // bit 1 the 5-digit add-on. So 0 is none, 1 is 2-digit, 2 is 5-digit and 3 is both.
            // barcodeBox_SelectedIndexChanged decodes the index the same way with i % 2 and i < 2.
            i = 0;
            if(BarcodeInfo.EAN.ReadEANwith2DigitAddOn) {
                i = i + 1;
            }
            if (BarcodeInfo.EAN.ReadEANwith5DigitAddOn) {
                i = i + 2;
            }
            cbxEAN_AddOn.SelectedIndex = i;

            #endregion

            #region UPC-A

            chkUPCA_Enable.Checked = BarcodeInfo.UPC.ReadUPCAEnable;
            chkSendUPCALeading0.Checked = BarcodeInfo.UPC.SendUPCALeading0;
            chkSendUPCACheckDigit.Checked = BarcodeInfo.UPC.SendUPCACheckDigit;

            #endregion

            #region UPC-E

            chkUPCE_Enable.Checked = BarcodeInfo.UPC.ReadUPCEEnable;
            chkSendUPCELeading0.Checked = BarcodeInfo.UPC.SendUPCELeading0;
            chkSendUPCECheckDigit.Checked = BarcodeInfo.UPC.SendUPCECheckDigit;

            #endregion

            #region UPC AddOn

            i = 0;
            if (BarcodeInfo.UPC.ReadUPCwith2DigitAddOn) {
                i = i + 1;
            }
            if (BarcodeInfo.UPC.ReadUPCwith5DigitAddOn) {
                i = i + 2;
            }
            cbxUPC_AddOn.SelectedIndex = i;

            #endregion

            #region UE Conversion

            chkUE_E2AEnable.Checked = BarcodeInfo.UE.UPCEtoUPCAEnable;
            chkUE_ISBN.Checked = BarcodeInfo.UE.ISBN_ISSNConversion;
            chkUE_IATA.Checked = BarcodeInfo.UE.IATACodeEnable;

            #endregion

            #region Code 39

            chkC39_Enable.Checked = BarcodeInfo.CODE39.ReadCode39Enable;
            chkC39_SendStartStopChar.Checked = BarcodeInfo.CODE39.SendStartStopChar;
            chkC39_SendCheckDigit.Checked = BarcodeInfo.CODE39.SendCheckDigit;
            chkC39_CDVEnable.Checked = BarcodeInfo.CODE39.CheckDigitVerificationEnable;
            chkC39_DisableFullCode39.Checked = BarcodeInfo.CODE39.DisableFullCode39;
            chkC39_ITPR_TAC.Checked = BarcodeInfo.CODE39.ITPR_TransmitAChar;
            chkC39_ITPRConversion.Checked = BarcodeInfo.CODE39.ITPRConversion;
            chkC39_ConcatenationEnable.Checked = BarcodeInfo.CODE39.ConcatenationEnable;

            #endregion

            #region Codabar

            chkCoda_Enable.Checked = BarcodeInfo.CODABAR.ReadCodabarEnable;
            chkCoda_SendStartStopChar.Checked = BarcodeInfo.CODABAR.SendStartStopChar;
            chkCoda_SendCheckDigit.Checked = BarcodeInfo.CODABAR.SendCheckDigit;
            chkCoda_CDVEnable.Checked = BarcodeInfo.CODABAR.CheckDigitVerificationEnable;

            // STSP values 6 through 10 map to combo indexes 0 through 4, so 8 selects index 2. Any
            // value outside that range selects index 0, which barcodeBox_SelectedIndexChanged
            // turns back into 6.
            i = 0;
            if (BarcodeInfo.CODABAR.STSP >= 6 && BarcodeInfo.CODABAR.STSP <= 10) {
                i = BarcodeInfo.CODABAR.STSP - 6;
                cbxCodabar_STSP.SelectedIndex = i;
            } else {
                cbxCodabar_STSP.SelectedIndex = 0;
            }

            #endregion

            #region ITF 2 of 5

            chkITF25_Enable.Checked = BarcodeInfo.ITF25.ReadITF2Of5Enable;
            chkITF25_SendCheckDigit.Checked = BarcodeInfo.ITF25.SendCheckDigit;
            chkITF25_CDV.Checked = BarcodeInfo.ITF25.CheckDigitVerificationEnable;
            // The ITF length limits are shown as combo text, not as an index.
            // barcodeBox_SelectedIndexChanged reads them back with Byte.Parse on that text.
            cbxITF25_Min.Text = BarcodeInfo.ITF25.ITF25Min.ToString();
            cbxITF25_Max.Text = BarcodeInfo.ITF25.ITF25Max.ToString();

            #endregion

            #region Code 93

            chkCode93_Enable.Checked = BarcodeInfo.CODE93.ReadCode93Enable;
            chkSendStartStopChar.Checked = BarcodeInfo.CODE93.SendStartStopChar;
            chkCode93_SendCheckDigit.Checked = BarcodeInfo.CODE93.SendCheckDigit;
            chkCode93_CDVEnable.Checked = BarcodeInfo.CODE93.CheckDigitVerificationEnable;
            chkCode93_Full.Checked = BarcodeInfo.CODE93.DisableFullCode93;

            #endregion

            #region Code 128

            chkCode128_Enable.Checked = BarcodeInfo.CODE128.ReadCode128Enable;
            chkCode128_SendCheckDigit.Checked = BarcodeInfo.CODE128.SendCheckDigit;
            chkCode128_FNC2.Checked = BarcodeInfo.CODE128.FNC2Enable;
            chkCode128_CDVEnable.Checked = BarcodeInfo.CODE128.CheckDigitEnable;

            #endregion

            #region Chinese-Post 25

            chkCPC25_Enable.Checked = BarcodeInfo.CPC25.ReadCPC2of5Enable;
            chkCPC25_SendCheckDigit.Checked = BarcodeInfo.CPC25.SendCheckDigit;
            chkCPC25_CDVnable.Checked = BarcodeInfo.CPC25.CheckDigitVerificationEnable;
            cbxCPC25_Min.Text = BarcodeInfo.CPC25.CPC25Min.ToString();
            cbxCPC25_Max.Text = BarcodeInfo.CPC25.CPC25Max.ToString();
            #endregion
		}

		/// <summary>
		/// Sends the whole BarcodeInfo object, not just the field that changed, and treats any
		/// nonzero return as failure. CommWaitting brackets the call. Thread.Sleep then blocks the
		/// UI thread for 150 ms before focus moves to lblComport.
		/// </summary>
		private void SetBarcodeInfo(){
			CommWaitting(true);
			if (m_TaskGen.SetBarcodeInfo(BarcodeInfo) != 0) {
				MessageBox.Show("Set Barcode Information failed !!", "System Message",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			CommWaitting(false);
			Thread.Sleep(150);
			lblComport.Focus();
		}
		#endregion

		#region Get or Set Pre/Postamble

		/// <summary>
		/// Clears both text boxes and repaints the list and panel before the blocking device call,
		/// so old strings are not left on screen while it runs. Returns true only when
		/// GetPrePostamble returns 0. The text boxes are filled only in that case and stay empty on
		/// failure.
		/// </summary>
		private bool GetPrePostambleInfo() {
			bool Result = false;
			string Preamble = "";
            string Postamble = "";

			CommWaitting(true);
			txtPreamble.Text = "";
			txtPostamble.Text = "";
			lvwBarcode.Refresh();
			panPrePostamble.Refresh();
			if (m_TaskGen.GetPrePostamble(ref Preamble, ref Postamble) == 0) {
				txtPreamble.Text = Preamble;
				txtPostamble.Text = Postamble;
				Result = true;
			} else {
				MessageBox.Show("Get Pre/Postamble string fail !!", "System Message",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			CommWaitting(false);
			return Result;
		}
		#endregion

		#region Get and Set each Barcode Parameter

        /// <summary>
        /// Brings the barcode panel forward but disables it, then hands the read to bgwDevInfo with
        /// argument 2. RunWorkerAsync throws InvalidOperationException if the worker is already
        /// busy.
        /// </summary>
        private void btnGetBarcodeSettings_Click(object sender, EventArgs e) {
			CommWaitting(true);
		    panBarcode.BringToFront();
		    panBarcode.Enabled = false;
			Refresh ();
			bgwDevInfo.RunWorkerAsync (2);
		}

		/// <summary>
		/// Hides all ten settings panels, then shows the one whose index matches the list view row
		/// order. An index above 9 leaves every panel hidden.
		/// </summary>
		private void SetBarcodePanelVisible(byte nSelect){
			panEAN.Visible = false;
			panUPC.Visible = false;
			panUE.Visible = false;
			panCode39.Visible = false;
			panCodabar.Visible = false;
			panITF25.Visible = false;
			panCode93.Visible = false;
			panCode128.Visible = false;
			panCPC25.Visible = false;
			panPrePostamble.Visible = false;
			switch (nSelect) {
				case 0:
					panEAN.Visible = true;
					break;
				case 1:
					panUPC.Visible = true;
					break;
				case 2:
					panUE.Visible = true;
					break;
				case 3:
					panCode39.Visible = true;
					break;
				case 4:
					panCodabar.Visible = true;
					break;
				case 5:
					panITF25.Visible = true;
					break;
				case 6:
					panCode93.Visible = true;
					break;
				case 7:
					panCode128.Visible = true;
					break;
				case 8:
					panCPC25.Visible = true;
					break;
				case 9:
					// The pre/postamble button stays disabled during the device read and is
					// enabled only if GetPrePostambleInfo succeeds.
					btnPrePostamble.Enabled = false;
					panPrePostamble.Visible = true;
					btnPrePostamble.Enabled = GetPrePostambleInfo();
					break;
			}
		}

		/// <summary>
		/// Keeps m_Bar as the index of the highlighted row, with a negative value meaning none yet.
		/// The event also fires when the selection is cleared, so an empty SelectedItems returns
		/// early and the old highlight stays.
		/// </summary>
		private void lvwBarcode_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lvwBarcode.Items.Count <= 0) {
				return;
			}
			if (lvwBarcode.SelectedItems.Count <= 0) {
				return;
			}
			// Resets the previous row's colours before recolouring the new one, so only one row is
			// painted as selected at a time.
			if (m_Bar >= 0) {
				lvwBarcode.Items[m_Bar].BackColor = Color.White;
				lvwBarcode.Items[m_Bar].ForeColor = Color.Black;
			}
			m_Bar = lvwBarcode.SelectedItems[0].Index;
			// The row index is cast to byte and passed on as the panel number, so list rows 0 to 9
			// line up with the cases in SetBarcodePanelVisible.
			SetBarcodePanelVisible((byte)m_Bar);
			lvwBarcode.Items[m_Bar].BackColor = Color.RoyalBlue;
			lvwBarcode.Items[m_Bar].ForeColor = Color.White;
		}

		/// <summary>
		/// Chooses the setting by the sender's Name, so renaming a checkbox in the designer
		/// silently breaks its case. Enable boxes also enable their group box, and send-character
		/// boxes enable the matching sample labels.
		/// </summary>
		private void barcode_CheckedChanged(object sender, EventArgs e) {
			CheckBox me = (CheckBox)sender;
			switch (me.Name.ToString()) {
				case "chkEAN8_Enable":
					gbxEAN8.Enabled = me.Checked;
					BarcodeInfo.EAN.ReadEAN8Enable = me.Checked;
					break;
				case "chkSendEAN8CheckDigit":
					lblEAN8_3.Enabled = me.Checked;
					BarcodeInfo.EAN.SendEAN8CheckDigit = me.Checked;
					break;
				case "chkEAN13Enable":
					gbxEAN13.Enabled = me.Checked;
					BarcodeInfo.EAN.ReadEAN13Enable = me.Checked;
					break;
				case "chkSendEAN13CheckDigit":
					lblEAN13_3.Enabled = me.Checked;
					BarcodeInfo.EAN.SendEAN13CheckDigit = me.Checked;
					break;
				case "chkUPCA_Enable":
					gbxUPCA.Enabled = me.Checked;
					BarcodeInfo.UPC.ReadUPCAEnable = me.Checked;
					break;
				case "chkSendUPCALeading0":
					lblUPCA_0.Enabled = me.Checked;
					BarcodeInfo.UPC.SendUPCALeading0 = me.Checked;
					break;
				case "chkSendUPCACheckDigit":
					lblUPCA_3.Enabled = me.Checked;
					BarcodeInfo.UPC.SendUPCACheckDigit = me.Checked;
					break;
				case "chkUPCE_Enable":
					gbxUPCE.Enabled = me.Checked;
					BarcodeInfo.UPC.ReadUPCEEnable = me.Checked;
					break;
				case "chkSendUPCELeading0":
					lblUPCE_0.Enabled = me.Checked;
					BarcodeInfo.UPC.SendUPCELeading0 = me.Checked;
					break;
				case "chkSendUPCECheckDigit":
					lblUPCE_2.Enabled = me.Checked;
					BarcodeInfo.UPC.SendUPCECheckDigit = me.Checked;
					break;
				case "chkUE_E2AEnable":
					BarcodeInfo.UE.UPCEtoUPCAEnable = me.Checked;
					break;
				case "chkUE_ISBN":
					BarcodeInfo.UE.ISBN_ISSNConversion = me.Checked;
					break;
				case "chkUE_IATA":
					BarcodeInfo.UE.IATACodeEnable = me.Checked;
					break;
				case "chkC39_Enable":
					gbxC39.Enabled = me.Checked;
					BarcodeInfo.CODE39.ReadCode39Enable = me.Checked;
					break;
				case "chkC39_SendStartStopChar":
					lblC39_1.Enabled = me.Checked;
					lblC39_4.Enabled = me.Checked;
					BarcodeInfo.CODE39.SendStartStopChar = me.Checked;
					break;
				case "chkC39_SendCheckDigit":
					lblC39_3.Enabled = me.Checked;
					BarcodeInfo.CODE39.SendCheckDigit = me.Checked;
					break;
				case "chkC39_CDVEnable":
					BarcodeInfo.CODE39.CheckDigitVerificationEnable = me.Checked;
					break;
				case "chkC39_DisableFullCode39":
					BarcodeInfo.CODE39.DisableFullCode39 = me.Checked;
					break;
				case "chkC39_ITPR_TAC":
					BarcodeInfo.CODE39.ITPR_TransmitAChar = me.Checked;
					break;
				case "chkC39_ITPRConversion":
					BarcodeInfo.CODE39.ITPRConversion = me.Checked;
					break;
				case "chkC39_ConcatenationEnable":
					BarcodeInfo.CODE39.ConcatenationEnable = me.Checked;
					break;
				case "chkCoda_Enable":
					gbxCoda.Enabled = me.Checked;
					BarcodeInfo.CODABAR.ReadCodabarEnable = me.Checked;
					break;
				case "chkCoda_SendStartStopChar":
					lblCodabar_1.Enabled = me.Checked;
					lblCodabar_4.Enabled = me.Checked;
					BarcodeInfo.CODABAR.SendStartStopChar = me.Checked;
					break;
				case "chkCoda_SendCheckDigit":
					lblCodabar_3.Enabled = me.Checked;
					BarcodeInfo.CODABAR.SendCheckDigit = me.Checked;
					break;
				case "chkCoda_CDVEnable":
					BarcodeInfo.CODABAR.CheckDigitVerificationEnable = me.Checked;
					break;
				case "chkITF25_Enable":
					gbxITF25.Enabled = me.Checked;
					BarcodeInfo.ITF25.ReadITF2Of5Enable = me.Checked;
					break;
				case "chkITF25_SendCheckDigit":
					lblITF25_2.Enabled = me.Checked;
					BarcodeInfo.ITF25.SendCheckDigit = me.Checked;
					break;
				case "chkITF25_CDV":
					BarcodeInfo.ITF25.CheckDigitVerificationEnable = me.Checked;
					break;
				case "chkCode93_Enable":
					gbxCode93.Enabled = me.Checked;
					BarcodeInfo.CODE93.ReadCode93Enable = me.Checked;
					break;
				case "chkSendStartStopChar":
					lblCode93_1.Enabled = me.Checked;
					lblCode93_4.Enabled = me.Checked;
					BarcodeInfo.CODE93.SendStartStopChar = me.Checked;
					break;
				case "chkCode93_SendCheckDigit":
					lblCode93_3.Enabled = me.Checked;
					BarcodeInfo.CODE93.SendCheckDigit = me.Checked;
					break;
				case "chkCode93_CDVEnable":
					BarcodeInfo.CODE93.CheckDigitVerificationEnable = me.Checked;
					break;
				case "chkCode93_Full":
					BarcodeInfo.CODE93.DisableFullCode93 = me.Checked;
					break;
				case "chkCode128_Enable":
					gbxCode128.Enabled = me.Checked;
					BarcodeInfo.CODE128.ReadCode128Enable = me.Checked;
					break;
				case "chkCode128_SendCheckDigit":
					lblCode128_2.Enabled = me.Checked;
					BarcodeInfo.CODE128.SendCheckDigit = me.Checked;
					break;
				case "chkCode128_FNC2":
					BarcodeInfo.CODE128.FNC2Enable = me.Checked;
					break;
				case "chkCode128_CDVEnable":
					BarcodeInfo.CODE128.CheckDigitEnable = me.Checked;
					break;
				case "chkCPC25_Enable":
					gbxCPC25.Enabled = me.Checked;
					BarcodeInfo.CPC25.ReadCPC2of5Enable = me.Checked;
					break;
				case "chkCPC25_SendCheckDigit":
					lblCPC25_2.Enabled = me.Checked;
					BarcodeInfo.CPC25.SendCheckDigit = me.Checked;
					break;
				case "chkCPC25_CDVnable":
					BarcodeInfo.CPC25.CheckDigitVerificationEnable = me.Checked;
					break;
			}
			// Each single change sends the full settings object right away. The send is skipped
			// while IsChangeValue is true, and it still happens when the name matched no case.
			if (!IsChangeValue) {
				SetBarcodeInfo();
			}
		}

		/// <summary>
		/// img is indexed by the add-on code, where indexes 2 and 3 both show the 5-digit image and
		/// 1 shows the 2-digit image. b2 reverses the STSP mapping used in GetBarcodeInfo, so index
		/// 2 maps to 8.
		/// </summary>
		private void barcodeBox_SelectedIndexChanged(object sender, EventArgs e) {
			ComboBox me = (ComboBox)sender;
			int i = me.SelectedIndex;
		    Image[] img = { null, Resources.EAN2, Resources.EAN5, Resources.EAN5 };
		    byte[] b2 = { 6, 7, 8, 9, 10 };

			switch (me.Name.ToString()){
				case "cbxEAN_AddOn":
					// The add-on index is decoded bit by bit: an odd index turns on the 2-digit
					// add-on and an index of 2 or more turns on the 5-digit add-on. Index 3
					// therefore turns on both.
					BarcodeInfo.EAN.ReadEANwith2DigitAddOn = (i % 2 == 0 ? false : true);
					BarcodeInfo.EAN.ReadEANwith5DigitAddOn = (i < 2 ? false : true);
					pcxEAN8_25.BackgroundImage = img[i];
					pcxEAN13_25.BackgroundImage = img[i];
					break;
				case "cbxUPC_AddOn":
					BarcodeInfo.UPC.ReadUPCwith2DigitAddOn = (i % 2 == 0 ? false : true);
					BarcodeInfo.UPC.ReadUPCwith5DigitAddOn = (i < 2 ? false : true);
					pcxUPCA_25.BackgroundImage = img[i];
					pcxUPCE_25.BackgroundImage = img[i];
				    break;
				case "cbxCodabar_STSP":
					BarcodeInfo.CODABAR.STSP = b2[i];
					break;
				case "cbxITF25_Min":
					// Byte.Parse throws FormatException on non-numeric text and OverflowException
					// above 255. The values come from the combo text, not from SelectedIndex.
					BarcodeInfo.ITF25.ITF25Min = Byte.Parse(me.Text);
					break;
				case "cbxITF25_Max":
					BarcodeInfo.ITF25.ITF25Max = Byte.Parse(me.Text);
					break;
				case "cbxCPC25_Min":
					BarcodeInfo.CPC25.CPC25Min = Byte.Parse(me.Text);
					break;
				case "cbxCPC25_Max":
					BarcodeInfo.CPC25.CPC25Max = Byte.Parse(me.Text);
					break;
			}
			if (!IsChangeValue) {
				SetBarcodeInfo();
			}
		}


		/// <summary>
		/// Trims both strings before sending, so leading and trailing spaces the user typed are
		/// never sent. Any nonzero return is reported as failure.
		/// </summary>
		private void btnPrePostamble_Click(object sender, EventArgs e) {
			CommWaitting(true);
			if (m_TaskGen.SetPrePostamble(txtPreamble.Text.Trim(), txtPostamble.Text.Trim()) != 0) {
				MessageBox.Show("Set Pre/Postamble fail !!", "System Message", 
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			CommWaitting(false);
		}
		#endregion

		#region Read bar code, store in PC

        /// <summary>
        /// Empties the upload list, the parallel m_Record and m_Field lists and the form-name
        /// combo, then hands the read to bgwDevInfo with argument 3 while the upload panel is
        /// disabled.
        /// </summary>
        private void btnGetData_Click(object sender, EventArgs e) {
			CommWaitting(true);
            panUpload.BringToFront();
            panUpload.Enabled = false;
			lvwUpload.Items.Clear();
			m_Record.Clear();
			m_Field.Clear();
			cbxFormName.Items.Clear();
			Refresh ();
			bgwDevInfo.RunWorkerAsync (3);
		}

		/// <summary>
		/// m_Record and m_Field are indexed in step with cbxFormName's items. Upload and Delete are
		/// enabled only when the selected form has records. Save stays disabled until a new upload
		/// finishes.
		/// </summary>
		private void cbxFormName_SelectedIndexChanged(object sender, EventArgs e) {
			txtUpload_Records.Text = m_Record[cbxFormName.SelectedIndex].ToString();
			txtUpload_Fields.Text = m_Field[cbxFormName.SelectedIndex].ToString();
			btnUploadData_Save.Enabled = false;
			btnUploadData.Enabled = (m_Record[cbxFormName.SelectedIndex] > 0 ? true : false);
			btnDeleteData.Enabled = (m_Record[cbxFormName.SelectedIndex] > 0 ? true : false);
			// Rebuilds the columns as one Index column plus one per field, so 3 fields give Index,
			// Field_1, Field_2 and Field_3. With 0 fields the previous columns are kept.
			if (int.Parse(txtUpload_Fields.Text) > 0) {
				lvwUpload.Columns.Clear();
				lvwUpload.Columns.Add("Index", 60);
				for (int i = 0; i < int.Parse(txtUpload_Fields.Text); i++) {
					lvwUpload.Columns.Add("Field_" + (i + 1).ToString(), 200, HorizontalAlignment.Left);
				}
			}
		}


		/// <summary>
		/// Does nothing when there are no ports or while IsChangeValue is true. Otherwise it
		/// applies the port change and then stores the nine selected indexes through
		/// TaskDBS.UpdateComm. Their order in buff is port, baud rate, parity, data bits, stop
		/// bits, then the two field delimiters and the two record delimiters.
		/// </summary>
		private void cbxField_Delimiter_SelectedIndexChanged(object sender, EventArgs e) {
			if (cbxComport.Items.Count <= 0) {
				return;
			}
			if (IsChangeValue) {
				return;
			}
			ComportParaChanged();

			TaskDBS db = new TaskDBS();
			int[] buff = { cbxComport.SelectedIndex,
							cbxBaudrate.SelectedIndex,
							cbxParity.SelectedIndex, 
							cbxDataBits.SelectedIndex, 
							cbxStopBits.SelectedIndex,
							cbxField_Delimiter_1.SelectedIndex, 
							cbxField_Delimiter_2.SelectedIndex , 
							cbxRecord_Delimiter_1.SelectedIndex, 
							cbxRecord_Delimiter_2.SelectedIndex};
			db.UpdateComm(m_DevFile, buff);
			db.Dispose();
			db = null;
		}

		/// <summary>
		/// Sets the progress maximum to records times fields, because PDXDataArrived advances it
		/// once per field, so 10 records of 3 fields give 30. A -1 from GetPDX ends the waiting
		/// state here. Otherwise that state stays until DataRecvCompleted runs.
		/// </summary>
		private void btnUploadData_Click(object sender, EventArgs e) {
			CommWaitting(true);
			strTemplete = "";
			txtRecvCnt.Text = "0";
			lvwUpload.Items.Clear();
			tsbMain.Value = 0;
			tsbMain.Maximum = int.Parse(txtUpload_Records.Text) * int.Parse(txtUpload_Fields.Text);
			if (m_TaskGen.GetPDX(cbxFormName.SelectedIndex) == -1) {
				CommWaitting(false);
				MessageBox.Show("Port open fail !!","System Message", 
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Only asks m_TaskGen to stop receiving and changes no controls itself.
		/// </summary>
		private void btnStopRecv_Click(object sender, EventArgs e) {
			m_TaskGen.StopReceivePDX();
		}

    	/// <summary>
    	/// Builds each terminator from two combos. Index 0 adds nothing, and index n adds the
    	/// character whose code is n - 1. For example, record combos at 14 and 11 give a carriage
    	/// return followed by a line feed.
    	/// </summary>
    	private void btnUploadData_Save_Click(object sender, EventArgs e) {
			SaveFileDialog sfd = new SaveFileDialog();
		    // Starts at row 1 when the header box is unchecked, so item 0 is never written.
		    int LineFrom = (chkFileHeader.Checked ? 0 : 1);
		    string Field_Terminater = "";
		    string Record_Terminater = "";
			ComboBox []cbx = new ComboBox[4];
			cbx[0] = cbxField_Delimiter_1;
			cbx[1] = cbxField_Delimiter_2;
			cbx[2] = cbxRecord_Delimiter_1;
			cbx[3] = cbxRecord_Delimiter_2;
			for (int j = 0; j < 4; j++) {
				int i = cbx[j].SelectedIndex;
				if (i == 0) {
					if (j >= 2) {
						Record_Terminater += "";
					} else {
						Field_Terminater += "";
					}
				} else {
					if (j >= 2) {
						Record_Terminater += Convert.ToChar(cbx[j].SelectedIndex - 1);
					} else {
						Field_Terminater += Convert.ToChar(cbx[j].SelectedIndex - 1);
					}
				}
			}

			sfd.FileName = "BarcodeData.txt";
			sfd.Filter = "TEXT File(*.txt)|*.txt";
			if (sfd.ShowDialog() != DialogResult.Cancel) {
				System.IO.StreamWriter sw;
				// Encoding.Default is the system ANSI code page on .NET Framework. The false
				// argument overwrites any existing file instead of appending.
				sw = new System.IO.StreamWriter(sfd.FileName, false, Encoding.Default);
				for (int i = LineFrom; i < lvwUpload.Items.Count; i++) {
					if (i == 0) {
						if (chkFileHeader.Checked) {
							// The header row keeps its text in sub-item 1, next to the "H" index,
							// and is followed only by the record terminator.
							sw.Write(lvwUpload.Items[i].SubItems[1].Text + Record_Terminater);
						}
					} else {
						string Temp = "";
						// Starts at column 1 to skip the Index column. The field terminator goes
						// between values but not after the last one, and the record terminator
						// then ends the line.
						for (int j = 1; j < lvwUpload.Columns.Count; j++) {
							Temp = Temp + lvwUpload.Items[i].SubItems[j].Text + 
								(j != (lvwUpload.Columns.Count - 1) ? Field_Terminater : "");
						}
						sw.Write(Temp + Record_Terminater);
					}
				}
				sw.Close();
				sw = null;
				MessageBox.Show("Save file " + sfd.FileName + "  completed !!", "System Message",
					MessageBoxButtons.OK, MessageBoxIcon.None);
			}
			sfd.Dispose();
			sfd = null;
		}
		#endregion

        private delegate void InvokeFreeTaskProgress(int Max, int Value, bool End, int result);
        private delegate void InvokeProceTaskProgress(int Max, int Value, bool End, bool Result, string Msg);

        private delegate void InvokePDXDataArrived(string PDX, bool Header);
        /// <summary>
        /// Callback entry point that forwards to PDXDataArrived, which moves the work onto the UI
        /// thread.
        /// </summary>
        private void OnPDXDataArrived(string PDX, bool Header) {
            PDXDataArrived(PDX,Header);
        }

        /// <summary>
        /// Invoke runs the same method again on the UI thread and waits for it to finish, so the
        /// else branch always runs on the UI thread. Each non-header call carries one field. Fields
        /// are buffered in strTemplete, separated by "\r", until a whole record has arrived.
        /// </summary>
        private void PDXDataArrived(string PDX, bool Header) {
            if (InvokeRequired) {
                Invoke(new InvokePDXDataArrived(PDXDataArrived), new object[] { PDX, Header });
            } else {
                int i = int.Parse(txtUpload_Fields.Text);
                int j = 0;

                if (!btnStopRecv.Visible) {
                    btnStopRecv.Visible = true;
                }
                // A header string becomes its own row with index "H" and does not advance the
                // progress count.
                if (Header) {
                    ListViewItem itm = lvwUpload.Items.Add("H");
                    itm.SubItems.Add(PDX);
                } else {
                    // Progress stops at Maximum, so setting Value never throws
                    // ArgumentOutOfRangeException.
                    if ((tsbMain.Value + 1) <= tsbMain.Maximum) {
                        tsbMain.Value += 1;
                    }
                    strTemplete = strTemplete + PDX + "\r";

                    // A record is complete when the progress value is a multiple of the field
                    // count. With 3 fields, calls 1 and 2 only buffer their fields, and call 3
                    // gives j = 1 and adds row "1".
                    if (!((tsbMain.Value % i) == 0)) { return;}

                    j = tsbMain.Value / i;
                    ListViewItem itm = lvwUpload.Items.Add(j.ToString());
                    // Drops the trailing "\r" before splitting, so the split yields exactly one
                    // entry per buffered field. The buffer is then cleared for the next record.
                    string Temp = strTemplete.Substring(0, strTemplete.Length - 1);
                    txtRecvCnt.Text = j.ToString();
                    string[] strSub = Temp.Split(new string[] { "\r" }, StringSplitOptions.None);
                    for (int k = 0; k < strSub.Length; k++) {
                        itm.SubItems.Add(strSub[k]);
                    }
                    itm.EnsureVisible();
                    lvwUpload.Refresh();
                    strTemplete = "";
                }//Header check
            }//InvokeRequired check
        }//PDXDataArrived



        private delegate void InvokeDataRecvCompleted(bool Result);
        public void OnDataRecvCompleted(bool Result) {
            DataRecvCompleted(Result);
        }
        /// <summary>
        /// Runs on the UI thread through Invoke, like PDXDataArrived. It resets the progress bar,
        /// hides the stop button and reports failure when Result is false. It enables Save only if
        /// rows were received, and ends the waiting state that btnUploadData_Click started.
        /// </summary>
        private void DataRecvCompleted(bool Result) {
            if (InvokeRequired) {
                Invoke(new InvokeDataRecvCompleted(DataRecvCompleted), new object[] { Result });
            } else {
                tsbMain.Value = 0;
                btnStopRecv.Visible = false;
                if (!Result) {
                    MessageBox.Show("Receive Data fail !!", "System Message",
                        MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                btnUploadData_Save.Enabled = (lvwUpload.Items.Count > 0 ? true : false);
                btnGetDeviceSettings.Enabled = true;
                CommWaitting(false);
            }
        }
	}
}
