using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Timers;

namespace WinTaskGen_Advenced_v5._4
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// disposing is true when reached through Dispose() and false when reached from the
        /// finalizer. Only in the first case may other managed objects still be touched, so
        /// components is released only then.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null, and calling Dispose on it unguarded would throw
            // NullReferenceException during form teardown.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call has to run on both paths. Skipping it would leave the form's own
            // handle and its child controls undisposed.
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label lblITF25_2;
        /// <summary>
        /// This field and others like it are internal rather than private, so any type in the same
        /// assembly can reach them. Narrowing the modifier turns every such outside use into a
        /// compile error.
        /// </summary>
        internal System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ComboBox cbxITF25_Max;
        private System.Windows.Forms.Label lblITF25_1;
        private System.Windows.Forms.GroupBox gbxITF25;
        private System.Windows.Forms.CheckBox chkITF25_SendCheckDigit;
        private System.Windows.Forms.Label lblITF25_Max;
        private System.Windows.Forms.Panel panITF25_Image;
        private System.Windows.Forms.ComboBox cbxITF25_Min;
        private System.Windows.Forms.CheckBox chkITF25_CDV;
        private System.Windows.Forms.Label lblITF25_Min;
        internal System.Windows.Forms.Panel panUPC;
        private System.Windows.Forms.CheckBox chkUPCE_Enable;
        private System.Windows.Forms.ComboBox cbxUPC_AddOn;
        private System.Windows.Forms.CheckBox chkUPCA_Enable;
        private System.Windows.Forms.GroupBox gbxUPCE;
        private System.Windows.Forms.Panel panUPCE_Bar;
        private System.Windows.Forms.Label lblUPCE_0;
        private System.Windows.Forms.Label lblUPCE_2;
        private System.Windows.Forms.PictureBox pcxUPCE_25;
        private System.Windows.Forms.Label lblUPCE_1;
        private System.Windows.Forms.CheckBox chkSendUPCECheckDigit;
        private System.Windows.Forms.CheckBox chkSendUPCELeading0;
        private System.Windows.Forms.Label lblUPC_AddOn;
        internal System.Windows.Forms.Label lblUPC;
        internal System.Windows.Forms.ImageList imgMain;
        private System.Windows.Forms.GroupBox gbxUPCA;
        private System.Windows.Forms.Panel panUPCA_Bar;
        private System.Windows.Forms.Label lblUPCA_0;
        private System.Windows.Forms.Label lblUPCA_3;
        private System.Windows.Forms.PictureBox pcxUPCA_25;
        private System.Windows.Forms.Label lblUPCA_2;
        private System.Windows.Forms.Label lblUPCA_1;
        private System.Windows.Forms.CheckBox chkSendUPCACheckDigit;
        private System.Windows.Forms.CheckBox chkSendUPCALeading0;
        internal System.Windows.Forms.Label lblITF25_Title;
        private System.Windows.Forms.CheckBox chkITF25_Enable;
        private System.Windows.Forms.Label lblRecord_Delimiter;
        private System.Windows.Forms.ComboBox cbxField_Delimiter_1;
        private System.Windows.Forms.ColumnHeader cohBarcode_Item;
        internal System.Windows.Forms.Button btnUploadData_Save;
        private System.Windows.Forms.Label lblBarcodeSetting;
        private System.Windows.Forms.ComboBox cbxRecord_Delimiter_2;
        private System.Windows.Forms.ComboBox cbxField_Delimiter_2;
        internal System.Windows.Forms.Panel panITF25;
        private System.Windows.Forms.ComboBox cbxRecord_Delimiter_1;
        internal System.Windows.Forms.Label lblCodabar;
        private System.Windows.Forms.CheckBox chkCoda_Enable;
        private System.Windows.Forms.GroupBox gbxCoda;
        private System.Windows.Forms.ComboBox cbxCodabar_STSP;
        private System.Windows.Forms.CheckBox chkCoda_SendCheckDigit;
        private System.Windows.Forms.Label lblCodabar_STSP;
        private System.Windows.Forms.Panel panCoda;
        private System.Windows.Forms.Label lblCodabar_4;
        private System.Windows.Forms.Label lblCodabar_3;
        private System.Windows.Forms.Label lblCodabar_2;
        private System.Windows.Forms.Label lblCodabar_1;
        private System.Windows.Forms.CheckBox chkCoda_SendStartStopChar;
        private System.Windows.Forms.CheckBox chkCoda_CDVEnable;
        internal System.Windows.Forms.Panel panCodabar;
        private System.Windows.Forms.ColumnHeader cohBarcode_Index;
        private System.Windows.Forms.ListView lvwBarcode;
        private System.Windows.Forms.Panel panStoreIntoField;
        private System.Windows.Forms.TextBox txtFree_DataCheckEditing;
        private System.Windows.Forms.CheckBox chkFree_Store;
        private System.Windows.Forms.Label lblFree_DataCheckEditing;
        internal System.Windows.Forms.Button btnFree_Append;
        private System.Windows.Forms.TextBox txtFree_InputPrompt;
        private System.Windows.Forms.Label lblFree_InputPrompt;
        private System.Windows.Forms.NumericUpDown nudFree_Max;
        private System.Windows.Forms.Label lblFree_Max;
        private System.Windows.Forms.NumericUpDown nudFree_Min;
        private System.Windows.Forms.ListView lvwFree;
        private System.Windows.Forms.ColumnHeader cohFree_Index;
        private System.Windows.Forms.ColumnHeader cohFree_ProjectName;
        private System.Windows.Forms.ColumnHeader cohFree_AccessTime;
        private System.Windows.Forms.ColumnHeader cohFree_SerNo;
        private System.Windows.Forms.Label lblFree_Min;
        private System.Windows.Forms.ComboBox cbxFree_InputMode;
        private System.Windows.Forms.Label lblFree_InputMode;
        private System.Windows.Forms.Panel panBarcode;
        internal System.Windows.Forms.Panel panCode93;
        private System.Windows.Forms.CheckBox chkCode93_Enable;
        internal System.Windows.Forms.Label lblCode93_Title;
        private System.Windows.Forms.GroupBox gbxCode93;
        private System.Windows.Forms.CheckBox chkCode93_SendCheckDigit;
        private System.Windows.Forms.Panel panCode93_Img;
        private System.Windows.Forms.Label lblCode93_4;
        private System.Windows.Forms.Label lblCode93_3;
        private System.Windows.Forms.Label lblCode93_2;
        private System.Windows.Forms.Label lblCode93_1;
        private System.Windows.Forms.CheckBox chkSendStartStopChar;
        private System.Windows.Forms.CheckBox chkCode93_Full;
        private System.Windows.Forms.CheckBox chkCode93_CDVEnable;
        internal System.Windows.Forms.Panel panCPC25;
        private System.Windows.Forms.CheckBox chkCPC25_Enable;
        internal System.Windows.Forms.Label lblCPC25;
        private System.Windows.Forms.GroupBox gbxCPC25;
        private System.Windows.Forms.ComboBox cbxCPC25_Max;
        private System.Windows.Forms.CheckBox chkCPC25_SendCheckDigit;
        private System.Windows.Forms.Label lblCPC25_Max;
        private System.Windows.Forms.Panel panCPC25_Img;
        private System.Windows.Forms.Label lblCPC25_2;
        private System.Windows.Forms.Label lblCPC25_1;
        private System.Windows.Forms.ComboBox cbxCPC25_Min;
        private System.Windows.Forms.CheckBox chkCPC25_CDVnable;
        private System.Windows.Forms.Label lblCPC25_Min;
        internal System.Windows.Forms.Panel panCode128;
        private System.Windows.Forms.CheckBox chkCode128_Enable;
        internal System.Windows.Forms.Label lblCode128;
        private System.Windows.Forms.GroupBox gbxCode128;
        private System.Windows.Forms.CheckBox chkCode128_CDVEnable;
        private System.Windows.Forms.CheckBox chkCode128_SendCheckDigit;
        private System.Windows.Forms.Panel panCode128_Img;
        private System.Windows.Forms.Label lblCode128_2;
        private System.Windows.Forms.Label lblCode128_1;
        private System.Windows.Forms.CheckBox chkCode128_FNC2;
        internal System.Windows.Forms.Panel panCode39;
        private System.Windows.Forms.CheckBox chkC39_Enable;
        internal System.Windows.Forms.Label lblCode39;
        private System.Windows.Forms.GroupBox gbxC39;
        private System.Windows.Forms.CheckBox chkC39_ConcatenationEnable;
        private System.Windows.Forms.CheckBox chkC39_SendCheckDigit;
        private System.Windows.Forms.Panel panCode39_Image;
        private System.Windows.Forms.Label lblC39_4;
        private System.Windows.Forms.Label lblC39_3;
        private System.Windows.Forms.Label lblC39_2;
        private System.Windows.Forms.Label lblC39_1;
        private System.Windows.Forms.CheckBox chkC39_ITPRConversion;
        private System.Windows.Forms.CheckBox chkC39_SendStartStopChar;
        private System.Windows.Forms.CheckBox chkC39_CDVEnable;
        private System.Windows.Forms.CheckBox chkC39_ITPR_TAC;
        private System.Windows.Forms.CheckBox chkC39_DisableFullCode39;
        internal System.Windows.Forms.Panel panEAN;
        private System.Windows.Forms.ComboBox cbxEAN_AddOn;
        private System.Windows.Forms.CheckBox chkEAN8_Enable;
        private System.Windows.Forms.CheckBox chkEAN13Enable;
        private System.Windows.Forms.Label lblEAN_AddOn;
        internal System.Windows.Forms.Label lblEAN;
        private System.Windows.Forms.GroupBox gbxEAN8;
        private System.Windows.Forms.Panel panEAN_Bar8;
        private System.Windows.Forms.PictureBox pcxEAN8_25;
        private System.Windows.Forms.Label lblEAN8_3;
        private System.Windows.Forms.Label lblEAN8_2;
        private System.Windows.Forms.Label lblEAN8_1;
        private System.Windows.Forms.CheckBox chkSendEAN8CheckDigit;
        private System.Windows.Forms.GroupBox gbxEAN13;
        private System.Windows.Forms.Panel panEAN_Bar13;
        private System.Windows.Forms.PictureBox pcxEAN13_25;
        private System.Windows.Forms.Label lblEAN13_3;
        private System.Windows.Forms.Label lblEAN13_2;
        private System.Windows.Forms.Label lblEAN13_1;
        private System.Windows.Forms.CheckBox chkSendEAN13CheckDigit;
        internal System.Windows.Forms.Panel panPrePostamble;
        private System.Windows.Forms.Button btnPrePostamble;
        private System.Windows.Forms.TextBox txtPostamble;
        private System.Windows.Forms.Label lblPostamble;
        private System.Windows.Forms.TextBox txtPreamble;
        private System.Windows.Forms.Label lblPreamble;
        internal System.Windows.Forms.Label lblPrPostamble;
        internal System.Windows.Forms.Panel panUE;
        private System.Windows.Forms.CheckBox chkUE_IATA;
        private System.Windows.Forms.CheckBox chkUE_ISBN;
        private System.Windows.Forms.CheckBox chkUE_E2AEnable;
        internal System.Windows.Forms.Label lblUE;
        private System.Windows.Forms.ColumnHeader cohFreeTask_InputModeNum;
        private System.Windows.Forms.TextBox txtFreeTask_ProjectName;
        private System.Windows.Forms.Label lblFreeTask_ProjectName;
        internal System.Windows.Forms.Button btnFree_Delete;
        internal System.Windows.Forms.Button btnFree_Modify;
        private System.Windows.Forms.TextBox txtFree_FieldName;
        private System.Windows.Forms.ColumnHeader cohFreeTask_DataCheck;
        private System.Windows.Forms.Label lblFree_FieldName;
        internal System.Windows.Forms.Button btnFree_Down;
        internal System.Windows.Forms.Button btnFree_UP;
        internal System.Windows.Forms.Button btnFree_TaskDelete;
        internal System.Windows.Forms.Button btnFree_TaskModify;
        private System.Windows.Forms.TextBox txtRecvCnt;
        internal System.Windows.Forms.Button btnDeleteData;
        internal System.Windows.Forms.Button btnUploadData;
        private System.Windows.Forms.TextBox txtUpload_Fields;
        private System.Windows.Forms.Label lblField_Delimiter;
        private System.Windows.Forms.ColumnHeader cohUpload_Index;
        private System.Windows.Forms.ColumnHeader cohUpload_Data;
        private System.Windows.Forms.CheckBox chkFileHeader;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtUpload_Records;
        internal System.Windows.Forms.Panel panUpload_Work;
        private System.Windows.Forms.Label lblUpload_Records;
        private System.Windows.Forms.ComboBox cbxFormName;
        private System.Windows.Forms.Label lblFormName;
        private System.Windows.Forms.ListView lvwUpload;
        internal System.Windows.Forms.Label lblUpload;
        private System.Windows.Forms.GroupBox gbxDataFormat;
        private System.Windows.Forms.TabPage tabRemoteSetting;
        private System.Windows.Forms.Button btnGetData;
        private System.Windows.Forms.Button btnGetBarcodeSettings;
        private System.Windows.Forms.Button btnGetDeviceSettings;
        private System.Windows.Forms.Panel panUpload;
        private System.Windows.Forms.Panel panDevice;
        private System.Windows.Forms.TreeView tvwDevice;
        private System.Windows.Forms.Label lblDevInfo;
        internal System.Windows.Forms.Panel panDev_Setting;
        private System.Windows.Forms.DateTimePicker dtpDateTime;
        private System.Windows.Forms.Button btnSetDeviceTime;
        private System.Windows.Forms.Button btnGetDeviceTime;
        internal System.Windows.Forms.Label lblDeviceSettings;
        private System.Windows.Forms.ComboBox cbxBackLight;
        private System.Windows.Forms.Label lblBeep;
        private System.Windows.Forms.CheckBox chkTimeSync;
        private System.Windows.Forms.ComboBox cbxBeep;
        private System.Windows.Forms.Label lblAutoPowerOff;
        private System.Windows.Forms.ComboBox cbxAutoPowerOff;
        private System.Windows.Forms.Label lblPowerUpScan;
        private System.Windows.Forms.ComboBox cbxPowerUpScan;
        private System.Windows.Forms.Label lblDateFormat;
        private System.Windows.Forms.ComboBox cbxDateFormat;
        private System.Windows.Forms.Label lblBackLight;
        internal System.Windows.Forms.Panel panMsg;
        private System.Windows.Forms.Label lblMsg;
        internal System.Windows.Forms.Label lblMsgTitle;
        internal System.Windows.Forms.Button btnStopRecv;
        private System.Windows.Forms.ColumnHeader cohFreeTask_Store;
        private System.Windows.Forms.ColumnHeader cohFreeTask_InputPrompt;
        private System.Windows.Forms.ColumnHeader cohFreeTask_Max;
        /// <summary>
        /// The Proc controls from here on are distinct fields from the like-named barcode controls
        /// declared above, for example chkProc_ENA8_SCD and chkSendEAN8CheckDigit. A value set on
        /// one control is held only by that control and is not seen through its counterpart.
        /// </summary>
        private System.Windows.Forms.PictureBox pcxProc_ENA8;
        private System.Windows.Forms.Label lblProc_ENA8_3;
        private System.Windows.Forms.ComboBox cbxProc_ENA_AddOn;
        private System.Windows.Forms.CheckBox chkProc_ENA8_Enable;
        private System.Windows.Forms.Label lblProc_ENA8_2;
        private System.Windows.Forms.Label lblProc_ENA8_1;
        private System.Windows.Forms.CheckBox chkProc_ENA8_SCD;
        private System.Windows.Forms.ComboBox cbxProc_UPC_AddOn;
        /// <summary>
        /// This is declared as a Label despite the chk prefix, so it has no Checked state. Casting
        /// it to CheckBox would throw InvalidCastException.
        /// </summary>
        private System.Windows.Forms.Label chkProc_UPC_AddOn;
        private System.Windows.Forms.GroupBox gbxProc_ENA13;
        private System.Windows.Forms.Panel panProc_ENA13;
        private System.Windows.Forms.PictureBox pcxProc_ENA13;
        private System.Windows.Forms.Label lblProc_ENA13_3;
        private System.Windows.Forms.Label lblProc_ENA13_2;
        private System.Windows.Forms.Label lblProc_ENA13_1;
        private System.Windows.Forms.CheckBox chkProc_ENA13_SCD;
        private System.Windows.Forms.TabPage tabBarcode_UPC;
        private System.Windows.Forms.CheckBox chkProc_UPCE_Enable;
        private System.Windows.Forms.CheckBox chkProc_UPCA_Enable;
        private System.Windows.Forms.GroupBox gbxProc_UPCE;
        private System.Windows.Forms.Panel panProc_UPCE;
        private System.Windows.Forms.Label lblProc_UPCE_1;
        private System.Windows.Forms.Label lblProc_UPCE_3;
        private System.Windows.Forms.PictureBox pcxProc_UPCE;
        private System.Windows.Forms.Label lblProc_UPCE_2;
        private System.Windows.Forms.CheckBox chkProc_UPCE_SCD;
        private System.Windows.Forms.CheckBox chkProc_UPCE_Leading;
        private System.Windows.Forms.GroupBox gbxProc_UPCA;
        private System.Windows.Forms.Panel panProc_UPCA;
        private System.Windows.Forms.Label lblProc_UPCA_1;
        private System.Windows.Forms.Label lblProc_UPCA_4;
        private System.Windows.Forms.PictureBox pcxProc_UPCA;
        private System.Windows.Forms.Label lblProc_UPCA_3;
        private System.Windows.Forms.Label lblProc_UPCA_2;
        private System.Windows.Forms.CheckBox chkProc_UPCA_SCD;
        private System.Windows.Forms.CheckBox chkProc_UPCA_Leading;
        private System.Windows.Forms.Panel panProc_ENA8;
        private System.Windows.Forms.Label lblProc_ENA_AddOn;
        private System.Windows.Forms.TabPage tabBarcode_EAN;
        private System.Windows.Forms.CheckBox chkProc_ENA13_Enable;
        private System.Windows.Forms.GroupBox gbxProc_ENA8;
        private System.Windows.Forms.TabControl tbcBarcode;
        private System.Windows.Forms.TabPage tabBarcode_UE;
        private System.Windows.Forms.CheckBox chkProc_IATA_Enable;
        private System.Windows.Forms.CheckBox chkProc_ISBN;
        private System.Windows.Forms.CheckBox chkProc_UPCE_A;
        private System.Windows.Forms.TabPage tabBarcode_Code39;
        private System.Windows.Forms.CheckBox chkProc_C39_Enable;
        private System.Windows.Forms.GroupBox gbxProc_C39;
        private System.Windows.Forms.CheckBox chkProc_C39_Concate;
        private System.Windows.Forms.CheckBox chkProc_C39_SCD;
        private System.Windows.Forms.CheckBox chkProc_C39_ITPRC;
        private System.Windows.Forms.Panel panProc_C39_Enable;
        private System.Windows.Forms.Label lblProc_C39_4;
        private System.Windows.Forms.Label lblProc_C39_3;
        private System.Windows.Forms.Label lblProc_C39_2;
        private System.Windows.Forms.Label lblProc_C39_1;
        private System.Windows.Forms.CheckBox chkProc_C39_ITPRA;
        private System.Windows.Forms.CheckBox chkProc_C39_STSP;
        private System.Windows.Forms.CheckBox chkProc_C39_Full;
        private System.Windows.Forms.CheckBox chkProc_C39_CDV;
        private System.Windows.Forms.TabPage tabBarcode_Codabar;
        private System.Windows.Forms.CheckBox chkProc_Coda_Enable;
        private System.Windows.Forms.GroupBox gbxProc_Coda;
        private System.Windows.Forms.ComboBox cbxProc_Coda_STSP;
        private System.Windows.Forms.CheckBox chkProc_Coda_SCD;
        private System.Windows.Forms.Panel panProc_Coda;
        private System.Windows.Forms.Label lblProc_Coda_4;
        private System.Windows.Forms.Label lblProc_Coda_3;
        private System.Windows.Forms.Label lblProc_Coda_2;
        private System.Windows.Forms.Label lblProc_Coda_1;
        /// <summary>
        /// This is a Label, not a CheckBox, even though it carries the chk prefix.
        /// </summary>
        private System.Windows.Forms.Label chkProc_Coda_STSP;
        private System.Windows.Forms.CheckBox chkProc_Coda_STSPC;
        private System.Windows.Forms.CheckBox chkProc_Coda_CDV;
        private System.Windows.Forms.TabPage tabBarcode_ITF25;
        private System.Windows.Forms.CheckBox chkProc_ITF25_Enable;
        private System.Windows.Forms.GroupBox gbxProc_ITF25;
        private System.Windows.Forms.ComboBox cbxProc_ITF25_Max;
        private System.Windows.Forms.CheckBox chkProc_ITF25_SCD;
        private System.Windows.Forms.Label lblProc_ITF25_Max;
        private System.Windows.Forms.Panel panProc_ITF25;
        private System.Windows.Forms.Label lblProc_ITF25_2;
        private System.Windows.Forms.Label lblProc_ITF25_1;
        private System.Windows.Forms.ComboBox cbxProc_ITF25_Min;
        private System.Windows.Forms.CheckBox chkProc_ITF25_CDV;
        private System.Windows.Forms.Label lblProc_ITF25_Min;
        private System.Windows.Forms.TabPage tabBarcode_Code93;
        private System.Windows.Forms.CheckBox chkProc_C93_Enable;
        private System.Windows.Forms.GroupBox gbxProc_C93;
        private System.Windows.Forms.CheckBox chkProc_C93_SCD;
        private System.Windows.Forms.Panel panProc_C93;
        private System.Windows.Forms.Label lblProc_C93_4;
        private System.Windows.Forms.Label lblProc_C93_3;
        private System.Windows.Forms.Label lblProc_C93_2;
        private System.Windows.Forms.Label lblProc_C93_1;
        private System.Windows.Forms.CheckBox chkProc_C93_Full;
        private System.Windows.Forms.CheckBox chkProc_C93_STSPC;
        private System.Windows.Forms.CheckBox chkProc_C93_CDV;
        private System.Windows.Forms.TabPage tabBarcode_Code128;
        private System.Windows.Forms.CheckBox chkProc_C128_Enable;
        private System.Windows.Forms.GroupBox gbxProc_C128;
        private System.Windows.Forms.CheckBox chkProc_C128_CDV;
        private System.Windows.Forms.CheckBox chkProc_C128_SCD;
        private System.Windows.Forms.Panel panProc_C128;
        private System.Windows.Forms.Label lblProc_C128_2;
        private System.Windows.Forms.Label lblProc_C128_1;
        private System.Windows.Forms.CheckBox chkProc_C128_FNC2;
        private System.Windows.Forms.TabPage tabBarcode_CPC25;
        private System.Windows.Forms.CheckBox chkProc_C25_Enable;
        private System.Windows.Forms.GroupBox gbxProc_C25;
        private System.Windows.Forms.ComboBox cbxProc_C25_Max;
        private System.Windows.Forms.CheckBox chkProc_C25_SCD;
        /// <summary>
        /// This is a Label, not a CheckBox, even though it carries the chk prefix.
        /// </summary>
        private System.Windows.Forms.Label chkProc_C25_Max;
        private System.Windows.Forms.Panel panProc_C25;
        private System.Windows.Forms.Label lblProc_C25_2;
        private System.Windows.Forms.Label lblProc_C25_1;
        private System.Windows.Forms.ComboBox cbxProc_C25_Min;
        private System.Windows.Forms.CheckBox chkProc_C25_CDV;
        /// <summary>
        /// This is a Label, not a CheckBox, even though it carries the chk prefix.
        /// </summary>
        private System.Windows.Forms.Label chkProc_C25_Min;
        private System.Windows.Forms.TabPage tabBarcode_PrePostamble;
        internal System.Windows.Forms.Button btnProc_UpdatePrePostamble;
        private System.Windows.Forms.TextBox txtProc_Postambe;
        private System.Windows.Forms.Label lblProc_Postambe;
        private System.Windows.Forms.TextBox txtProc_Preambe;
        private System.Windows.Forms.Label lblProc_Preambe;
        private System.Windows.Forms.TabPage tabProc_BarBasic;
        private System.Windows.Forms.ColumnHeader cohProc_Prompt;
        private System.Windows.Forms.CheckBox chkLongPara;
        private System.Windows.Forms.Label lblStopBits;
        /// <summary>
        /// The name is fully qualified because both System.Windows.Forms and System.Timers are
        /// imported, so a bare Timer would be ambiguous between the two. This Windows Forms timer
        /// raises Tick on the UI thread, so its handler may update controls such as tssClock
        /// directly without Invoke.
        /// </summary>
        internal System.Windows.Forms.Timer tmrClock;
        internal System.Windows.Forms.ToolStripProgressBar tsbMain;
        internal System.Windows.Forms.ToolStripStatusLabel tssClock;
        private System.Windows.Forms.ComboBox cbxStopBits;
        private System.Windows.Forms.ComboBox cbxDataBits;
        internal System.Windows.Forms.Button btnProc_Debuger;
        private System.Windows.Forms.Label lblDataBits;
        private System.Windows.Forms.ComboBox cbxParity;
        private System.Windows.Forms.TabPage tabProcedure;
        internal System.Windows.Forms.Button btnProc_MakeTSL;
        internal System.Windows.Forms.Button btnProc_Export;
        internal System.Windows.Forms.Button btnProc_Import;
        internal System.Windows.Forms.Button btnProc_Download;
        internal System.Windows.Forms.Panel panProcedure;
        private System.Windows.Forms.TabControl tbcProcedure;
        private System.Windows.Forms.TabPage tabProc_Procedure;
        private System.Windows.Forms.ComboBox cbxProcUDF;
        private System.Windows.Forms.Label lblProcUDF;
        private System.Windows.Forms.ComboBox cbxProcType;
        private System.Windows.Forms.Label lblProcType;
        internal System.Windows.Forms.Button btnProc_TaskEdit;
        internal System.Windows.Forms.Button btnProc_ProcDown;
        internal System.Windows.Forms.Button btnProc_ProcUp;
        internal System.Windows.Forms.Button btnProc_ProcDelete;
        internal System.Windows.Forms.Button btnProc_ProcModify;
        internal System.Windows.Forms.Button btnProc_ProcAppand;
        private System.Windows.Forms.TextBox txtProc_SelectPrompting;
        private System.Windows.Forms.Label lblProc_SelectPrompting;
        private System.Windows.Forms.TextBox txtProc_ProcName;
        private System.Windows.Forms.Label lblProc_ProcName;
        private System.Windows.Forms.ListView lvwProcedure;
        private System.Windows.Forms.ColumnHeader cohProc_Index;
        private System.Windows.Forms.ColumnHeader cohProc_Name;
        private System.Windows.Forms.ColumnHeader cohProc_Type;
        private System.Windows.Forms.ColumnHeader cohProc_UDF;
        internal System.Windows.Forms.Label lblProcedure;
        private System.Windows.Forms.TextBox txtProc_ProjName;
        private System.Windows.Forms.Label lblProcedure_ProjName;
        internal System.Windows.Forms.Button btnProc_Delete;
        internal System.Windows.Forms.Button btnProc_Modify;
        internal System.Windows.Forms.Button btnProc_Append;
        private System.Windows.Forms.ListView lvwProc;
        private System.Windows.Forms.ColumnHeader cohProj_Index;
        private System.Windows.Forms.ColumnHeader cohProj_Name;
        private System.Windows.Forms.ColumnHeader cohProj_AccessTime;
        private System.Windows.Forms.ColumnHeader cohProj_SerNo;
        private System.Windows.Forms.TabControl tbcMain;
        private System.Windows.Forms.TabPage tabFreeTaskEditor;
        internal System.Windows.Forms.Button btnFree_Export;
        internal System.Windows.Forms.Button btnFree_Import;
        internal System.Windows.Forms.Button btnFree_Download;
        internal System.Windows.Forms.Panel panFreeTask_Editor;
        internal System.Windows.Forms.Button btnFree_TaskAppend;
        private System.Windows.Forms.ListView lvwFreeTask;
        private System.Windows.Forms.ColumnHeader cohFreeTask_Index;
        private System.Windows.Forms.ColumnHeader cohFreeTask_FieldName;
        private System.Windows.Forms.ColumnHeader cohFreeTask_InputMode;
        private System.Windows.Forms.ColumnHeader cohFreeTask_Min;
        internal System.Windows.Forms.Label lblFreeTask_Editor;
        private System.Windows.Forms.Label lblParity;
        internal System.Windows.Forms.StatusStrip sspMain;
        private System.Windows.Forms.Label lblComport;
        internal System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.GroupBox gbxComport;
        private System.Windows.Forms.ComboBox cbxBaudrate;
        private System.Windows.Forms.Label lblBaudrate;
        private System.Windows.Forms.ComboBox cbxComport;
        internal System.Windows.Forms.PictureBox pcxLogo;
        internal System.Windows.Forms.Panel panTitle;

        /// <summary>
        /// DoWork of a BackgroundWorker runs on a thread-pool thread, so it must not read or write
        /// any control declared in this class. Values meant for the UI have to pass through
        /// ReportProgress or the RunWorkerCompleted result, whose handlers run back on the UI
        /// thread when the worker is started from it.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwDevInfo;
        private int m_DevInfo;
        private int m_DevResult;
    }
}
