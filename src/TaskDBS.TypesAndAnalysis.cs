/*
 * Defines the data model of a task project and checks its procedure and macro lines for operand
 * errors. A _ProcTask holds variables, data structures, procedures, macros and barcode settings.
 * AnalysisProcedureTask walks every procedure line and then every macro line, passing each to
 * AnalysisProcedureCmd or AnalysisMacroCmd. Those methods call one checker per command and wrap
 * any failure with the owner's name and an echo of the line. Each checker returns "" on success or
 * one message, judging operands with GetVariableType, IsField and IsDatStruc (each given the same
 * _ProcTask) and IsNumeric for literals.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace WinTaskGen_Advenced_v5._4 {
    public partial class TaskDBS {
        public enum _DataType : int {
            D = 0x0,
            T = 0x1
        }

        public enum _VariableType : int {
            String = 0x0,
            Numeric = 0x1
        }

        public enum _InputMode : int {
            K = 0x0,
            S = 0x1,
            B = 0x2
        }

        public enum _ProcedureType : int {
            Procedure2 = 0x0,
            Function = 0x1
        }

        /// <summary>
        /// ToString of each member is printed in the error line built by AnalysisMacroCmd, so
        /// renaming a member changes the text users see. CLS, DLF, END, EXT and NRC have no case in
        /// that method's switch, so their lines never produce a message.
        /// </summary>
        public enum _MacroCommand : int {
            ADD = 0x0,    // arithmetic function.
            BEP = 0x1,    // A single beep sound is generated.
            CDV = 0x2,    // return if device is connected.
            CKD = 0x3,    // Jump routine based on a combination of keys pressed.
            CKT = 0x4,    // Jump routine after pressing a single character of from the laser scanner.
            CLL = 0x5,    // Calls a macro. Legacy command, replaced by PRC m.
            CLS = 0x6,    // Clear the LCD display.
            CMP = 0x7,    // Compare numeric.
            DIV = 0x8,    // Division arithmetic.
            DLF = 0x9,    // Deletes the last filled field when filling the data record.
            DLY = 0xA,    // Macro will be delayed by specified amount of 0.1 seconds.
            END = 0xB,    // End of routine.
            EXT = 0xC,    // Exit to main menu.
            GET = 0xD,    // Copy a specified character from the specified string character variable.
            GTO = 0xE,    // Format for jump routine when reading string variable contains "*".
            INP = 0xF,    // Enter the data record fill field specified from the decoded data.
            INX = 0x10,   // Insert specified character in specified position in string
            JMP = 0x11,   // Jump instruction.
            LEN = 0x12,   // Specified strings length. That length is stored in a "value-variable.
            LFT = 0x13,   // Copy a specified number of characters from the beginning or end of a specified string variable.
            MOV = 0x14,   // Move instruction.
            MSG = 0x15,   // Show contents of string variable in LCD.
            MUL = 0x16,   // multiplication arithmetic.
            NRC = 0x17,   // Forces the decoder into the No Read mode during the next n decoding attempts.
            PUT = 0x18,   // Add the string of maximum 18 characters long, or the contents of string or value variabe to the transmission buffer.
            RCV = 0x19,   // Macro is temporarily interrupted (max 32.7 seconds + default value: 8.191 seconds) to receive data.
            RHT = 0x1A,   // Copy a specified number of characters from the beginning or end of a specified string variable.
            SEK = 0x1B,   // Place the pointer at a certain record in the record structure. Also, it belongs to the statistical purpose else it work with records only.
            SEL = 0x1C,
            SND = 0x1D,   // Send command.
            SRH = 0x1E,   // Search string from record structure.
            STR = 0x1F,   // conversion number to string.
            SUB = 0x20,   // Subtration arithmetic.
            VAL = 0x21,   // conversion string to number.
            LBL = 0x22    // label
        }

        public enum _eFreeTaskInputType : int {
            GSHFType_Time_Long = 0x3,
            GSHFType_Time_Short = 0x4
        }

        /// <summary>
        /// Member names are printed through ToString in procedure error lines. AnalysisProcedureCmd
        /// checks only IPF, SBF and MAC, so LST, LOP and NRC lines never yield a message.
        /// </summary>
        public enum _ProcCommand : int {
            MAC = 0x0,
            LST = 0x1,
            LOP = 0x2,
            IPF = 0x3,
            SBF = 0x4,
            NRC = 0x5
        }

        //***********************************************************************************
        //*                               Structure                                         *
        //***********************************************************************************
        public struct _FreeTask {
            public int SerNo;
            public String ProjName;
            public List<_FreeTaskInfo> TaskInfo;
            public DateTime AccessTime;

            /// <summary>
            /// These are structs, so Initialize and the other mutators change only the variable
            /// they are called on. Calling one on a copy, such as an element read from a List
            /// indexer, allocates a list the stored original never sees. Once TaskInfo exists,
            /// every copy shares that one list.
            /// </summary>
            public void Initialize() {
                if (this.TaskInfo == null) this.TaskInfo = new List<_FreeTaskInfo>();
            }

            /// <summary>
            /// Initialize runs first so Clear also works on a default struct whose TaskInfo is
            /// still null. The list is emptied in place, so copies that share it see it emptied
            /// too.
            /// </summary>
            public void Clear() {
                this.Initialize();
                this.TaskInfo.Clear();
            }

            /// <summary>
            /// Initialize only prevents a null reference. List.RemoveAt still throws
            /// ArgumentOutOfRangeException unless 0 &lt;= idx &lt; TaskInfo.Count, which includes
            /// every idx on an empty list.
            /// </summary>
            public void RemoveAt(int idx) {
                this.Initialize();
                this.TaskInfo.RemoveAt(idx);
            }
        }

        /// <summary>
        /// Passed by value to the analysis methods. Because its members are lists, the copy still
        /// shares their contents with the caller.
        /// </summary>
        public struct _ProcTask {
            public int SerNo;
            public String ProjName;
            public List<_Variable> Variable;
            public List<_DataStruc> DataStruc;
            public List<_ProceInfo> Procedure;
            public List<_Macro> Macro;
            public _BarcodeInfo Barcode;
            public DateTime AccessTime;

            /// <summary>
            /// Must run before AnalysisProcedureTask, which reads Procedure.Count and Macro.Count
            /// directly and would throw NullReferenceException on a default struct. Lists are
            /// created only when null, so repeated calls keep existing contents.
            /// </summary>
            public void Initialize() {
                if (this.Variable == null) this.Variable = new List<_Variable>();
                if (this.DataStruc == null) this.DataStruc = new List<_DataStruc>();
                if (this.Procedure == null) this.Procedure = new List<_ProceInfo>();
                if (this.Macro == null) this.Macro = new List<_Macro>();
            }

            /// <summary>
            /// Empties the four lists in place. SerNo, ProjName, Barcode and AccessTime keep their
            /// values.
            /// </summary>
            public void Clear() {
                this.Initialize();
                this.Variable.Clear();
                this.DataStruc.Clear();
                this.Procedure.Clear();
                this.Macro.Clear();
            }
        }

        public struct _FreeTaskInfo {
            public String FieldName;
            /// <summary>
            /// Stored as a raw byte, while _Fields.InputMode is typed as _InputMode.
            /// </summary>
            public byte InputMode;
            public int Min;
            public int Max;
            public String Prompt;
            public String DataCheckEditing;
            public bool Store;
        }

        public struct _DataStruc {
            public String StrucName;
            public _DataType StrucType;
            public int MaxRecords;
            public List<_Fields> Fields;
            public List<String> Table;
            /// <summary>
            /// Fields and Table are created only when null. As with the other struct initializers,
            /// it must be called on the stored instance, not on a copy, to take effect.
            /// </summary>
            public void Initialize() {
                if (this.Fields == null) this.Fields = new List<_Fields>();
                if (this.Table == null) this.Table = new List<String>();
            }
        }

        public struct _Fields {
            public String FieldName;
            public _InputMode InputMode;
            public int Min;
            public int Max;
            public String Prompt;
            public String DataCheckEditing;
            public bool Store;
        }

        public struct _ProceInfo {
            public String ProcName;
            public byte UDF;
            public _ProcedureType ProcedureType;
            public String Prompting;
            public List<_ProceTaskInfo> TaskInfo;

            /// <summary>
            /// AnalysisProcedureTask reads TaskInfo.Count for every procedure, so each _ProceInfo
            /// needs this called before it is stored in _ProcTask.Procedure.
            /// </summary>
            public void Initialize() {
                if (this.TaskInfo == null) this.TaskInfo = new List<_ProceTaskInfo>();
            }
        }

        public struct _ProceTaskInfo {
            /// <summary>
            /// AnalysisProcedureCmd trims Parameter before checking it, so a null Parameter throws
            /// there.
            /// </summary>
            public _ProcCommand Command;
            public String Parameter;
        }

        public struct _Variable {
            public String VarName;
            public _VariableType VarType;
            public int Length;
            public int Decimal;
            public String InitValue;
        }

        public struct _Macro {
            /// <summary>
            /// Compared after Trim against MAC parameters, so surrounding spaces are ignored but
            /// case is not. A null name throws during that lookup.
            /// </summary>
            public String MacroName;
            public List<_MacroInfo> MacroInfo;
            /// <summary>
            /// Needed for every macro in _ProcTask.Macro, because AnalysisProcedureTask indexes
            /// MacroInfo without a null check.
            /// </summary>
            public void Initialize() {
                if (this.MacroInfo == null) this.MacroInfo = new List<_MacroInfo>();
            }
        }

        public struct _MacroInfo {
            public _MacroCommand Command;
            /// <summary>
            /// AnalysisMacroCmd trims both operands for every command, so neither may be null, even
            /// on commands that use only one operand.
            /// </summary>
            public String Operand1;
            public String Operand2;
        }

        private struct _LabelInfo {
            public string Mac;
            public string Lbl;
            public Int32 Position;
        }

        private struct _TslCommand {
            public int idx;
            public string Cmd;
            public string CmdType;
            public string[] Operand;
            public string[] Symbol;
            /// <summary>
            /// Unlike the other initializers, this one always resets every slot to "". It clears
            /// existing contents as well as allocating the 2-element Operand and 5-element Symbol
            /// arrays when they are null.
            /// </summary>
            public void Initialize() {
                if (this.Operand == null) this.Operand = new string[2];
                if (this.Symbol == null) this.Symbol = new string[5];
                for (int i = 0; i < 5; i++) {
                    this.Symbol[i] = "";
                    if (i < 2) this.Operand[i] = "";
                }
            }
        }

        /// <summary>
        /// Each nested setting struct is a value type, so assigning a _BarcodeInfo copies all the
        /// flags rather than sharing them.
        /// </summary>
        public struct _BarcodeInfo {
            public _BarcodeSetting BarCodeSetting;
            public string Preamble;
            public string Postamble;
        }

        public struct _BarcodeSetting {
            public _EAN EANInfo;
            public _UPC UPCInfo;
            public _UE UEInfo;
            public _CODE39 CODE39Info;
            public _CODABAR CODABARInfo;
            public _ITF25 ITF25Info;
            public _CODE93 CODE93Info;
            public _CODE128 CODE128Info;
            public _CPC25 CPC25Info;
        }

        public struct _CPC25
        {
            public bool ReadCPC2of5Enable;
            public bool SendCheckDigit;
            public bool CheckDigitVerificationEnable;
            /// <summary>
            /// Stored as byte, so each bound is limited to 0–255.
            /// </summary>
            public byte CPC25Max;
            public byte CPC25Min;
        }

        public struct _CODE128
        {
            public bool ReadCode128Enable;
            public bool FNC2Enable;
            public bool SendCheckDigit;
            public bool CheckDigitEnable;
        }

        public struct _CODE93
        {
            public bool ReadCode93Enable;
            public bool SendStartStopChar;
            public bool CheckDigitVerificationEnable;
            public bool SendCheckDigit;
            public bool DisableFullCode93;
        }

        public struct _ITF25
        {
            public bool ReadITF2Of5Enable;
            public bool SendCheckDigit;
            public bool CheckDigitVerificationEnable;
            /// <summary>
            /// Stored as byte, so each bound is limited to 0–255.
            /// </summary>
            public byte ITF25Max;
            public byte ITF25Min;
        }

        public struct _CODABAR
        {
            public bool ReadCodabarEnable;
            public bool SendStartStopChar;
            public bool SendCheckDigit;
            public bool CheckDigitVerificationEnable;
            public byte STSP;
        }

        public struct _CODE39
        {
            public bool ReadCode39Enable;
            public bool SendStartStopChar;
            public bool CheckDigitVerificationEnable;
            public bool SendCheckDigit;
            public bool DisableFullCode39;
            public bool ITPR_TransmitAChar;
            public bool ITPRConversion;
            public bool ConcatenationEnable;
        }

        public struct _UE
        {
            public bool UPCEtoUPCAEnable;
            public bool ISBN_ISSNConversion;
            public bool IATACodeEnable;
        }

        public struct _EAN
        {
            public bool ReadEAN13Enable;
            public bool ReadEAN8Enable;
            public bool ReadEANwith2DigitAddOn;
            public bool ReadEANwith5DigitAddOn;
            public bool SendEAN13CheckDigit;
            public bool SendEAN8CheckDigit;
        }

        public struct _UPC
        {
            public bool ReadUPCAEnable;
            public bool ReadUPCEEnable;
            public bool ReadUPCwith2DigitAddOn;
            public bool ReadUPCwith5DigitAddOn;
            public bool SendUPCALeading0;
            public bool SendUPCACheckDigit;
            public bool SendUPCELeading0;
            public bool SendUPCECheckDigit;
        }

        //***********************************************************************************
        //*                               Analysis Task                                     *
        //***********************************************************************************
        public void AnalysisProcedureTask(_ProcTask ProcTask, ref List<string> Error) {
            // Messages are collected rather than thrown, so one pass reports every faulty line.
            // All procedure lines are checked before any macro line, which fixes the order of
            // entries in Error.
            string Message = "";

            // A null list is replaced and an existing one is emptied. The caller therefore
            // receives only this run's messages, never ones left over from a previous call.
            if (Error == null) Error = new List<string>();
            Error.Clear();
            // Expects Procedure, Macro and every nested TaskInfo and MacroInfo to be initialized.
            // A null list here throws NullReferenceException.
            for (int i = 0; i < ProcTask.Procedure.Count; i++) {
                for (int j = 0; j < ProcTask.Procedure[i].TaskInfo.Count; j++) {
                    Message = AnalysisProcedureCmd(ProcTask, i, j);
                    if (Message != "") Error.Add(Message);
                }
            }
            for (int i = 0; i < ProcTask.Macro.Count; i++) {
                for (int j = 0; j < ProcTask.Macro[i].MacroInfo.Count; j++) {
                    Message = AnalysisMacroCmd(ProcTask, i, j);
                    if (Message != "") Error.Add(Message);
                }
            }
        }

        //***********************************************************************************
        //*                           Analysis Procedure Command                            *
        //***********************************************************************************
        private string AnalysisProcedureCmd(_ProcTask ProcTask, int idxProc, int idxCmd) {
            // Trimming lets padded input pass and makes the MAC lookup ignore surrounding spaces.
            // A null Parameter throws here, before any check runs.
            string Operand = ProcTask.Procedure[idxProc].TaskInfo[idxCmd].Parameter.Trim();
            string ResultStr1 = "";
            string ResultStr2 = "";
            bool Result;

            // Line numbers are 1-based within the procedure: idxCmd 0 prints LINE(1), giving e.g.
            // "LINE(1) : IPF Qty". The echo is built for every line but used only when a check
            // fails.
            ResultStr1 = "LINE(" + (idxCmd + 1).ToString() + ") : ";
            ResultStr1 = ResultStr1 + ProcTask.Procedure[idxProc].TaskInfo[idxCmd].Command.ToString() + " ";
            ResultStr1 = ResultStr1 + Operand + "\r\n";

            switch (ProcTask.Procedure[idxProc].TaskInfo[idxCmd].Command) {
                // IPF and SBF share one rule: the trimmed parameter must be something IsField
                // accepts.
                case _ProcCommand.IPF:
                    if (IsField(ProcTask, Operand) == false) {
                        ResultStr2 = "Operand must be a field !!";
                    }
                    break;
                case _ProcCommand.SBF:
                    if (IsField(ProcTask, Operand) == false) {
                        ResultStr2 = "Operand must be a field !!";
                    }
                    break;
                // Linear search by trimmed macro name that stops at the first match, so duplicate
                // macro names pass like a single one. The comparison is ordinal and
                // case-sensitive, so "main" does not match a macro named "Main".
                case _ProcCommand.MAC:
                    Result = false;
                    for (int i = 0; i < ProcTask.Macro.Count; i++) {
                        if (ProcTask.Macro[i].MacroName.Trim() == Operand) {
                            Result = true;
                            break;
                        }
                    }
                    if (Result == false) {
                        ResultStr2 = "Operand must be a macro !!";
                    }
                    break;
            } //end switch

            // Only failing lines are wrapped, for example "#Procedure[P1] Error message : Operand
            // must be a macro !!" followed by the echoed line. Success stays "", which
            // AnalysisProcedureTask skips.
            if (ResultStr2 != "") {
                ResultStr2 = "#Procedure[" + ProcTask.Procedure[idxProc].ProcName + "] Error message : " + ResultStr2 + "\r\n" + ResultStr1;
            }
            return ResultStr2;
        }

        //***********************************************************************************
        //*                             Analysis Macro Command                              *
        //***********************************************************************************
        private string AnalysisMacroCmd(_ProcTask ProcTask, int idxMacro, int idxCmd) {
            // A fresh local array. Checkers receive it by ref and may quote or blank entries, but
            // those edits never reach the stored _MacroInfo.
            string[] Operand = new string[2];
            string ResultStr1 = "";
            string ResultStr2 = "";

            Operand[0] = ProcTask.Macro[idxMacro].MacroInfo[idxCmd].Operand1.Trim();
            Operand[1] = ProcTask.Macro[idxMacro].MacroInfo[idxCmd].Operand2.Trim();

            // Built before dispatch, so the echo shows the operands as trimmed input, without any
            // quotes a checker adds afterward.
            ResultStr1 = "LINE(" + (idxCmd + 1).ToString() + ") : ";
            ResultStr1 = ResultStr1 + ProcTask.Macro[idxMacro].MacroInfo[idxCmd].Command.ToString() + " ";
            // Pads each operand to 18 columns so the operands line up. A longer operand is shown
            // whole.
            ResultStr1 = ResultStr1 + Operand[0].PadRight(18) + " ";
            ResultStr1 = ResultStr1 + Operand[1].PadRight(18) + "\r\n";

            // Each checker returns either "" or a single message, so at most one problem is
            // reported per line even when both operands are wrong.
            switch (ProcTask.Macro[idxMacro].MacroInfo[idxCmd].Command) {
                case _MacroCommand.ADD: //Numeric and numeric
                    ResultStr2 = Analysis_ADD(ProcTask, ref Operand);
                    break;
                case _MacroCommand.BEP:
                    ResultStr2 = Analysis_BEP(ProcTask, ref Operand);
                    break;
                case _MacroCommand.CDV:
                    ResultStr2 = Analysis_CDV(ProcTask, ref Operand);
                    break;
                case _MacroCommand.CKD:
                    ResultStr2 = Analysis_CKD(ProcTask, ref Operand);
                    break;
                case _MacroCommand.CKT: //Value variable
                    ResultStr2 = Analysis_CKT(ProcTask, ref Operand);
                    break;
                case _MacroCommand.CLL:
                    ResultStr2 = Analysis_CLL(ProcTask, ref Operand);
                    break;
                case _MacroCommand.CMP:
                    ResultStr2 = Analysis_CMP(ProcTask, ref Operand);
                    break;
                case _MacroCommand.DIV:
                    ResultStr2 = Analysis_DIV(ProcTask, ref Operand);
                    break;
                case _MacroCommand.DLY:
                    ResultStr2 = Analysis_DLY(ProcTask, ref Operand);
                    break;
                case _MacroCommand.GET:
                    ResultStr2 = Analysis_GET(ProcTask, ref Operand);
                    break;
                case _MacroCommand.GTO:
                    ResultStr2 = Analysis_GTO(ProcTask, ref Operand);
                    break;
                case _MacroCommand.INP:
                    ResultStr2 = Analysis_INP(ProcTask, ref Operand);
                    break;
                case _MacroCommand.INX:
                    ResultStr2 = Analysis_INX(ProcTask, ref Operand);
                    break;
                case _MacroCommand.JMP:
                    // JMP and LBL are the only checkers given position information: the macro
                    // index, plus the line index for LBL.
                    ResultStr2 = Analysis_JMP(ProcTask, ref Operand, idxMacro);
                    break;
                case _MacroCommand.LBL:
                    ResultStr2 = Analysis_LBL(ProcTask, ref Operand, idxMacro, idxCmd);
                    break;
                case _MacroCommand.LEN:
                    ResultStr2 = Analysis_LEN(ProcTask, ref Operand);
                    break;
                case _MacroCommand.LFT:
                    ResultStr2 = Analysis_LFT(ProcTask, ref Operand);
                    break;
                case _MacroCommand.MOV:
                    ResultStr2 = Analysis_MOV(ProcTask, ref Operand);
                    break;
                case _MacroCommand.MSG:
                    ResultStr2 = Analysis_MSG(ProcTask, ref Operand);
                    break;
                case _MacroCommand.MUL:
                    ResultStr2 = Analysis_MUL(ProcTask, ref Operand);
                    break;
                case _MacroCommand.PUT:
                    ResultStr2 = Analysis_PUT(ProcTask, ref Operand);
                    break;
                case _MacroCommand.RCV:
                    ResultStr2 = Analysis_RCV(ProcTask, ref Operand);
                    break;
                case _MacroCommand.RHT:
                    ResultStr2 = Analysis_RHT(ProcTask, ref Operand);
                    break;
                case _MacroCommand.SEK:
                    ResultStr2 = Analysis_SEK(ProcTask, ref Operand);
                    break;
                case _MacroCommand.SEL:
                    ResultStr2 = Analysis_SEL(ProcTask, ref Operand);
                    break;
                case _MacroCommand.SND:
                    ResultStr2 = Analysis_SND(ProcTask, ref Operand);
                    break;
                case _MacroCommand.SRH:
                    ResultStr2 = Analysis_SRH(ProcTask, ref Operand);
                    break;
                case _MacroCommand.STR:
                    ResultStr2 = Analysis_STR(ProcTask, ref Operand);
                    break;
                case _MacroCommand.SUB:
                    ResultStr2 = Analysis_SUB(ProcTask, ref Operand);
                    break;
                case _MacroCommand.VAL:
                    ResultStr2 = Analysis_VAL(ProcTask, ref Operand);
                    break;
            }

            // Failing lines get a header with the macro name ahead of the padded echo. Success
            // returns "" unchanged so AnalysisProcedureTask drops it.
            if (ResultStr2 != "") {
                ResultStr2 = "#Macro[" + ProcTask.Macro[idxMacro].MacroName + "] Error message : " + ResultStr2 + "\r\n" + ResultStr1;
            }
            return ResultStr2;
        }

        //***********************************************************************************
        //*                              Analysis Macro                                     *
        //***********************************************************************************
        private string Analysis_MUL(_ProcTask ProcTask, ref string[] Operand) {
            // Both operands are required. An empty operand is reported here before any type lookup
            // is attempted.
            if (Operand[0] == "" || Operand[1] == "")
                return "The parameter of this command can not be blank !!";

            // Operand2 must be "值變量", 否則回報錯誤
            if (GetVariableType(ProcTask, Operand[1]) != "Numeric") {
                // Operand2 is tested before Operand1, so when both are wrong only this message is
                // returned.
                return "Operand2 must be a Value variable type !!";
            }
            // Operand1 must be a numeric or "值變量"
            if (GetVariableType(ProcTask, Operand[0]) != "Numeric" && IsNumeric(Operand[0]) == false) {
                // Operand1 passes as a literal accepted by IsNumeric, such as 12, or as a name
                // whose GetVariableType result is "Numeric".
                return "Operand1 must be a numeric or Value variable type !!";
            }
            return "";
        }

        private string Analysis_PUT(_ProcTask ProcTask, ref string[] Operand) {
            // The blank test also protects the Substring calls below, which would throw on an
            // empty string.
            if (Operand[0] == "" || Operand[1] == "")
                return "The parameter of this command can not be blank !!";

            // A known variable name of any type, or a numeric literal, passes unchanged. Anything
            // else is treated as literal text and wrapped in quotes.
            if (GetVariableType(ProcTask, Operand[1]) == "" && !IsNumeric(Operand[1])) {
                // 2009.04.12 加入左右兩邊的 "" 符號
                if (Operand[1].Substring(0, 1) != "\"") Operand[1] = "\"" + Operand[1];
                // Existing quotes are kept and the limit counts them. HELLO becomes "HELLO" with
                // length 7, so an unquoted literal may hold at most 16 characters: 16 becomes 18
                // and passes, 17 becomes 19 and fails.
                if (Operand[1].Substring(Operand[1].Length - 1, 1) != "\"") Operand[1] += "\"";
                if (Operand[1].Length > 18)
                    return "The Operand2 string length must be less than 18 bytes !!";
            }
            return "";
        }

        private string Analysis_RCV(_ProcTask ProcTask, ref string[] Operand) {
            int TimeValue = 0;

            if (Operand[0] == "" || Operand[1] == "")
                return "The parameter of this command can not be blank !!";
            // "*" is accepted in place of a String variable.
            if (GetVariableType(ProcTask, Operand[1]) != "String" && Operand[1] != "*") {
                return "Operand2 must be a string variable type !!";
            }
            //Operand1 must be a numeric or "variable"
            if (GetVariableType(ProcTask, Operand[0]) != "Numeric") {
                // Reached only when Operand1 is not a Numeric variable, so the 0–32767 bound
                // applies to literals alone.
                if (IsNumeric(Operand[0])) {
                    // IsNumeric also accepts decimals and values beyond Int32; those get -1 and
                    // the range message.
                    TimeValue = IsInteger(Operand[0]) ? Convert.ToInt32(Operand[0]) : -1;
                    // The message reads the value as milliseconds, with 32767 meaning 32.767 s.
                    // For example, 5000 passes and 40000 is rejected.
                    if (TimeValue < 0 || TimeValue > 32767) {
                        return "The Operand1 value must be between 0(0s)to 32767(32.767s) !!";
                    }
                }
                else {
                    return "Operand1 must be a value variable type or numeric !!";
                }
            }
            return "";
        }

        /// <summary>
        /// Literal text is never accepted for Operand2 here, unlike PUT, SND and SRH, which quote
        /// it.
        /// </summary>
        private string Analysis_RHT(_ProcTask ProcTask, ref string[] Operand) {
            if (Operand[0] == "" || Operand[1] == "")
                return "The parameter of this command can not be blank !!";

            // Operand2 must be "字串變量", 否則回報錯誤
            if (GetVariableType(ProcTask, Operand[1]) != "String" && Operand[1] != "*") {
                // "*" passes as an alternative to a String variable. Any other text, quoted or
                // not, is rejected.
                return "Operand2 must be a string variable type !!";
            }
            //Operand1 must be a numeric or "值變量"
            if (GetVariableType(ProcTask, Operand[0]) != "Numeric" && IsNumeric(Operand[0]) == false) {
                return "Operand1 must be a value variable type or numeric !!";
            }
            return "";
        }

        /// <summary>
        /// Single-operand command: Operand2 is blanked in the local array, so whatever was entered
        /// there is ignored, and only Operand1 is required.
        /// </summary>
        private string Analysis_SEK(_ProcTask ProcTask, ref string[] Operand) {
            Operand[1] = "";
            if (Operand[0] == "") {
                return "The Operand1 of this command can not be blank !!";
            }
            // RECORDL is matched exactly and case-sensitively. Otherwise Operand1 must be a
            // Numeric variable or a numeric literal: 5 and RECORDL pass, while recordl passes only
            // if it names a Numeric variable.
            if (Operand[0] != "RECORDL" && GetVariableType(ProcTask, Operand[0]) != "Numeric" && !IsNumeric(Operand[0])) {
                return "Operand1 is not numeric or value variable type or [RECORDL] !!";
            }
            return "";
        }

        private string Analysis_SEL(_ProcTask ProcTask, ref string[] Operand) {
            // Operand2 is discarded for this single-operand command. Operand1 must be a name
            // IsDatStruc accepts for ProcTask.
            Operand[1] = "";
            if (Operand[0] == "") {
                return "The Operand1 of this command can not be blank !!";
            }
            if (!IsDatStruc(ProcTask, Operand[0])) {
                return "Operand1 must be a Data Struc type !!";
            }
            return "";
        }

        private string Analysis_SND(_ProcTask ProcTask, ref string[] Operand) {
            // Operand2 must be non-blank but is not checked further. The blank test also keeps the
            // Substring calls below from throwing.
            if (Operand[0] == "" || Operand[1] == "")
                return "The parameter of this command can not be blank !!";
            // Any Operand1 that is not a String variable or "*" is treated as literal text and
            // quoted. This includes numeric literals and Numeric variable names.
            if (GetVariableType(ProcTask, Operand[0]) != "String" && Operand[0] != "*") {
                // 2009.04.12 加入左右兩邊的 "" 符號
                if (Operand[0].Substring(0, 1) != "\"") Operand[0] = "\"" + Operand[0];
                if (Operand[0].Substring(Operand[0].Length - 1, 1) != "\"") Operand[0] += "\"";
                // The 18-character limit includes the added quotes: SND ABC is measured as "ABC",
                // length 5.
                if (Operand[0].Length > 18)
                    return "The Operand1 string length must be less than 18 bytes !!";
            }
            return "";
        }

        private string Analysis_SRH(_ProcTask ProcTask, ref string[] Operand) {
            if (Operand[0] == "" || Operand[1] == "")
                return "The parameter of this command can not be blank !!";

            // Operand1 is checked first, so a bad Operand1 hides any problem with Operand2.
            if (GetVariableType(ProcTask, Operand[0]) != "Numeric" && IsNumeric(Operand[0]) == false) {
                return "The Operand1 value must be a numeric or value variable type !!";
            }
            // Anything other than a String variable or "*" becomes a quoted literal, including
            // numeric text.
            if (GetVariableType(ProcTask, Operand[1]) != "String" && Operand[1] != "*") {
                // 2009.04.12 加入左右兩邊的 "" 符號
                if (Operand[1].Substring(0, 1) != "\"") Operand[1] = "\"" + Operand[1];
                if (Operand[1].Substring(Operand[1].Length - 1, 1) != "\"") Operand[1] += "\"";
                // Operands arrive trimmed and quoting adds no spaces, so Trim leaves the length
                // unchanged. The effective limit is 18 characters including quotes, as for PUT and
                // SND.
                if (Operand[1].Trim().Length > 18)
                    return "The Operand2 string length must be less than 19 bytes !!";
            }
            return "";
        }

        private string Analysis_STR(_ProcTask ProcTask, ref string[] Operand) {
            if (Operand[0] == "" || Operand[1] == "")
                return "The parameter of this command can not be blank !!";

            // Operand2 must be "字串變量", 否則回報錯誤
            if (GetVariableType(ProcTask, Operand[1]) != "String") {
                // Operand2 is checked before Operand1, so when both are wrong only this message
                // appears.
                return "The Operand1 value must be a string variable type !!";
            }
            //Operand1 must be a numeric or "變數"
            if (GetVariableType(ProcTask, Operand[0]) != "Numeric" && IsNumeric(Operand[0]) == false) {
                // Operand1 may be a numeric literal such as 3.5 or a Numeric variable.
                return "The Operand1 value must be a numeric or value variable type !!";
            }
            return "";
        }

        private string Analysis_SUB(_ProcTask ProcTask, ref string[] Operand) {
            if (Operand[0] == "" || Operand[1] == "")
                return "The parameter of this command can not be blank !!";

            // Operand2 must be "Value變量", 否則回報錯誤
            if (GetVariableType(ProcTask, Operand[1]) != "Numeric") {
                // Same checks, in the same order, as MUL: Operand2 must be a Numeric variable, and
                // Operand1 a Numeric variable or numeric literal.
                return "The Operand1 value must be a value variable type !!";
            }
            // Operand1 must be a numeric or "Value變量"
            if (GetVariableType(ProcTask, Operand[0]) != "Numeric" && IsNumeric(Operand[0]) == false) {
                return "The Operand1 value must be a numeric or value variable type !!";
            }
            return "";
        }

        private string Analysis_VAL(_ProcTask ProcTask, ref string[] Operand) {
            if (Operand[0] == "" || Operand[1] == "")
                return "The parameter of this command can not be blank !!";

            // Operand2 must be "Value變量", 否則回報錯誤
            if (GetVariableType(ProcTask, Operand[1]) != "Numeric") {
                // Operand2 is validated first, so a non-Numeric Operand2 is reported even when
                // Operand1 is fine.
                return "The Operand2 value must be a value variable type !!";
            }
            // Operand1 must be a string or "字串變量"
            if (GetVariableType(ProcTask, Operand[0]) != "String") {
                // 2009.04.12 加入左右兩邊的 "" 符號
                if (Operand[0].Substring(0, 1) != "\"") Operand[0] = "\"" + Operand[0];
                // Unlike PUT, numeric text is quoted here as well: 123 becomes "123", length 5.
                if (Operand[0].Substring(Operand[0].Length - 1, 1) != "\"") Operand[0] += "\"";
                // The limit counts the added quotes, so an unquoted literal of up to 16 characters
                // passes.
                if (Operand[0].Length > 18)
                    return "The Operand1 string length must be less than 18 bytes !!";
            }
            return "";
        }

    } //end public class TaskDBS
} //end namespace WinTaskGen-Advenced_v5.4
