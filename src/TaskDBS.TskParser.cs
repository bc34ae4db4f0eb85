/*
 * Parses a sectioned task script, given as a list of lines, into a _ProcTask, and turns barcode
 * settings back into the script's line form. ConvertTSK reads the lines in order. Each ### header
 * sets the current section, and each other line goes to the Analysis method for that section. In
 * FORMFILE, PROCFILE and MACFILE, a file-name line picks the target by name for the lines after
 * it, so data forms and procedures must be declared in their own sections first. The first line
 * that fails stops the parse. ConvertToBarcodeString and AnalysisBarcode share a 36-character
 * encoding: a fixed first character, 17 nibble pairs and a fixed last character.
 */
using System.Collections.Generic;
using System;
using System.Windows.Forms;

namespace WinTaskGen_Advenced_v5._4
{
    public partial class TaskDBS
    {
        /// <summary>
        /// Decodes a 36-character symbology setting line into BarcodeInfo. It is the inverse of
        /// ConvertToBarcodeString: character 0 and character 35 are not read, and characters 1-34
        /// hold 17 two-character hex-like pairs. It always returns true, so a malformed line here
        /// never stops ConvertTSK.
        /// </summary>
        private bool AnalysisBarcode(string Barcode, ref _BarcodeInfo BarcodeInfo)
        {
            string stmp = Barcode.Trim();
            byte[] bTemp;
            byte bTot=0;
            bool Result= true;
            byte[] bArr = new byte[0];

            // A short line is padded with '0' so that every pair index read below exists, and
            // padded pairs decode to value 0. Text past 36 characters is dropped.
            if (stmp.Length < 36)
            {
                stmp = stmp + new String('0', 36 - stmp.Length);
            }
            else if (stmp.Length > 36)
            {
                stmp = stmp.Substring(0, 36);
            }

             bTemp = StrToByteArray(stmp);
             // Each pair is read as a high and a low nibble, each offset from '0' (48): the
             // characters '1','9' give 1*16+9 = 25. ConvertToBarcodeString writes nibbles 10-15 as
             // ':' through '?', so ':5' decodes to (58-48)*16 + (53-48) = 165.
             bTot = (byte)((bTemp[1] - 48) * 16 + (bTemp[2] - 48));
             // Each flag index below matches the stempBool slot that ConvertToBarcodeString fills
             // from the same property. For example, SendEAN13CheckDigit is slot 5 in both.
             ByteToBinary(bTot, ref bArr);

             BarcodeInfo.BarCodeSetting.EANInfo.ReadEAN13Enable= Convert.ToBoolean(bArr[0]);
             BarcodeInfo.BarCodeSetting.EANInfo.ReadEAN8Enable = Convert.ToBoolean(bArr[1]);
             BarcodeInfo.BarCodeSetting.EANInfo.ReadEANwith2DigitAddOn = Convert.ToBoolean(bArr[2]);
             BarcodeInfo.BarCodeSetting.EANInfo.ReadEANwith5DigitAddOn = Convert.ToBoolean(bArr[3]);
             // Indexes 4 and 6 are not read, because the encoder writes them as fixed values.
             BarcodeInfo.BarCodeSetting.EANInfo.SendEAN13CheckDigit = Convert.ToBoolean(bArr[5]);
             BarcodeInfo.BarCodeSetting.EANInfo.SendEAN8CheckDigit = Convert.ToBoolean(bArr[7]);

             bTot = (byte)((bTemp[3] - 48) * 16 + (bTemp[4] - 48));
             ByteToBinary(bTot, ref bArr);

             BarcodeInfo.BarCodeSetting.UPCInfo.ReadUPCAEnable = Convert.ToBoolean(bArr[0]);
             BarcodeInfo.BarCodeSetting.UPCInfo.ReadUPCEEnable=Convert.ToBoolean(bArr[1]);
             BarcodeInfo.BarCodeSetting.UPCInfo.ReadUPCwith2DigitAddOn=Convert.ToBoolean(bArr[2]);
             BarcodeInfo.BarCodeSetting.UPCInfo.ReadUPCwith5DigitAddOn=Convert.ToBoolean(bArr[3]);
             BarcodeInfo.BarCodeSetting.UPCInfo.SendUPCALeading0=Convert.ToBoolean(bArr[4]);
             BarcodeInfo.BarCodeSetting.UPCInfo.SendUPCACheckDigit=Convert.ToBoolean(bArr[5]);
             BarcodeInfo.BarCodeSetting.UPCInfo.SendUPCELeading0=Convert.ToBoolean(bArr[6]);
             BarcodeInfo.BarCodeSetting.UPCInfo.SendUPCECheckDigit=Convert.ToBoolean(bArr[7]);

             bTot = (byte)((bTemp[5] - 48) * 16 + (bTemp[6] - 48));
             ByteToBinary(bTot, ref bArr);
             // Only indexes 0, 5 and 6 carry UEInfo. The encoder fixes the rest.
             BarcodeInfo.BarCodeSetting.UEInfo.UPCEtoUPCAEnable=Convert.ToBoolean(bArr[0]);
             BarcodeInfo.BarCodeSetting.UEInfo.ISBN_ISSNConversion=Convert.ToBoolean(bArr[5]);
             BarcodeInfo.BarCodeSetting.UEInfo.IATACodeEnable=Convert.ToBoolean(bArr[6]);

             bTot = (byte)((bTemp[7] - 48) * 16 + (bTemp[8] - 48));
             ByteToBinary(bTot, ref bArr);
             BarcodeInfo.BarCodeSetting.CODE39Info.ReadCode39Enable=Convert.ToBoolean(bArr[0]);
             BarcodeInfo.BarCodeSetting.CODE39Info.SendStartStopChar=Convert.ToBoolean(bArr[1]);
             BarcodeInfo.BarCodeSetting.CODE39Info.CheckDigitVerificationEnable=Convert.ToBoolean(bArr[2]);
             BarcodeInfo.BarCodeSetting.CODE39Info.SendCheckDigit=Convert.ToBoolean(bArr[3]);
             BarcodeInfo.BarCodeSetting.CODE39Info.DisableFullCode39=Convert.ToBoolean(bArr[4]);
             BarcodeInfo.BarCodeSetting.CODE39Info.ITPR_TransmitAChar=Convert.ToBoolean(bArr[5]);
             BarcodeInfo.BarCodeSetting.CODE39Info.ITPRConversion=Convert.ToBoolean(bArr[6]);
             BarcodeInfo.BarCodeSetting.CODE39Info.ConcatenationEnable=Convert.ToBoolean(bArr[7]);

             bTot = (byte)((bTemp[9] - 48) * 16 + (bTemp[10] - 48));
             ByteToBinary(bTot, ref bArr);
             BarcodeInfo.BarCodeSetting.CODABARInfo.ReadCodabarEnable=Convert.ToBoolean(bArr[0]);
             BarcodeInfo.BarCodeSetting.CODABARInfo.SendStartStopChar=Convert.ToBoolean(bArr[1]);
             BarcodeInfo.BarCodeSetting.CODABARInfo.SendCheckDigit=Convert.ToBoolean(bArr[2]);
             BarcodeInfo.BarCodeSetting.CODABARInfo.CheckDigitVerificationEnable=Convert.ToBoolean(bArr[3]);
             // STSP is the whole high nibble of the pair. A pair of '2','5' gives bTot 37 and STSP
             // 2, and the four flags above come from the same byte.
             BarcodeInfo.BarCodeSetting.CODABARInfo.STSP = (byte)(bTot >> 4);

             bTot = (byte)((bTemp[11] - 48) * 16 + (bTemp[12] - 48));
             ByteToBinary(bTot, ref bArr);
             BarcodeInfo.BarCodeSetting.ITF25Info.ReadITF2Of5Enable=Convert.ToBoolean(bArr[0]);
             BarcodeInfo.BarCodeSetting.ITF25Info.SendCheckDigit=Convert.ToBoolean(bArr[6]);
             BarcodeInfo.BarCodeSetting.ITF25Info.CheckDigitVerificationEnable=Convert.ToBoolean(bArr[7]);

             bTot = (byte)((bTemp[13] - 48) * 16 + (bTemp[14] - 48));
             ByteToBinary(bTot, ref bArr);
             BarcodeInfo.BarCodeSetting.CODE93Info.ReadCode93Enable=Convert.ToBoolean(bArr[0]);
             BarcodeInfo.BarCodeSetting.CODE93Info.SendStartStopChar=Convert.ToBoolean(bArr[1]);
             BarcodeInfo.BarCodeSetting.CODE93Info.CheckDigitVerificationEnable=Convert.ToBoolean(bArr[2]);
             BarcodeInfo.BarCodeSetting.CODE93Info.SendCheckDigit=Convert.ToBoolean(bArr[3]);
             BarcodeInfo.BarCodeSetting.CODE93Info.DisableFullCode93 = Convert.ToBoolean(bArr[4]);

             // Pair indexes 15-22 are skipped. ConvertToBarcodeString always writes them as the
             // characters '3','0' four times.
             bTot = (byte)((bTemp[23] - 48) * 16 + (bTemp[24] - 48));
             ByteToBinary(bTot, ref bArr);
             BarcodeInfo.BarCodeSetting.CODE128Info.ReadCode128Enable = Convert.ToBoolean(bArr[0]);
             BarcodeInfo.BarCodeSetting.CODE128Info.FNC2Enable = Convert.ToBoolean(bArr[4]);
             BarcodeInfo.BarCodeSetting.CODE128Info.SendCheckDigit = Convert.ToBoolean(bArr[6]);
             BarcodeInfo.BarCodeSetting.CODE128Info.CheckDigitEnable = Convert.ToBoolean(bArr[7]);

             bTot = (byte)((bTemp[25] - 48) * 16 + (bTemp[26] - 48));
             ByteToBinary(bTot, ref bArr);
             BarcodeInfo.BarCodeSetting.CPC25Info.ReadCPC2of5Enable = Convert.ToBoolean(bArr[0]);
             BarcodeInfo.BarCodeSetting.CPC25Info.SendCheckDigit = Convert.ToBoolean(bArr[6]);
             BarcodeInfo.BarCodeSetting.CPC25Info.CheckDigitVerificationEnable = Convert.ToBoolean(bArr[7]);

             // These four values are whole bytes from 0 to 255, not flag sets. For example,
             // '2','0' decodes to 32.
             BarcodeInfo.BarCodeSetting.ITF25Info.ITF25Max = (byte)((bTemp[27] - 48) * 16 + (bTemp[28] - 48));
             BarcodeInfo.BarCodeSetting.ITF25Info.ITF25Min = (byte)((bTemp[29] - 48) * 16 + (bTemp[30] - 48));
             BarcodeInfo.BarCodeSetting.CPC25Info.CPC25Max = (byte)((bTemp[31] - 48) * 16 + (bTemp[32] - 48));
             BarcodeInfo.BarCodeSetting.CPC25Info.CPC25Min = (byte)((bTemp[33] - 48) * 16 + (bTemp[34] - 48));


            // Result is never set to false, so a caller cannot detect a bad setting line through
            // the return value.
            return Result;
        }

        /// <summary>
        /// Parses one fixed-column variable declaration and appends it to ProcTask.Variable only
        /// when the type, length and decimal columns are valid. A false return makes ConvertTSK
        /// report the line and stop.
        /// </summary>
        private bool AnalysisVariable(string Variable, ref _ProcTask ProcTask)
        {
            string stmp = Variable;
            bool Result = true;
            _Variable stVariable = new _Variable();

            string[] sSplit = new string[6];

            // The line is set to exactly 52 characters so that every Substring below is in range.
            // Trailing-space padding leaves short fields blank.
            if (stmp.Length < 52)
            {
                stmp = stmp + new String(' ', 52 - stmp.Length);
            }
            else if (stmp.Length > 52)
            {
                stmp = stmp.Substring(0, 52);
            }

            // The column layout is: 3-10 name, 12 type, 14-15 length, 17-18 decimals, 20-51
            // initial value. Columns 0-1 and the separator columns 2, 11, 13, 16 and 19 are not
            // checked.
            sSplit[0] = stmp.Substring(0, 2);
            sSplit[1] = stmp.Substring(3, 8);
            sSplit[2] = stmp.Substring(12, 1);
            sSplit[3] = stmp.Substring(14, 2);
            sSplit[4] = stmp.Substring(17, 2);
            sSplit[5] = stmp.Substring(20, 32);

            // A blank length or decimal count becomes 0 before the numeric test, so a line with
            // only a name and a type still passes.
            if (sSplit[3].Trim() == "")
            {
                sSplit[3] = "0";
            }

            if (sSplit[4].Trim() == "")
            {
                sSplit[4] = "0";
            }

            // The type letter is compared after ToUpper, so c and n are accepted. A blank or any
            // other letter fails the line.
            if (sSplit[2].ToUpper() != "C" && sSplit[2].ToUpper() != "N")
            {
                Result = false;
            }

            if (!IsNumeric(sSplit[3]))
            {
                Result = false;
            }

            if (!IsNumeric(sSplit[4]))
            {
                Result = false;
            }

            // Every check runs before anything is added, so a failing line leaves
            // ProcTask.Variable unchanged.
            if (Result)
            {
                stVariable.VarName=sSplit[1].Trim();
                if (sSplit[2].ToUpper() == "C")
                {
                    stVariable.VarType = _VariableType.String;
                }
                else
                {
                    stVariable.VarType = _VariableType.Numeric;
                }
                stVariable.Length = Int32.Parse(sSplit[3]);
                stVariable.Decimal=Int32.Parse(sSplit[4]);
                // The initial value keeps its inner spaces but loses leading and trailing ones.
                stVariable.InitValue=sSplit[5].Trim();

                // Variables are appended in file order. An existing name is not checked, so a
                // duplicate name adds a second entry.
                ProcTask.Variable.Add(stVariable);
            }

                return Result;
        }

        /// <summary>
        /// Declares a data form: columns 3-10 name, column 12 type D or T, 14-18 max records. Fields
        /// for it come later from the FORMFILE section and are matched by this trimmed name.
        /// </summary>
        private bool AnalysisDataForm(string Line,ref _ProcTask ProcTask)
        {
            string stmp = Line;
            bool Result = true;
            _DataStruc stDataStru = new _DataStruc();

            string[] sSplit = new string[4];

            // Padding or cutting to 19 columns keeps the Substrings valid. A line that ends after
            // column 12 has a blank max-records field.
            if (stmp.Length < 19)
            {
                stmp = stmp + new String(' ', 19 - stmp.Length);
            }
            else if (stmp.Length > 19)
            {
                stmp = stmp.Substring(0, 19);
            }

            sSplit[0] = stmp.Substring(0, 2);
            sSplit[1] = stmp.Substring(3, 8);
            sSplit[2] = stmp.Substring(12, 1);
            sSplit[3] = stmp.Substring(14, 5);

            // Only D or T, in either case, is accepted. Anything else fails the line and adds
            // nothing.
            if (sSplit[2].ToUpper() != "D" && sSplit[2].ToUpper() != "T")
            {
                Result = false;
            }

            if (Result)
            {
                stDataStru.Initialize();
                stDataStru.StrucName = sSplit[1].Trim();
                // If IsInteger rejects the max-records text, including a blank field, the value
                // becomes 0 and the line still passes. Int32.Parse gets the untrimmed text, and
                // its default number style allows surrounding spaces.
                stDataStru.MaxRecords = IsInteger(sSplit[3].Trim()) ? Int32.Parse(sSplit[3]) : 0;
                if (sSplit[2].ToUpper() == "D")
                {
                    stDataStru.StrucType = _DataType.D;
                }
                else
                {
                    stDataStru.StrucType = _DataType.T;
                }

                // Forms must be added here before FORMFILE lines name them, because
                // AnalysisFormFile searches only this list.
                ProcTask.DataStruc.Add(stDataStru);
            }

            return Result;
        }

        /// <summary>
        /// Adds one field line to the data form named DataForm. When no form has that exact,
        /// case-sensitive name, nothing is added and the method returns true.
        /// </summary>
        private bool AnalysisFormFile(string DataForm, string Line, ref _ProcTask ProcTask)
        {
            string stmp = Line;
            bool Result = true;
            _Fields stFields = new _Fields();

            string[] sSplit = new string[7];

            // Padding or cutting to 68 columns keeps all seven Substrings in range.
            if (stmp.Length < 68)
            {
                stmp = stmp + new String(' ', 68 - stmp.Length);
            }
            else if (stmp.Length > 68)
            {
                stmp = stmp.Substring(0, 68);
            }

            // The columns are parsed only inside the first form whose name matches. A line for an
            // unmatched form is never checked and cannot fail.
            for (int i = 0; i < ProcTask.DataStruc.Count; i++)
            {
                if (ProcTask.DataStruc[i].StrucName == DataForm)
                {
                    // The column layout is: 0-7 field name, 9 input mode, 11-12 min, 14-15 max,
                    // 17-32 prompt, 34-65 data-check text, 67 store flag.
                    sSplit[0] = stmp.Substring(0, 8);
                    sSplit[1] = stmp.Substring(9, 1);
                    sSplit[2] = stmp.Substring(11, 2);
                    sSplit[3] = stmp.Substring(14, 2);
                    sSplit[4] = stmp.Substring(17, 16);
                    sSplit[5] = stmp.Substring(34, 32);
                    sSplit[6] = stmp.Substring(67, 1);

                    // A blank min or max becomes 0 before the numeric checks.
                    if (sSplit[2].Trim() == "")
                    {
                        sSplit[2] = "0";
                    }

                    if (sSplit[3].Trim() == "")
                    {
                        sSplit[3] = "0";
                    }

                    // Input-mode letters are compared after ToUpper. Anything other than K, S or B
                    // fails the line.
                    if (sSplit[1].ToUpper() != "K" && sSplit[1].ToUpper() != "S" && sSplit[1].ToUpper() != "B")
                    {
                        Result = false;
                    }

                    if (!IsNumeric(sSplit[2]))
                    {
                        Result = false;
                    }

                    if (!IsNumeric(sSplit[3]))
                    {
                        Result = false;
                    }

                    // Breaking here ends the search with Result false, so ConvertTSK reports this
                    // line and no field is added.
                    if (!Result)
                    {
                        break;
                    }

                    stFields.FieldName = sSplit[0].Trim();

                    if (sSplit[1].ToUpper() == "K")
                    {
                        stFields.InputMode = _InputMode.K;
                    }
                    else if (sSplit[1].ToUpper() == "S")
                    {
                        stFields.InputMode = _InputMode.S;
                    }
                    else
                    {
                        stFields.InputMode = _InputMode.B;
                    }

                    stFields.Min = Int32.Parse(sSplit[2]);
                    stFields.Max = Int32.Parse(sSplit[3]);
                    stFields.Prompt = sSplit[4].Trim();
                    stFields.DataCheckEditing=sSplit[5].Trim();

                    // Unlike the other letter columns, the store flag is case-sensitive. Only an
                    // uppercase Y sets Store; y, a blank or any other character leaves it false.
                    if (sSplit[6] == "Y")
                    {
                        stFields.Store=true;
                    }
                    else
                    {
                        stFields.Store=false;
                    }

                    // Fields are appended in file order. The break stops a second form with the
                    // same name from also getting the field.
                    ProcTask.DataStruc[i].Fields.Add(stFields);
                    break;
                }
            }
            
            

            return Result;
        }

        /// <summary>
        /// Parses one procedure declaration and appends it to ProcTask.Procedure when it is valid.
        /// PROCFILE lines later attach commands to it by its trimmed name.
        /// </summary>
        private bool AnalysisProcedure(string Line, ref _ProcTask ProcTask)
        {
            string stmp = Line;
            bool Result = true;
            _ProceInfo stProceInfo = new _ProceInfo();

            string[] sSplit = new string[5];


            // Padding or cutting to 32 columns keeps the five Substrings in range.
            if (stmp.Length < 32)
            {
                stmp = stmp + new String(' ', 32 - stmp.Length);
            }
            else if (stmp.Length > 32)
            {
                stmp = stmp.Substring(0, 32);
            }

            // The column layout is: 3-10 name, 12 UDF digit, 14 kind letter P or F, 16-31
            // prompting text. Columns 0-1 are not checked.
            sSplit[0] = stmp.Substring(0, 2);
            sSplit[1] = stmp.Substring(3, 8);
            sSplit[2] = stmp.Substring(12, 1);
            sSplit[3] = stmp.Substring(14, 1);
            sSplit[4] = stmp.Substring(16, 16);

            // A blank UDF column becomes 0 before the numeric test.
            if (sSplit[2].Trim() == "")
            {
                sSplit[2] = "0";
            }

            if (!IsNumeric(sSplit[2]))
            {
                Result = false;
            }

            // The kind letter is compared after ToUpper, so p and f are accepted. Any other
            // character fails the line.
            if (sSplit[3].ToUpper() != "P" && sSplit[3].ToUpper() != "F")
            {
                Result = false;
            }
            
            if (Result)
            {
                stProceInfo.Initialize();
                stProceInfo.ProcName = sSplit[1].Trim();
                // UDF is one column, so Byte.Parse sees one character and, for a digit, gives a
                // value from 0 to 9.
                stProceInfo.UDF = Byte.Parse(sSplit[2]);
                if (sSplit[3].ToUpper() == "F")
                {
                    stProceInfo.ProcedureType = _ProcedureType.Function;
                }
                else
                {
                    // P becomes Procedure2 and F becomes Function.
                    stProceInfo.ProcedureType = _ProcedureType.Procedure2;
                }
                stProceInfo.Prompting = sSplit[4].Trim();


                ProcTask.Procedure.Add(stProceInfo);
            }
            return Result;
        }

        /// <summary>
        /// Adds one command line to the procedure named ProcFile. If no procedure has that exact,
        /// case-sensitive name, nothing is added and true is returned.
        /// </summary>
        private bool AnalysisProcedureFile(string ProcFile,string Line, ref _ProcTask ProcTask)
        {
            string stmp = Line;
            bool Result = true;
            _ProceTaskInfo stProceTaskInfo = new _ProceTaskInfo();
            _ProcCommand stProcCommand = _ProcCommand.MAC;

            string[] sSplit = new string[3];


            // Padding or cutting to 15 columns keeps the three Substrings in range.
            if (stmp.Length < 15)
            {
                stmp = stmp + new String(' ', 15 - stmp.Length);
            }
            else if (stmp.Length > 15)
            {
                stmp = stmp.Substring(0, 15);
            }

            for (int i = 0; i < ProcTask.Procedure.Count; i++)
            {
                if (ProcTask.Procedure[i].ProcName == ProcFile)
                {
                    // The column layout is: 3-5 command name, 7-14 parameter.
                    sSplit[0] = stmp.Substring(0, 2);
                    sSplit[1] = stmp.Substring(3, 3);
                    sSplit[2] = stmp.Substring(7, 8);

                    // Result is cleared so that only a command match sets it back. The scan tries
                    // enum values 0-5 and compares each value's name exactly with the three
                    // columns. The match is therefore case-sensitive, and a command name longer or
                    // shorter than three characters can never match.
                    Result = false;
                    for (int j = 0; j < 6; j++)
                    {
                        stProcCommand = (_ProcCommand)j;
                        if (stProcCommand.ToString() == sSplit[1])
                        {
                            Result = true;
                            break;
                        }
                    }
                    
                    // With no match, Result stays false, so ConvertTSK reports the line and
                    // nothing is added.
                    if (!Result)
                    {
                        break;
                    }

                    stProceTaskInfo.Command = stProcCommand;
                    stProceTaskInfo.Parameter = sSplit[2].Trim();

                    // The break after adding means only the first procedure with this name gets
                    // the command.
                    ProcTask.Procedure[i].TaskInfo.Add(stProceTaskInfo);
                    break;
                }
            }
           
            return Result;
        }

        /// <summary>
        /// Adds one command line to the macro named Mac, which ConvertTSK created when it read the
        /// .MAC line. If no macro has that name, nothing is added and true is returned.
        /// </summary>
        private bool AnalysisMacro(string Mac,string Line, ref _ProcTask ProcTask)
        {
            string stmp = Line;
            bool Result = true;
            _MacroInfo stMacroInfo = new _MacroInfo();
            _MacroCommand stMacroCommand = _MacroCommand.ADD;

            string[] sSplit = new string[4];


            // Padding or cutting to 44 columns keeps the four Substrings in range.
            if (stmp.Length < 44)
            {
                stmp = stmp + new String(' ', 44 - stmp.Length);
            }
            else if (stmp.Length > 44)
            {
                stmp = stmp.Substring(0, 44);
            }

            for (int i = 0; i < ProcTask.Macro.Count; i++)
            {
                if (ProcTask.Macro[i].MacroName == Mac)
                {
                    // The column layout is: 3-5 command name, 7-24 first operand, 26-43 second
                    // operand.
                    sSplit[0] = stmp.Substring(0, 2);
                    sSplit[1] = stmp.Substring(3, 3);
                    sSplit[2] = stmp.Substring(7, 18);
                    sSplit[3] = stmp.Substring(26, 18);

                    // The matching works as in AnalysisProcedureFile but over _MacroCommand values
                    // 0-34. Only exact, case-sensitive names of three characters can match.
                    Result = false;
                    for (int j = 0; j < 35; j++)
                    {
                        stMacroCommand = (_MacroCommand)j;
                        if (stMacroCommand.ToString() == sSplit[1])
                        {
                            Result = true;
                            break;
                        }
                    }
                    
                    if (!Result)
                    {
                        break;
                    }

                    stMacroInfo.Command = stMacroCommand;
                    stMacroInfo.Operand1 = sSplit[2].Trim();
                    stMacroInfo.Operand2 = sSplit[3].Trim();

                    // Commands keep their file order within the macro, and only the first macro
                    // with this name receives them.
                    ProcTask.Macro[i].MacroInfo.Add(stMacroInfo);
                    break;
                }
            }


            return Result;
        }

        /// <summary>
        /// Walks the lines once. StepDataSet holds the current section, and OPFile holds the
        /// current target name for FORMFILE, PROCFILE and MACFILE. It returns an empty string on
        /// success. Otherwise it returns the first failing line as "Line N : text", with N counted
        /// from 1, and stops there; entries from earlier lines stay in ProcTask.
        /// </summary>
        private string ConvertTSK(List<string> lines,ref _ProcTask ProcTask)
        {
            string RErrorMsg="";
            string Templine="";
           
            // At 0, before any header, data lines are ignored. At 99, after ###ENDTASK, no case
            // matches, so every later data line is ignored as well.
            byte StepDataSet=0;
            char[] ArrchTemp1;
            string[] ArrsTemp1;
            bool AnalysisFail = false;
            // OPFile is not reset when the section changes. Lines at the start of a section,
            // before that section's own file-name line, use the name left by the previous section.
            string OPFile = "";
            string FileType = "";

            for (int i = 0; i < lines.Count; i++)
            {
                Templine = lines[i];
                // Empty lines are skipped and do not touch AnalysisFail.
                if (Templine.Length > 0)
                {
                    // Lines of one or two characters skip the header test and go straight to the
                    // current section's handler.
                    if (Templine.Length >= 3)
                    {
                        if (Templine.Substring(0, 3) == "###")
                        {
                            // The ### prefix must match exactly, but the header name is matched
                            // after ToUpper and Trim, so "###taskfile " is accepted. An unknown
                            // ### line keeps the current section.
                            switch (Templine.ToUpper().Trim())
                            {
                                case "###TASKFILE":
                                    StepDataSet = 1;
                                    goto Next;
                                case "###VARIABLE":
                                    StepDataSet = 2;
                                    goto Next;
                                case "###DATAFORM":
                                    StepDataSet = 3;
                                    goto Next;
                                case "###FORMFILE":
                                    StepDataSet = 4;
                                    goto Next;
                                case "###PROCDURE":
                                    StepDataSet = 5;
                                    goto Next;
                                case "###PROCFILE":
                                    StepDataSet = 6;
                                    goto Next;
                                case "###MACFILE":
                                    StepDataSet = 7;
                                    goto Next;
                                case "###ENDTASK":
                                    StepDataSet = 99;
                                    goto Next;
                                default:
                                    goto Next;
                            }
                        }
                    }
                    // Every branch ends with goto Next, which reaches the AnalysisFail check after
                    // the switch.
                    switch(StepDataSet)
                    {
                        case 1:
                            ArrchTemp1 = new char[]{':'};
                            // Only the text between the first and second ':' is kept as the value.
                            // A line with "Preamble" or "Postamble" and no ':' is a line error.
                            ArrsTemp1 = Templine.Split(ArrchTemp1);
                            if (ArrsTemp1.Length < 2 && (ArrsTemp1[0].Trim() == "Preamble" || ArrsTemp1[0].Trim() == "Postamble"))
                            {
                                AnalysisFail = true;
                            }
                            else if (ArrsTemp1[0].Trim()== "Preamble")
                            {
                                ProcTask.Barcode.Preamble = ArrsTemp1[1].Trim();
                            }
                            else if (ArrsTemp1[0].Trim() == "Postamble")
                            {
                                ProcTask.Barcode.Postamble = ArrsTemp1[1].Trim();
                            }
                            else
                            {
                                // Any other line in this section is decoded as a barcode setting
                                // line. AnalysisBarcode always returns true, so these lines never
                                // fail, and each one overwrites the settings of the one before.
                                AnalysisFail = !AnalysisBarcode(Templine, ref ProcTask.Barcode);
                            }
                            goto Next;
                        case 2:
                             AnalysisFail=!AnalysisVariable(Templine,ref ProcTask);
                            goto Next;

                        case 3:
                            AnalysisFail = !AnalysisDataForm(Templine, ref ProcTask);
                            goto Next;

                        case 4:
                            // A line whose uppercase text ends in .TSF selects the form that the
                            // following lines belong to. The name is the untrimmed text before the
                            // last '.'.
                            FileType = Templine.Trim().ToUpper();
                            // The length check guards the Substring of the last four characters.
                            // The test is on the trimmed, uppercase text, so .tsf also selects a
                            // form.
                            if (FileType.Length > 3)
                            {
                                if (FileType.Substring(FileType.Length - 4, 4) == ".TSF")
                                {
                                    int Point = Templine.LastIndexOf('.');
                                    OPFile = Templine.Substring(0, Point);
                                    goto Next;
                                }
                            }
                            // If no form has the name in OPFile, AnalysisFormFile adds nothing and
                            // the line passes without an error.
                            AnalysisFail = !AnalysisFormFile(OPFile, Templine, ref ProcTask);

                            goto Next;

                        case 5:
                            AnalysisFail = !AnalysisProcedure(Templine, ref ProcTask);
                            goto Next;
                        case 6:                            
                            // This follows the same file-name rule as FORMFILE, with .TSP. This
                            // branch only records the name, so the procedure must already exist
                            // from the ###PROCDURE section.
                            FileType = Templine.Trim().ToUpper();
                            if (FileType.Length > 3)
                            {
                                if (FileType.Substring(FileType.Length - 4, 4) == ".TSP")
                                {
                                    int Point = Templine.LastIndexOf('.');
                                    // The text before the last '.' is kept untrimmed, so leading
                                    // spaces on the file line keep it from matching the trimmed
                                    // procedure name.
                                    OPFile = Templine.Substring(0, Point);
                                    goto Next;
                                }
                            }
                            AnalysisFail= !AnalysisProcedureFile(OPFile,Templine, ref ProcTask);
                           
                            goto Next;
                        case 7:
                            // Unlike .TSF and .TSP, a .MAC line also creates the macro, so macros
                            // need no separate declaration section.
                            FileType = Templine.Trim().ToUpper();
                            if (FileType.Length > 3)
                            {
                                if (FileType.Substring(FileType.Length - 4, 4) == ".MAC")
                                {
                                    int Point = Templine.LastIndexOf('.');
                                    OPFile = Templine.Substring(0, Point);
                                    _Macro stMacro = new _Macro();

                                    stMacro.Initialize();
                                    // A second .MAC line with the same name adds another entry,
                                    // but AnalysisMacro fills only the first one because it stops
                                    // at the first name match.
                                    stMacro.MacroName = OPFile;
                                    ProcTask.Macro.Add(stMacro);
                                    goto Next;
                                }
                            }
                            AnalysisFail = !AnalysisMacro(OPFile, Templine, ref ProcTask);
                            
                            goto Next;
                    }          
                }
                // AnalysisFail is set only by handler calls, and the loop stops as soon as it is
                // true, so it is false on every pass that continues.
                Next:
                if (AnalysisFail)
                {
                    // Templine is the raw, untrimmed line, so the message shows the line as it was
                    // read.
                    RErrorMsg = "Line " + (i + 1).ToString() + " : " + Templine;
                    break;
                }
            }

            return RErrorMsg;
        }

        /// <summary>
        /// Encodes xBarcodeInfo in the form AnalysisBarcode reads. SourceInfo ends up with three
        /// entries: the 36-character setting line, then Preamble and Postamble as plain values
        /// without their labels.
        /// </summary>
        private void ConvertToBarcodeString(ref List<string> SourceInfo, _BarcodeInfo xBarcodeInfo)
        {
            // The line starts with a fixed '0' and ends with 'S'. AnalysisBarcode skips both and
            // reads only the 34 characters between them.
            string stemp = "0";
            byte[] stempbyte=new byte[34];
            byte[] stempBool = new byte[8];
            byte Temp = 0;

            //Barcode1:
            stempBool[0] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.EANInfo.ReadEAN13Enable);
            stempBool[1]= Convert.ToByte(xBarcodeInfo.BarCodeSetting.EANInfo.ReadEAN8Enable);
            stempBool[2]= Convert.ToByte(xBarcodeInfo.BarCodeSetting.EANInfo.ReadEANwith2DigitAddOn);
            stempBool[3]= Convert.ToByte(xBarcodeInfo.BarCodeSetting.EANInfo.ReadEANwith5DigitAddOn);
            // Slots 4 and 6 are fixed here and are not read back, so the EAN pair carries them
            // whatever the settings are.
            stempBool[4] = 1;
            stempBool[5] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.EANInfo.SendEAN13CheckDigit);
            stempBool[6] = 0;
            stempBool[7] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.EANInfo.SendEAN8CheckDigit);

            Temp = BinaryToByte(stempBool);
           
            // Each byte becomes two characters, high nibble then low, each added to '0' (48). For
            // Temp 0x3C the result is '3' and '<' (12 + 48 = 60). AnalysisBarcode subtracts 48 to
            // get the nibbles back.
            stempbyte[0] = (byte)(((Temp & 0xF0) >> 4) + 48);
            stempbyte[1] = (byte)((Temp & 0x0F) + 48);

            //Barcode2:
            stempBool[0] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.UPCInfo.ReadUPCAEnable);
            stempBool[1] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.UPCInfo.ReadUPCEEnable);
            stempBool[2] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.UPCInfo.ReadUPCwith2DigitAddOn);
            stempBool[3] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.UPCInfo.ReadUPCwith5DigitAddOn);
            stempBool[4] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.UPCInfo.SendUPCALeading0);
            stempBool[5] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.UPCInfo.SendUPCACheckDigit);
            stempBool[6] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.UPCInfo.SendUPCELeading0);
            stempBool[7] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.UPCInfo.SendUPCECheckDigit);

            Temp = BinaryToByte(stempBool);

            stempbyte[2] = (byte)(((Temp & 0xF0) >> 4) + 48);
            stempbyte[3] = (byte)((Temp & 0x0F) + 48);

            //Barcode3:
            stempBool[0] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.UEInfo.UPCEtoUPCAEnable);
            // Only slots 0, 5 and 6 carry UEInfo, and the others are fixed.
            stempBool[1] = 0;
            stempBool[2] = 0;
            stempBool[3] = 0;
            stempBool[4] = 1;
            stempBool[5] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.UEInfo.ISBN_ISSNConversion);
            stempBool[6] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.UEInfo.IATACodeEnable);
            stempBool[7] = 0;
            Temp = BinaryToByte(stempBool);
            stempbyte[4] = (byte)(((Temp & 0xF0) >> 4) + 48);
            stempbyte[5] = (byte)((Temp & 0x0F) + 48);

            //Barcode4:
            stempBool[0] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.CODE39Info.ReadCode39Enable);
            stempBool[1] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.CODE39Info.SendStartStopChar);
            stempBool[2] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.CODE39Info.CheckDigitVerificationEnable);
            stempBool[3] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.CODE39Info.SendCheckDigit);
            stempBool[4] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.CODE39Info.DisableFullCode39);
            stempBool[5] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.CODE39Info.ITPR_TransmitAChar);
            stempBool[6] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.CODE39Info.ITPRConversion);
            stempBool[7] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.CODE39Info.ConcatenationEnable);

            Temp = BinaryToByte(stempBool);

            stempbyte[6] = (byte)(((Temp & 0xF0) >> 4) + 48);
            stempbyte[7] = (byte)((Temp & 0x0F) + 48);

            //Barcode5:
            stempBool[0] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.CODABARInfo.ReadCodabarEnable);
            stempBool[1] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.CODABARInfo.SendStartStopChar);
            stempBool[2] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.CODABARInfo.SendCheckDigit);
            stempBool[3] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.CODABARInfo.CheckDigitVerificationEnable);
            stempBool[4] = 0;
            stempBool[5] = 0;
            stempBool[6] = 0;
            stempBool[7] = 0;

            Temp = BinaryToByte(stempBool);
            // STSP is added into the high nibble after the flags are packed. The byte cast keeps
            // only STSP's low four bits, so values 0-15 round-trip; STSP 2 adds 0x20.
            Temp += (byte)(xBarcodeInfo.BarCodeSetting.CODABARInfo.STSP<<4);
            stempbyte[8] = (byte)(((Temp & 0xF0) >> 4) + 48);
            stempbyte[9] = (byte)((Temp & 0x0F) + 48);

            //Barcode6:
            stempBool[0] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.ITF25Info.ReadITF2Of5Enable);
            // Slots 1-5 are fixed, and AnalysisBarcode reads only slots 0, 6 and 7 for ITF.
            stempBool[1] = 0;
            stempBool[2] = 0;
            stempBool[3] = 0;
            stempBool[4] = 1;
            stempBool[5] = 1;
            stempBool[6] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.ITF25Info.SendCheckDigit);
            stempBool[7] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.ITF25Info.CheckDigitVerificationEnable);
            
            Temp = BinaryToByte(stempBool);

            stempbyte[10] = (byte)(((Temp & 0xF0) >> 4) + 48);
            stempbyte[11] = (byte)((Temp & 0x0F) + 48);

            //Barcode7:
            stempBool[0] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.CODE93Info.ReadCode93Enable);
            stempBool[1] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.CODE93Info.SendStartStopChar);
            stempBool[2] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.CODE93Info.CheckDigitVerificationEnable);
            stempBool[3] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.CODE93Info.SendCheckDigit);
            stempBool[4] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.CODE93Info.DisableFullCode93);
            stempBool[5] = 1;
            stempBool[6] = 0;
            stempBool[7] = 0;

            Temp = BinaryToByte(stempBool);

            stempbyte[12] = (byte)(((Temp & 0xF0) >> 4) + 48);
            stempbyte[13] = (byte)((Temp & 0x0F) + 48);
            // stempbyte 14-21 hold the constant characters '3' and '0' four times. AnalysisBarcode
            // skips these, which are its indexes 15-22.
            stempbyte[14] = 51;
            stempbyte[15] = 48;
            stempbyte[16] = 51;
            stempbyte[17] = 48;
            stempbyte[18] = 51;
            stempbyte[19] = 48;
            stempbyte[20] = 51;
            stempbyte[21] = 48;

            //Barcode8:
            stempBool[0] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.CODE128Info.ReadCode128Enable);
            stempBool[1] = 0;
            stempBool[2] = 0;
            stempBool[3] = 0;
            stempBool[4] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.CODE128Info.FNC2Enable);
            stempBool[5] = 1;
            stempBool[6] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.CODE128Info.SendCheckDigit);
            stempBool[7] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.CODE128Info.CheckDigitEnable);

            Temp = BinaryToByte(stempBool);

            stempbyte[22] = (byte)(((Temp & 0xF0) >> 4) + 48);
            stempbyte[23] = (byte)((Temp & 0x0F) + 48);

            //Barcode9:
            stempBool[0] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.CPC25Info.ReadCPC2of5Enable);
            stempBool[1] = 0;
            stempBool[2] = 0;
            stempBool[3] = 0;
            stempBool[4] = 1;
            stempBool[5] = 1;
            stempBool[6] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.CPC25Info.SendCheckDigit);
            stempBool[7] = Convert.ToByte(xBarcodeInfo.BarCodeSetting.CPC25Info.CheckDigitVerificationEnable);
            
            Temp = BinaryToByte(stempBool);

            stempbyte[24] = (byte)(((Temp & 0xF0) >> 4) + 48);
            stempbyte[25] = (byte)((Temp & 0x0F) + 48);

            // The four length limits are written as whole bytes, 0-255, as two nibble characters
            // each. For example, ITF25Max 32 becomes '2','0'.
            Temp = xBarcodeInfo.BarCodeSetting.ITF25Info.ITF25Max;
            stempbyte[26] = (byte)(((Temp & 0xF0) >> 4) + 48);
            stempbyte[27] = (byte)((Temp & 0x0F) + 48);

            Temp = xBarcodeInfo.BarCodeSetting.ITF25Info.ITF25Min;
            stempbyte[28] = (byte)(((Temp & 0xF0) >> 4) + 48);
            stempbyte[29] = (byte)((Temp & 0x0F) + 48);

            Temp = xBarcodeInfo.BarCodeSetting.CPC25Info.CPC25Max;
            stempbyte[30] = (byte)(((Temp & 0xF0) >> 4) + 48);
            stempbyte[31] = (byte)((Temp & 0x0F) + 48);

            Temp = xBarcodeInfo.BarCodeSetting.CPC25Info.CPC25Min;
            stempbyte[32] = (byte)(((Temp & 0xF0) >> 4) + 48);
            stempbyte[33] = (byte)((Temp & 0x0F) + 48);

            // The 34 encoded bytes sit between the fixed '0' and 'S', which gives the 36
            // characters that AnalysisBarcode pads or cuts to.
            stemp = stemp + ByteArrayToStr(stempbyte) + "S";
            
            // SourceInfo is cleared first, so whatever the caller had in the list is replaced by
            // these three entries.
            SourceInfo.Clear();
            SourceInfo.Add(stemp);
            SourceInfo.Add(xBarcodeInfo.Preamble);
            SourceInfo.Add(xBarcodeInfo.Postamble);
        }
    }


}
