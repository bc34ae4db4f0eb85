/*
 * Turns an in-memory _ProcTask (barcode settings, variables, data structures with fields and table
 * data, procedures and macros) into fixed-column text files. ProcTaskToTskFile writes a sectioned
 * task file and puts a .lbl label file and .tbl table files beside it. ProcTaskToTslFile writes
 * one simulator file: each called macro is inlined into its procedure with its LBL lines stripped,
 * and operands are turned into symbols by the MakeSymbol_ handlers. Both paths renumber macro
 * commands without their LBL entries and rewrite numeric or named JMP targets to those new
 * numbers. Constants gathered while making symbols are pooled across all procedures by
 * GetConstantIndex.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace WinTaskGen_Advenced_v5._4
{
    public partial class TaskDBS
    {
        #region TPR, TSK (DataBase Structure) Make [05.22]

        /// <summary>
        /// Builds the whole task file in txtTSK in this order: header, variables, data forms, form
        /// files, procedures, procedure files, macro files. It then writes the result to tskFile,
        /// followed by the .lbl and .tbl files in the same directory. Label positions are gathered
        /// before the macro files are built because named JMP operands are resolved against them.
        /// </summary>
        public void ProcTaskToTskFile(string tskFile, _ProcTask ProcTask)
        {
            // Name/position pairs for labels from every macro; the macro-file loop looks named JMP
            // targets up here by macro name and label name.
            List<_LabelInfo> label = new List<_LabelInfo>();
            // Holds the barcode lines first, then is cleared and reused for the label file
            // contents.
            List<string> txtLBL = new List<string>();
            List<string> txtTSK = new List<string>();

            string temp = "";
            int labelCnt = 0;

            int i = 0;

            #region TASK HEADER

            txtTSK.Add(@"###TASKFILE");
            // ConvertToBarcodeString must leave at least three entries: the first is written as is
            // and the next two after the Preamble/Postamble prefixes; with fewer the indexing
            // below throws.
            this.ConvertToBarcodeString(ref txtLBL, ProcTask.Barcode);
            txtTSK.Add(txtLBL[0]);
            txtTSK.Add("Preamble :"+txtLBL[1]);
            txtTSK.Add("Postamble:"+txtLBL[2]);
            #endregion

            #region VARIABLE

            txtTSK.Add(@"###VARIABLE");

            // Each variable line holds a two-digit 1-based number, the name padded to 8, C for a
            // string type or N otherwise, a two-digit length, a one-digit decimal count and the
            // initial value. For example, the third variable gets the prefix 03 and length 5
            // prints as 05.
            for (i = 0; i < ProcTask.Variable.Count; i++)
            {
                temp = "";

                temp = (i + 1).ToString("00") + " ";
                temp = temp + ProcTask.Variable[i].VarName.Trim();
                // The trimmed name must be at most 8 characters; a longer one makes the count
                // negative and new string throws ArgumentOutOfRangeException. The same limit holds
                // for the other fixed widths padded with new string below.
                temp += new string(' ', 8 - ProcTask.Variable[i].VarName.Trim().Length);
                temp += " ";
                temp += (ProcTask.Variable[i].VarType == _VariableType.String ? "C" : "N") + " ";
                temp += ProcTask.Variable[i].Length.ToString("00") + " ";
                temp += ProcTask.Variable[i].Decimal.ToString("0") + "  ";
                // PadRight before Substring makes the value at least 32 characters long, so the
                // cut never throws, and every value fills exactly 32 columns.
                temp += ProcTask.Variable[i].InitValue.Trim().PadRight(32).Substring(0, 32);

                txtTSK.Add(temp);
            }
            #endregion

            #region DATAFORM

            txtTSK.Add(@"###DATAFORM");
            // Data form lines hold a 1-based number, the name padded to 8, the StrucType enum name
            // and MaxRecords as five digits, so 120 prints as 00120.
            for (i = 0; i < ProcTask.DataStruc.Count; i++)
            {
                temp = "";
                temp = (i + 1).ToString("00") + " ";
                temp = temp + ProcTask.DataStruc[i].StrucName.Trim();
                temp += new string(' ', 8 - ProcTask.DataStruc[i].StrucName.Trim().Length);
                temp += " ";
                // StrucType is written by its enum name, so renaming enum members changes the file
                // contents.
                temp += ProcTask.DataStruc[i].StrucType.ToString() + " ";
                temp += ProcTask.DataStruc[i].MaxRecords.ToString("00000");

                txtTSK.Add(temp);
            }
            #endregion

            #region FORM FILE

            int k = 0;
            string txtTemp = "";
            string txtTSL = "";

            // One FORMFILE block per data structure, headed by its trimmed name plus .TSF and
            // followed by one line per field.
            for (i = 0; i < ProcTask.DataStruc.Count; i++)
            {
                    txtTSK.Add(@"###FORMFILE");
                    txtTSK.Add( ProcTask.DataStruc[i].StrucName.Trim()+".TSF");
                

                for (k = 0; k < ProcTask.DataStruc[i].Fields.Count; k++)
                {
                    txtTemp = "";
                    txtTSL = "";

                    txtTemp = ProcTask.DataStruc[i].Fields[k].FieldName.Trim();
                    txtTemp += new string(' ', 8 - ProcTask.DataStruc[i].Fields[k].FieldName.Trim().Length);
                    txtTemp += " ";

                    txtTemp += ProcTask.DataStruc[i].Fields[k].InputMode.ToString() + " ";
                    txtTemp += ProcTask.DataStruc[i].Fields[k].Min.ToString("00") + " ";
                    txtTemp += ProcTask.DataStruc[i].Fields[k].Max.ToString("00") + " ";

                    // Prompt is cut or padded to exactly 16 characters and DataCheckEditing to
                    // exactly 32, so these columns stay aligned whatever the text length, unlike
                    // the 8-character name column.
                    txtTSL = ProcTask.DataStruc[i].Fields[k].Prompt.Trim();
                    if (txtTSL.Length > 16)
                        txtTSL = txtTSL.Substring(0, 16);
                    if (txtTSL.Length < 16)
                        txtTSL += new string(' ', 16 - txtTSL.Length);
                    txtTemp += txtTSL + " ";

                    txtTSL = ProcTask.DataStruc[i].Fields[k].DataCheckEditing.Trim();
                    if (txtTSL.Length > 32)
                        txtTSL = txtTSL.Substring(0, 32);
                    if (txtTSL.Length < 32)
                        txtTSL += new string(' ', 32 - txtTSL.Length);
                    txtTemp += txtTSL + " ";

                    // The last column is the Store flag as Y or N.
                    txtTemp += ProcTask.DataStruc[i].Fields[k].Store ? "Y" : "N";
                    txtTSK.Add(txtTemp);
                }
            }
            #endregion

            #region PROCEDURE

            // Procedure list lines hold a number, the name padded to 8, UDF as one digit, F for a
            // function or P otherwise, and the prompt fixed at 16 characters.
            txtTSK.Add(@"###PROCDURE");

            for (i = 0; i < ProcTask.Procedure.Count; i++)
            {
                temp = "";
                temp = (i + 1).ToString("00") + " ";
                temp += ProcTask.Procedure[i].ProcName.Trim();
                temp += new string(' ', 8 - ProcTask.Procedure[i].ProcName.Trim().Length);
                temp += " ";
                temp += ProcTask.Procedure[i].UDF.ToString("0") + " ";
                temp += (ProcTask.Procedure[i].ProcedureType == _ProcedureType.Function ? "F" : "P") + " ";
                temp += ProcTask.Procedure[i].Prompting.Trim().PadRight(16).Substring(0, 16);

                txtTSK.Add(temp);
            }

            // One PROCFILE block per procedure, named with .TSP, listing its TaskInfo commands as
            // a number, the command enum name and the parameter padded to 8.
            for (k = 0; k < ProcTask.Procedure.Count; k++)
            {
                    txtTSK.Add(@"###PROCFILE");
                    txtTSK.Add(ProcTask.Procedure[k].ProcName.Trim() + ".TSP");
                

                for (i = 0; i < ProcTask.Procedure[k].TaskInfo.Count; i++)
                {
                    txtTemp = "";
                    txtTemp = (i + 1).ToString("00") + " ";

                    txtTemp += ProcTask.Procedure[k].TaskInfo[i].Command.ToString() + " ";
                    txtTemp += ProcTask.Procedure[k].TaskInfo[i].Parameter.Trim();
                    txtTemp += new string(' ', 8 - ProcTask.Procedure[k].TaskInfo[i].Parameter.Trim().Length);
                    txtTSK.Add(txtTemp);
                }
            }

            #endregion

            #region LBLTSL

            // Clearing here keeps the barcode lines out of the label file.
            txtLBL.Clear();

            labelCnt = 0;
            txtLBL.Add("###LABELFILE");

            // Label positions are counted as if LBL lines did not exist: each LBL at 0-based index
            // k0 gets k0 + 1 + labelCnt, and labelCnt drops by one after each label. Example: MOV,
            // LBL A, ADD, LBL B, JMP gives A = 2 and B = 3, the numbers ADD and JMP get once the
            // LBLs are removed.
            for (int i0 = 0; i0 < ProcTask.Macro.Count; i0++)
            {
                temp = "";
                // Positions are local to each macro, so the label offset restarts at zero here.
                labelCnt = 0;
                for (int k0 = 0; k0 < ProcTask.Macro[i0].MacroInfo.Count; k0++)
                {
                    if(ProcTask.Macro[i0].MacroInfo[k0].Command == _MacroCommand.LBL)
                    {
                        // An empty temp means this macro's NAME.MAC header has not been added yet;
                        // after the first label temp holds a label line, so the header is added at
                        // most once per macro and only for macros that have labels.
                        if(temp =="")
                        {
                            temp = ProcTask.Macro[i0].MacroName.Trim() + ".MAC";
                            txtLBL.Add(temp);
                        }
                       
                       _LabelInfo lbl = new _LabelInfo();
                        // A label line holds the position left-justified in 3 columns, a colon,
                        // then the trimmed label name, e.g. "2  :A".
                        temp = (k0 + 1 + labelCnt).ToString().Trim();
                        temp += new string(' ', 3 - (k0 + 1 + labelCnt).ToString().Trim().Length);
                        lbl.Mac = ProcTask.Macro[i0].MacroName.Trim();
                        lbl.Position = k0 + 1 + labelCnt;
                        temp += ":" + ProcTask.Macro[i0].MacroInfo[k0].Operand1.Trim();
                        lbl.Lbl = ProcTask.Macro[i0].MacroInfo[k0].Operand1.Trim();

                        label.Add(lbl);
                        txtLBL.Add(temp);
                        labelCnt = labelCnt - 1;
                    }
                }
            }
            // When no macro has an LBL, the list holds only the opening and closing tags, which is
            // what the Count > 2 test before writing the .lbl file checks.
            txtLBL.Add("###ENDLABEL");


            int cmd = 0;
            int j = 0;
            // One MACFILE block per macro; LBL lines are skipped and the other lines are
            // renumbered from 01, with labelCnt used here as a line counter instead of the label
            // offset used above.
            for (i = 0; i < ProcTask.Macro.Count; i++)
            {
                txtTSK.Add(@"###MACFILE");
                txtTSK.Add(ProcTask.Macro[i].MacroName.Trim() + ".MAC");
                

                labelCnt = 1;
                for (k = 0; k < ProcTask.Macro[i].MacroInfo.Count; k++)
                {
                    if (ProcTask.Macro[i].MacroInfo[k].Command != _MacroCommand.LBL)
                    {
                        txtTemp = "";

                        txtTemp = labelCnt.ToString("00") + " ";
                        txtTemp += ProcTask.Macro[i].MacroInfo[k].Command.ToString() + " ";
                        txtTemp += ProcTask.Macro[i].MacroInfo[k].Operand1.Trim();
                        // Operand1 is padded to 18 columns, so it must be at most 18 characters
                        // after trimming.
                        txtTemp += new string(' ', 18 - ProcTask.Macro[i].MacroInfo[k].Operand1.Trim().Length) + " ";

                        // Only JMP targets are rewritten to the renumbered lines; every other
                        // command writes Operand2 padded to 18.
                        if (ProcTask.Macro[i].MacroInfo[k].Command == _MacroCommand.JMP)
                        {
                            if (IsInteger(ProcTask.Macro[i].MacroInfo[k].Operand2) == true)
                            {
                                // A numeric Operand2 is a 1-based position in the macro with LBL
                                // lines included.
                                cmd = int.Parse(ProcTask.Macro[i].MacroInfo[k].Operand2);

                                int target = 0;
                                // For a position inside the macro, a target that is itself an LBL
                                // moves on to the following command, and one is then subtracted
                                // for each LBL before it. Example: MOV, LBL A, ADD, JMP 2: entry 2
                                // is an LBL so cmd becomes 3, one LBL lies in the first three
                                // entries, and the target is 2, the renumbered ADD.
                                if (cmd > 0 && cmd <= ProcTask.Macro[i].MacroInfo.Count)
                                {
                                    if (ProcTask.Macro[i].MacroInfo[cmd - 1].Command == _MacroCommand.LBL)
                                        cmd = cmd + 1;

                                    target = cmd;
                                    // The j < Count bound keeps the scan inside the list when the
                                    // LBL was the last entry and cmd moved one past the end.
                                    for (j = 0; j < cmd && j < ProcTask.Macro[i].MacroInfo.Count; j++)
                                    {
                                        if (ProcTask.Macro[i].MacroInfo[j].Command == _MacroCommand.LBL)
                                            target = target - 1;
                                    }
                                }
                                else
                                {
                                    // Positions outside the macro are written unchanged.
                                    target = cmd;
                                }

                                txtTemp += target.ToString().Trim();
                                txtTemp += new string(' ', 18 - target.ToString().Trim().Length);
                            }
                            else
                            {
                                // A non-numeric Operand2 is a label name, matched by macro name
                                // and trimmed label name against the positions from the label
                                // pass. If none matches, nothing is appended and the target column
                                // stays empty.
                                for (j = 0; j < label.Count; j++)
                                {
                                    if (label[j].Mac == ProcTask.Macro[i].MacroName.Trim()
                                        && label[j].Lbl == ProcTask.Macro[i].MacroInfo[k].Operand2.Trim())
                                    {
                                        txtTemp += label[j].Position.ToString().Trim();
                                        txtTemp += new string(' ', 18 - label[j].Position.ToString().Trim().Length);
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            txtTemp += ProcTask.Macro[i].MacroInfo[k].Operand2.Trim();
                            txtTemp += new string(' ', 18 - ProcTask.Macro[i].MacroInfo[k].Operand2.Trim().Length);
                        }

                        txtTSK.Add(txtTemp);

                        // Only non-LBL lines advance the counter, so the line numbers agree with
                        // the label positions and rewritten jump targets.
                        labelCnt++;
                    }
                }
            }



            txtTSK.Add(@"###ENDTASK");
            #endregion

            //파일저장(TPR, LBL)
            FileInfo finfo = new FileInfo(tskFile);

            // The directory and base name of tskFile, used to place the .lbl and .tbl files beside
            // it.
            string[] fname = new string[2];
            fname[0] = finfo.DirectoryName;
            fname[1] = finfo.Name;
            finfo = null;

            

            // labelCnt is reused to hold the last dot index. The extension is removed only when
            // that dot is not the first character, so TASK.TSK becomes TASK.
            labelCnt = fname[1].LastIndexOf(".");
            if (labelCnt > 0)
                fname[1] = fname[1].Substring(0, labelCnt);

            // Overwrites any existing file (append is false) using Encoding.Default, the
            // platform's default encoding.
            StreamWriter objWrtTSL = new StreamWriter(tskFile, false, Encoding.Default);
            for (i = 0; i < txtTSK.Count; i++)
            {
                objWrtTSL.WriteLine(txtTSK[i]);
            }
            objWrtTSL.Close();
            objWrtTSL = null;

            if (txtLBL.Count > 2)
            {
                // The label file takes the task file's base name with a .lbl extension.
                temp = fname[0] + @"\" + fname[1] + @".lbl";
                objWrtTSL = new StreamWriter(temp, false, Encoding.Default);
                for (i = 0; i < txtLBL.Count; i++)
                {
                    objWrtTSL.WriteLine(txtLBL[i]);
                }
                objWrtTSL.Close();
                objWrtTSL = null;
            }

            // Table files are written only for structures of type T that have table data, each
            // named after the structure and placed in the task file's directory.
            for (k = 0; k < ProcTask.DataStruc.Count; k++)
            {
                if (ProcTask.DataStruc[k].StrucType == _DataType.T && ProcTask.DataStruc[k].Table.Count > 0)
                {
                    int clmn = ProcTask.DataStruc[k].Fields.Count;
                    int rows = ProcTask.DataStruc[k].Table.Count / clmn;

                    temp = fname[0] + @"\" + ProcTask.DataStruc[k].StrucName.Trim() + ".tbl";
                    objWrtTSL = new StreamWriter(temp, false, Encoding.Default);
                    objWrtTSL.WriteLine(rows.ToString("00000") + " " + clmn.ToString("00"));

                    for (j = 0; j < ProcTask.DataStruc[k].Table.Count; j++)
                    {
                        objWrtTSL.WriteLine(ProcTask.DataStruc[k].Table[j]);
                    }
                    objWrtTSL.Close();
                    objWrtTSL = null;
                }
            }
        }
        #endregion

        #region TPR, TSL (Task Simulator Make) [05.16]

        /// <summary>
        /// Appends one FORMFILE block per data structure for the simulator file. Each block opens
        /// with a header holding the name padded to 8, the field count as two digits and a fixed "
        /// 0 00000" tail, followed by field lines in the same column layout as the task file.
        /// Prompt and DataCheckEditing are only padded here, not cut, so they must fit 16 and 32
        /// characters or new string throws on the negative count.
        /// </summary>
        private void GetFormFile(ref List<string> txtTSL, _ProcTask ProcTask)
        {
            string temp = "";
            string temp1 = "";

            for (int i = 0; i < ProcTask.DataStruc.Count; i++)
            {
                txtTSL.Add(@"###FORMFILE");
                temp = ProcTask.DataStruc[i].StrucName.Trim();
                temp += new string(' ', 8 - temp.Length) + " ";
                temp += ProcTask.DataStruc[i].Fields.Count.ToString("00") + " 0 00000";
                txtTSL.Add(temp);
                for (int k = 0; k < ProcTask.DataStruc[i].Fields.Count; k++)
                {
                    temp = ProcTask.DataStruc[i].Fields[k].FieldName.Trim();
                    temp += new string(' ', 8 - temp.Length) + " ";

                    temp += ProcTask.DataStruc[i].Fields[k].InputMode.ToString() + " ";
                    temp += ProcTask.DataStruc[i].Fields[k].Min.ToString("00") + " ";
                    temp += ProcTask.DataStruc[i].Fields[k].Max.ToString("00") + " ";

                    temp1 = ProcTask.DataStruc[i].Fields[k].Prompt.Trim();
                    temp1 += new string(' ', 16 - temp1.Length);
                    temp += temp1 + " ";

                    temp1 = ProcTask.DataStruc[i].Fields[k].DataCheckEditing.Trim();
                    temp1 += new string(' ', 32 - temp1.Length);
                    temp += temp1 + " ";

                    temp += ProcTask.DataStruc[i].Fields[k].Store ? "Y" : "N";
                    txtTSL.Add(temp);
                }
            }
        }

        /// <summary>
        /// Appends the VARIABLE section: a three-digit count, then one line per variable holding
        /// the type letter, a two-digit length, a one-digit decimal count and a 32-character
        /// initial value. Unlike the task file, these lines carry no number or name, so variables
        /// are identified only by their order.
        /// </summary>
        private void GetVariable(ref List<string> txtTSL, _ProcTask ProcTask)
        {
            string temp = "";
            string temp1 = "";

            txtTSL.Add(@"###VARIABLE");
            txtTSL.Add(ProcTask.Variable.Count.ToString("000"));

            for (int i = 0; i < ProcTask.Variable.Count; i++)
            {
                // InitValue is not trimmed here, so any leading spaces stay inside the 32 columns.
                temp1 = ProcTask.Variable[i].InitValue;
                if (temp1.Length > 32)
                    temp1 = temp1.Substring(0, 32);
                if (temp1.Length < 32)
                    temp1 += new string(' ', 32 - temp1.Length);

                temp = (ProcTask.Variable[i].VarType == _VariableType.String ? "C" : "N")
                    + " " + ProcTask.Variable[i].Length.ToString("00")
                    + " " + ProcTask.Variable[i].Decimal.ToString("0")
                    + "  " + temp1;
                txtTSL.Add(temp);
            }
        }

        #region COMMAND MERGE

        /// <summary>
        /// Appends the commands of the macro named Mac to TSL with LBL lines removed and JMP
        /// operands rewritten to positions in the shortened list. The steps must run in this order:
        /// copy the macro, record label positions, rewrite jumps, drop LBLs, renumber. The name
        /// comparison is exact and untrimmed, and only the first matching macro is used; if none
        /// matches, nothing is appended.
        /// </summary>
        private void ConvertLblToPosition(_ProcTask ProcTask, ref List<_TslCommand> TSL, string Mac)
        {
            List<_TslCommand> cmd = new List<_TslCommand>();

            List<_LabelInfo> label = new List<_LabelInfo>();

            int labelCnt = 0;

            for (int i = 0; i < ProcTask.Macro.Count; i++)
            {
                if (ProcTask.Macro[i].MacroName == Mac)
                {
                    for (int k = 0; k < ProcTask.Macro[i].MacroInfo.Count; k++)
                    {
                        _TslCommand sCmd = new _TslCommand();

                        sCmd.Initialize();
                        // idx is the 1-based position with LBL lines included until the final
                        // renumbering; CmdType M marks the entry as a macro command.
                        sCmd.idx = k + 1;
                        sCmd.CmdType = "M";
                        sCmd.Cmd = ProcTask.Macro[i].MacroInfo[k].Command.ToString();
                        sCmd.Operand[0] = ProcTask.Macro[i].MacroInfo[k].Operand1;
                        sCmd.Operand[1] = ProcTask.Macro[i].MacroInfo[k].Operand2;

                        cmd.Add(sCmd);
                    }
                    break;
                }
            }

            // The position rule is the same as for the task file's label pass: each label points
            // at the following command, counted without LBLs.
            labelCnt = 0;
            for (int i = 0; i < cmd.Count; i++)
            {
                if (cmd[i].Cmd == "LBL")
                {
                    _LabelInfo lbl = new _LabelInfo();
                    lbl.Mac = Mac;
                    lbl.Position = i + 1 + labelCnt;
                    lbl.Lbl = cmd[i].Operand[0];

                    label.Add(lbl);
                    labelCnt = labelCnt - 1;
                }
            }

            #region JMP Position change
            // Jumps are resolved before LBLs are removed because a numeric operand counts
            // positions with LBLs included.
            labelCnt = 0;
            for (int i = 0; i < cmd.Count; i++)
            {
                if (cmd[i].Cmd == "JMP")
                {
                    if (this.IsInteger(cmd[i].Operand[1]))
                    {
                        int pos = int.Parse(cmd[i].Operand[1]);

                        int c = 0;
                        // pos is 1-based; a position outside the macro is not looked up.
                        if (pos > 0 && pos <= cmd.Count && cmd[pos - 1].Cmd == "LBL")
                            pos = pos + 1;

                        // c ends as pos minus the LBLs among the first pos entries; for example,
                        // pos 4 with one LBL before it gives 3.
                        c = pos;
                        for (int k = 0; k < pos && k < cmd.Count; k++)
                        {
                            if (cmd[k].Cmd == "LBL")
                                c = c - 1;
                        }

                        _TslCommand sCmd = new _TslCommand();
                        sCmd.Initialize();
                        sCmd.Cmd = cmd[i].Cmd;
                        sCmd.CmdType = cmd[i].CmdType;
                        sCmd.idx = cmd[i].idx;
                        sCmd.Operand[0] = cmd[i].Operand[0];
                        sCmd.Operand[1] = c.ToString().Trim();
                        // The rebuilt entry replaces the old one at the same index, so the list
                        // order and the i loop are unaffected.
                        cmd.RemoveAt(i);
                        cmd.Insert(i, sCmd);
                    }
                    else
                    {
                        // A named target is matched only against this macro's labels, with both
                        // sides trimmed; an unknown name leaves Operand[1] as written.
                        for (int k = 0; k < label.Count; k++)
                        {
                            if (label[k].Lbl.Trim() == cmd[i].Operand[1].Trim())
                            {
                                _TslCommand sCmd = new _TslCommand();
                                sCmd.Initialize();
                                sCmd.Cmd = cmd[i].Cmd;
                                sCmd.CmdType = cmd[i].CmdType;
                                sCmd.idx = cmd[i].idx;
                                sCmd.Operand[0] = cmd[i].Operand[0];
                                sCmd.Operand[1] = label[k].Position.ToString().Trim();
                                cmd.RemoveAt(i);
                                cmd.Insert(i, sCmd);
                                break;
                            }
                        }
                    }
                }
            }
            #endregion

            #region Remove LBL

            // Walks backwards so that removing an entry does not shift entries not yet checked.
            labelCnt = cmd.Count - 1;
            while (labelCnt >= 0)
            {
                if (cmd[labelCnt].Cmd == "LBL")
                {
                    cmd.RemoveAt(labelCnt);
                }
                labelCnt--;
            }

            #endregion

            // Entries are copied into TSL renumbered from 1, the numbering that the rewritten JMP
            // operands refer to.
            for (int i = 0; i < cmd.Count; i++)
            {
                _TslCommand sCmd = new _TslCommand();
                sCmd.Initialize();
                sCmd.Cmd = cmd[i].Cmd;
                sCmd.CmdType = cmd[i].CmdType;
                sCmd.idx = i + 1;
                sCmd.Operand[0] = cmd[i].Operand[0];
                sCmd.Operand[1] = cmd[i].Operand[1];
                TSL.Add(sCmd);
            }

        }

        /// <summary>
        /// Flattens procedure ProcNo into TSL. Each TaskInfo command becomes an entry numbered m +
        /// 1, with type F or P and its parameter as first operand. A MAC command is followed at
        /// once by that macro's commands from ConvertLblToPosition. Macro entries restart their
        /// numbering at 1, so idx values in TSL can repeat between a procedure and the macros it
        /// calls.
        /// </summary>
        private void MergeProcCommand(ref List<_TslCommand> TSL, _ProcTask ProcTask, int ProcNo)
        {
            for (int m = 0; m < ProcTask.Procedure[ProcNo].TaskInfo.Count; m++)
            {
                _TslCommand sCmd = new _TslCommand();
                sCmd.Initialize();
                sCmd.Cmd = ProcTask.Procedure[ProcNo].TaskInfo[m].Command.ToString();
                sCmd.idx = m + 1;
                sCmd.CmdType = (ProcTask.Procedure[ProcNo].ProcedureType == _ProcedureType.Function ? "F" : "P");
                sCmd.Operand[0] = ProcTask.Procedure[ProcNo].TaskInfo[m].Parameter;
                TSL.Add(sCmd);

                //Macro("LBL") Command Position Change
                if (ProcTask.Procedure[ProcNo].TaskInfo[m].Command == _ProcCommand.MAC)
                {
                    // The parameter is passed untrimmed as the macro name, so it must match
                    // MacroName exactly.
                    this.ConvertLblToPosition(ProcTask, ref TSL, ProcTask.Procedure[ProcNo].TaskInfo[m].Parameter);
                }
            }
        }

        #endregion

        #region Operand->Symbol

        /// <summary>
        /// Replaces each TSL entry with a copy whose five Symbol slots are cleared and then filled
        /// by the MakeSymbol_ handler chosen by command name. The constant list is shared by all
        /// handlers. The END and JMP handlers also receive the list and the current index. Entries
        /// whose command is not listed keep their original values.
        /// </summary>
        private void MakeTslSymbols(ref List<_TslCommand> TSL, ref List<string> constant, _ProcTask ProcTask)
        {
            for (int i = 0; i < TSL.Count; i++)
            {
                _TslCommand sCmd = new _TslCommand();
                bool boDefined = true;
                sCmd.Initialize();

                sCmd.idx = TSL[i].idx;
                sCmd.Cmd = TSL[i].Cmd;
                sCmd.CmdType = TSL[i].CmdType;
                sCmd.Operand[0] = TSL[i].Operand[0];
                sCmd.Operand[1] = TSL[i].Operand[1];
                // Five slots, matching the five symbol columns GetPcdFile writes for each command.
                for (int k = 0; k < 5; k++)
                    sCmd.Symbol[k] = "";

                switch (TSL[i].Cmd)
                {
                    case "ADD":
                        this.MakeSymbol_ADD(ref sCmd, ref constant, ProcTask);
                        break;
                    case "BEP":
                        this.MakeSymbol_BEP(ref sCmd, ref constant, ProcTask);
                        break;
                    case "CDV":
                        this.MakeSymbol_CDV(ref sCmd, ref constant, ProcTask);
                        break;
                    case "CKD":
                        this.MakeSymbol_CKD(ref sCmd, ref constant, ProcTask);
                        break;
                    case "CKT":
                        this.MakeSymbol_CKT(ref sCmd, ref constant, ProcTask);
                        break;
                    case "CLL":
                        this.MakeSymbol_CLL(ref sCmd, ref constant, ProcTask);
                        break;
                    case "CLS":
                        this.MakeSymbol_CLS(ref sCmd, ref constant, ProcTask);
                        break;
                    case "CMP":
                        this.MakeSymbol_CMP(ref sCmd, ref constant, ProcTask);
                        break;
                    case "DIV":
                        this.MakeSymbol_DIV(ref sCmd, ref constant, ProcTask);
                        break;
                    case "DLF":
                        this.MakeSymbol_DLF(ref sCmd, ref constant, ProcTask);
                        break;
                    case "DLY":
                        this.MakeSymbol_DLY(ref sCmd, ref constant, ProcTask);
                        break;
                    case "END":
                        this.MakeSymbol_END(ref sCmd, TSL, ref constant, ProcTask, i);
                        break;
                    case "EXT":
                        this.MakeSymbol_EXT(ref sCmd, ref constant, ProcTask);
                        break;
                    case "GET":
                        this.MakeSymbol_GET(ref sCmd, ref constant, ProcTask);
                        break;
                    case "GTO":
                        this.MakeSymbol_GTO(ref sCmd, ref constant, ProcTask);
                        break;
                    case "INP":
                        this.MakeSymbol_INP(ref sCmd, ref constant, ProcTask);
                        break;
                    case "INX":
                        this.MakeSymbol_INX(ref sCmd, ref constant, ProcTask);
                        break;
                    case "JMP":
                        this.MakeSymbol_JMP(ref sCmd, TSL, ref constant, ProcTask, i);
                        break;
                    case "LEN":
                        this.MakeSymbol_LEN(ref sCmd, ref constant, ProcTask);
                        break;
                    case "LFT":
                        this.MakeSymbol_LFT(ref sCmd, ref constant, ProcTask);
                        break;
                    case "MOV":
                        this.MakeSymbol_MOV(ref sCmd, ref constant, ProcTask);
                        break;
                    case "MSG":
                        this.MakeSymbol_MSG(ref sCmd, ref constant, ProcTask);
                        break;
                    case "MUL":
                        this.MakeSymbol_MUL(ref sCmd, ref constant, ProcTask);
                        break;
                    case "NRC":
                        this.MakeSymbol_NRC(ref sCmd, ref constant, ProcTask);
                        break;
                    case "PUT":
                        this.MakeSymbol_PUT(ref sCmd, ref constant, ProcTask);
                        break;
                    case "RCV":
                        this.MakeSymbol_RCV(ref sCmd, ref constant, ProcTask);
                        break;
                    case "RHT":
                        this.MakeSymbol_RHT(ref sCmd, ref constant, ProcTask);
                        break;
                    case "SEK":
                        this.MakeSymbol_SEK(ref sCmd, ref constant, ProcTask);
                        break;
                    case "SEL":
                        this.MakeSymbol_SEL(ref sCmd, ref constant, ProcTask);
                        break;
                    case "SND":
                        this.MakeSymbol_SND(ref sCmd, ref constant, ProcTask);
                        break;
                    case "SRH":
                        this.MakeSymbol_SRH(ref sCmd, ref constant, ProcTask);
                        break;
                    case "STR":
                        this.MakeSymbol_STR(ref sCmd, ref constant, ProcTask);
                        break;
                    case "SUB":
                        this.MakeSymbol_SUB(ref sCmd, ref constant, ProcTask);
                        break;
                    case "VAL":
                        this.MakeSymbol_VAL(ref sCmd, ref constant, ProcTask);
                        break;
                    case "MAC":
                        this.MakeSymbol_MAC(ref sCmd, ref constant, ProcTask);
                        break;
                    case "LST":
                        this.MakeSymbol_LST(ref sCmd, ref constant, ProcTask);
                        break;
                    case "LOP":
                        this.MakeSymbol_LOP(ref sCmd, ref constant, ProcTask);
                        break;
                    case "IPF":
                        this.MakeSymbol_IPF(ref sCmd, ref constant, ProcTask);
                        break;
                    case "SBF":
                        this.MakeSymbol_SBF(ref sCmd, ref constant, ProcTask);
                        break;
                    default:
                        boDefined = false;
                        break;
                }

                // Replacing at the same index keeps i pointing at the next entry and the list
                // order unchanged.
                if (boDefined)
                {
                    TSL.RemoveAt(i);
                    TSL.Insert(i, sCmd);
                }
            }
        }
        #endregion

        #region TSL Proc File Gen
        /// <summary>
        /// Builds one PCDFILE block per procedure in a buffer while constants accumulate in the
        /// shared pool. It then appends the CONSTANT section (a three-digit count and each
        /// constant) followed by all buffered blocks. The constant section can only be written
        /// after every procedure has been processed, yet it must come first.
        /// </summary>
        private void GetPcdFile(ref List<string> txtTSL, _ProcTask ProcTask)
        {
            List<string> pcdTsl = new List<string>();
            List<string> constant = new List<string>();

            for (int m = 0; m < ProcTask.Procedure.Count; m++)
            {
                List<_TslCommand> PROC = new List<_TslCommand>();
                // Merging must come first because symbol conversion works on the flattened list,
                // including inlined macro commands.
                this.MergeProcCommand(ref PROC, ProcTask, m);
                this.MakeTslSymbols(ref PROC, ref constant, ProcTask);

                string procName = ProcTask.Procedure[m].ProcName.Trim();
                string prompt = ProcTask.Procedure[m].Prompting.Trim();

                // Name and prompt are cut or padded to exactly 8 and 16 characters, so overlong
                // text cannot break the header columns.
                if (procName.Length > 8)
                    procName = procName.Substring(0, 8);
                if (procName.Length < 8)
                    procName = procName + new string(' ', 8 - procName.Length);

                if (prompt.Length > 16)
                    prompt = prompt.Substring(0, 16);
                if (prompt.Length < 16)
                    prompt = prompt + new string(' ', 16 - prompt.Length);

                pcdTsl.Add(@"###PCDFILE");
                // The header holds a five-digit command count, the name, the UDF digit, F or P,
                // and the procedure index plus two followed by a dot and the prompt. The first
                // procedure with 12 commands starts "00012 ", and its prompt column starts "2.".
                pcdTsl.Add(
                    PROC.Count.ToString("00000") + " "
                    + procName + " " + ProcTask.Procedure[m].UDF.ToString("0") + " "
                    + (ProcTask.Procedure[m].ProcedureType == _ProcedureType.Function ? "F" : "P") + " " + (m + 2) + "." + prompt
                    );

                for (int i = 0; i < PROC.Count; i++)
                {
                    // A command line holds the two-digit idx, the command, the type letter and the
                    // five symbols separated by single spaces with none after the last; empty
                    // symbols still keep their separators.
                    string temp = PROC[i].idx.ToString("00") + " " + PROC[i].Cmd +" " + PROC[i].CmdType + " ";

                    for (int k = 0; k < 5; k++)
                        temp = temp + PROC[i].Symbol[k] + (k < 4 ? " " : "");
                    pcdTsl.Add(temp);
                }
            }

            txtTSL.Add(@"###CONSTANT");
            txtTSL.Add(constant.Count.ToString("000"));
            for (int n = 0; n < constant.Count; n++)
                txtTSL.Add(constant[n]);

            for (int n = 0; n < pcdTsl.Count; n++)
                txtTSL.Add(pcdTsl[n]);
        }
        #endregion

        #region TSL Table File Gen
        /// <summary>
        /// Appends a TBLFILE block for each data structure that has table data, whatever its type.
        /// Each block holds the structure's unpadded 1-based position in DataStruc, a header with
        /// the row count and the two-digit field count, and every table entry on its own line. The
        /// row count is the integer quotient of entries by fields, as in the .tbl files.
        /// </summary>
        private void GetTableFile(ref List<string> txtTSL, _ProcTask ProcTask)
        {
            List<string> tableTsl = new List<string>();

            if (ProcTask.DataStruc.Count > 0)
            {
                for (int i = 0; i < ProcTask.DataStruc.Count; i++)
                {
                    if (ProcTask.DataStruc[i].Table.Count > 0)
                    {
                        txtTSL.Add(@"###TBLFILE");
                        txtTSL.Add((i + 1).ToString());
                        int rows = ProcTask.DataStruc[i].Table.Count / (ProcTask.DataStruc[i].Fields.Count);
                        txtTSL.Add(rows.ToString("00000") + " " + ProcTask.DataStruc[i].Fields.Count.ToString("00"));
                        for (int k = 0; k < ProcTask.DataStruc[i].Table.Count; k++)
                        {
                            txtTSL.Add(ProcTask.DataStruc[i].Table[k]);
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Writes the simulator file in this order: barcode header, form files, variables,
        /// constants with procedure blocks, tables and the end tag. The file overwrites tslFile
        /// using the platform's default encoding.
        /// </summary>
        public void ProcTaskToTslFile(string tslFile, _ProcTask ProcTask)
        {
            List<string> txtTemp = new List<string>();
            List<string> txtTSL = new List<string>();

            txtTSL.Add(@"###TASKFILE");
            // Needs the same three barcode lines as the task file header.
            this.ConvertToBarcodeString(ref txtTemp, ProcTask.Barcode);
            txtTSL.Add(txtTemp[0]);
            txtTSL.Add("Preamble :" + txtTemp[1]);
            txtTSL.Add("Postamble:" + txtTemp[2]);

            this.GetFormFile(ref txtTSL, ProcTask);

            this.GetVariable(ref txtTSL, ProcTask);

            this.GetPcdFile(ref txtTSL, ProcTask);

            this.GetTableFile(ref txtTSL, ProcTask);

            txtTSL.Add(@"###ENDTASK");

            //파일저장
            StreamWriter objWrtTSL = new StreamWriter(tslFile, false, Encoding.Default);
            for (int i = 0; i < txtTSL.Count; i++)
            {
                objWrtTSL.WriteLine(txtTSL[i]);
            }
            objWrtTSL.Close();
            objWrtTSL = null;
        }

        #endregion

        #region IS_VARIALBLE/IS_FIELD

        /// <summary>
        /// Returns the 0-based index of the first variable whose trimmed name equals nStr, filtered
        /// by nType: 0 for any type, 1 for string only, 2 for numeric only. nStr itself is not
        /// trimmed. No match, or any other nType, returns -1.
        /// </summary>
        private int IsVariable(string nStr, byte nType, _ProcTask ProcTask) //0:COMMON, 1:STRING, 2:NUBMER
        {
            for (int i = 0; i < ProcTask.Variable.Count; i++)
            {
                switch (nType) 
                {
                    case 0:
                        if (ProcTask.Variable[i].VarName.Trim() == nStr)
                            return i;
                        break;
                    case 1:
                        if (ProcTask.Variable[i].VarType == _VariableType.String
                            && ProcTask.Variable[i].VarName.Trim() == nStr)
                            return i;
                        break;
                    case 2:
                        if (ProcTask.Variable[i].VarType == _VariableType.Numeric
                            && ProcTask.Variable[i].VarName.Trim() == nStr)
                            return i;
                        break;
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the 1-based position of the field within the first data structure that has a
        /// field with this exact, untrimmed name, or -1 if there is none. The result does not say
        /// which structure matched, so a name shared by two structures resolves to the first.
        /// </summary>
        private int IsField(string nStr, _ProcTask ProcTask)
        {
            for (int i = 0; i < ProcTask.DataStruc.Count; i++)
            {
                for (int k = 0; k < ProcTask.DataStruc[i].Fields.Count; k++)
                {
                    if (ProcTask.DataStruc[i].Fields[k].FieldName == nStr)
                    {
                        return k + 1;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the 0-based index of nStr in the constant pool, appending it when absent, so
        /// each distinct string is stored once. Example: on an empty pool "A" gives 0, "B" gives 1,
        /// and "A" again gives 0.
        /// </summary>
        private int GetConstantIndex(string nStr, ref List<string> constant)
        {
            for (int i = 0; i < constant.Count; i++)
            {
                if (constant[i] == nStr)
                    return i;
            }

            constant.Add(nStr);
            return constant.Count - 1;
        }
        
        /// <summary>
        /// Turns a numeric target in Operand[1] into a step count from list index IDX by searching
        /// outward, in the jump's direction, for the nearest entry whose idx equals the target. A
        /// forward jump returns the distance and a backward jump returns 128 plus the distance. A
        /// jump to its own line, a non-numeric operand or a target not found returns 1. Because idx
        /// values repeat between a procedure and its inlined macros, only the nearest match counts.
        /// </summary>
        private int GetJumpPoint(_TslCommand Cmd, List<_TslCommand> TSL, int IDX)
        {
            int ori = Cmd.idx;
            int dst = 0;
            int poi = 0;

            if (this.IsNumeric(Cmd.Operand[1]))
            {
                dst = int.Parse(Cmd.Operand[1]);

                if (ori == dst)     //same line
                {
                    return 1;
                }
                else if (ori > dst) //upper
                {
                    poi = 128;
                    // Example: a jump at list index 10 whose target idx is found at index 7
                    // returns 131.
                    for (int i = IDX - 1; i > -1; i--)
                    {
                        poi++;
                        if (TSL[i].idx == dst)
                        {
                            return poi;
                        }
                    }
                }
                else if (ori < dst) //lower
                {
                    poi = 0;
                    // Example: from list index 4, a match at index 6 returns 2.
                    for (int i = IDX + 1; i < TSL.Count; i++)
                    {
                        poi++;
                        if (TSL[i].idx == dst)
                        {
                            return poi;
                        }
                    }
                }
            }

            return 1;
        }
        #endregion
    }
}
