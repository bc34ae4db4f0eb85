/*
 * Stores procedure tasks in the PROCE table of a database file and builds them from task files on
 * disk. A task's definition is written into the TaskInfo blob as CRLF-separated text under ###
 * section headers. Its form table cells go into the TableInfo blob, each cell ending in 0x02, with
 * 0x03 between forms. LoadProcTaskInfo reverses both and hands the text lines to ConvertTSK.
 * AppendProcTask creates a row with empty blobs and returns its serial number, which
 * UpdateProceTask needs in ProcTask.SerNo because it only updates an existing row.
 * ProcTaskFromFile reads a task file, then adds jump labels from a sibling .lbl file and table
 * rows from per-form .tbl files.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Collections.Generic;
using System.Text;

namespace WinTaskGen_Advenced_v5._4
{
    public partial class TaskDBS
    {
        /// <summary>
        /// Fills ProcTask from the PROCE row whose SerNo is idx and returns whether that row
        /// exists. It opens the shared Connection with dbinit and releases it with dbRelease once
        /// the reader is closed.
        /// </summary>
        public bool LoadProcTaskInfo(string fn, int idx, ref _ProcTask ProcTask)
        {
            OleDbCommand cmd = new OleDbCommand();
            List<string> xList = new List<string>();
            string xStr = "";
            int ii = 0, jj = 0;
            bool found = false;
            dbinit(fn);
            cmd.Connection = Connection;
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "SELECT * FROM PROCE WHERE SerNo = " + idx.ToString() + ";";
            // When SerNo is not found, the task is left as it was and false is returned.
            OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow);
            if (dr.Read())
            {
                found = true;
                ProcTask.SerNo = idx;
                ProcTask.ProjName = dr["ProjName"].ToString();
                ProcTask.AccessTime = DateTime.Parse(dr["AccessTime"].ToString());
                byte[] bty = (byte[])dr["TaskInfo"];
                xStr = ByteArrayToStr(bty);
                // Splitting on CRLF gives back the lines UpdateProceTask wrote, plus a trailing
                // empty element after the final ###ENDTASK line.
                string[] parts = xStr.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                for (int i = 0; i < parts.Length; i++)
                {
                    xList.Add(parts[i]);
                }
                ConvertTSK(xList, ref ProcTask);
                bty = (byte[])dr["TableInfo"];
                ii = 0;
                jj = 0;
                // ii is the first byte of the current cell and jj the form being filled. Example:
                // bytes A 02 B 02 03 C 02 give form 0 the cells "A" and "B", and form 1 the cell
                // "C".
                for (int i = 0; i < bty.Length;i++ )
                {
                    // A 0x03 always follows a 0x02 or another 0x03, so ii equals i here, and the
                    // increment steps past the separator. The next form's list is emptied before
                    // its cells arrive.
                    if (bty[i] == 0x03)
                    {
                        ii++;
                        jj++;
                        if (jj < ProcTask.DataStruc.Count)
                        {
                            ProcTask.DataStruc[jj].Table.Clear();
                        }
                    }
                    if (bty[i] == 0x02)
                    {
                        // The cell is the bytes from ii up to, but not including, the 0x02. Two
                        // 0x02 bytes in a row give an empty cell.
                        byte[] bty0 = new byte[i - ii];
                        Array.Copy(bty, ii, bty0, 0, i - ii);
                        xStr = ByteArrayToStr(bty0);
                        ProcTask.DataStruc[jj].Table.Add(xStr);
                        // This sets ii to i + 1, the first byte after the terminator.
                        ii += (i - ii) + 1;
                    }
                }
            }
            dr.Close();
            dr = null;
            cmd = null;
            dbRelease();
            return found;
        }

        /// <summary>
        /// Returns -1 when a row already has ProjName, and -2 when the new row cannot be read back.
        /// Otherwise it returns the first column of the row found by name. If the first OpenDB
        /// fails, the duplicate check is skipped and the insert still runs.
        /// </summary>
        public int AppendProcTask(string fn, string ProjName, DateTime AccessTime)
        {
            OleDbCommand cmd = new OleDbCommand();
            byte[] bty = new byte[] { };
            string sqlString = "";
            DatabaseAccess dbs = new DatabaseAccess();
            int toAppend = 0;

            if (dbs.OpenDB(fn))
            {
                // Names are matched exactly as stored. QuoteSqlText doubles any quote so it cannot
                // end the literal early.
                sqlString = "SELECT * FROM PROCE WHERE ProjName = '" + QuoteSqlText(ProjName) + "';";
                dbs.Query(sqlString, ref dbReader);
                if (dbReader.Read())
                {
                    toAppend = -1;
                }
                dbReader.Close();
            }
            dbs.CloseDB();

            if (toAppend == 0)
            {
                dbinit(fn);
                cmd.Connection = Connection;
                cmd.CommandType = CommandType.Text;
                // The same empty array is bound to both blob columns. OleDb matches placeholders
                // by position, so each placeholder gets its own parameter.
                cmd.CommandText = "INSERT INTO PROCE (ProjName, TaskInfo, TableInfo, AccessTime) VALUES ('" + QuoteSqlText(ProjName) + "',@bty,@Table,'" + AccessTime.ToString("yyyy/MM/dd HH:mm:ss") + "');";
                cmd.Parameters.Add("@bty", OleDbType.Binary).Value = bty;
                cmd.Parameters.Add("@Table", OleDbType.Binary).Value = bty;
                try
                {
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    // The connection is released even when the insert throws, and the exception
                    // then propagates.
                    dbRelease();
                }
                cmd = null;

                toAppend = -2;
                //Get Serial Number
                if (dbs.OpenDB(fn))
                {
                    sqlString = "SELECT * FROM PROCE WHERE ProjName = '" + QuoteSqlText(ProjName) + "';";
                    dbs.Query(sqlString, ref dbReader);
                    if (dbReader.Read())
                    {
                        // The new row is found again by ProjName, which the duplicate check keeps
                        // unique. int.Parse throws if the first column's text is not an integer.
                        toAppend = int.Parse(dbReader[0].ToString());
                    }
                    dbReader.Close();
                }
                dbs.CloseDB();
            }
            dbs = null;
            return toAppend;
        }

        /// <summary>
        /// Serializes the whole task into the TaskInfo text and its form tables into TableInfo,
        /// then overwrites the row whose SerNo is ProcTask.SerNo. If no row matches, nothing is
        /// stored and true is still returned.
        /// </summary>
        public bool UpdateProceTask(string fn, _ProcTask ProcTask)
        {
            List<string> BarStr = new List<string>();
            byte[] bty = new byte[] { };
            byte[] bbty = new byte[] { };
            string xStr = "";
            bool done = true;
            string line = "";
            string column = "";
            int bsum = 0;
            //###TASK FILE
            xStr += "###TASKFILE" + "\r\n";
            // ConvertToBarcodeString must give at least three entries: the barcode line, the
            // preamble and the postamble.
            ConvertToBarcodeString(ref BarStr, ProcTask.Barcode);
            xStr += BarStr[0] + "\r\n";
            xStr += "Preamble :" + BarStr[1] + "\r\n";
            xStr += "Postamble:" + BarStr[2] + "\r\n";

            //###VARIABLE
            xStr += "###VARIABLE" + "\r\n";
            for (int i = 0; i < ProcTask.Variable.Count; i++)
            {
                // Example: variable 1 named QTY, string type, length 5, decimal 0 becomes "01
                // QTY", padded to 8 characters, then " C 05 0  " and the initial value padded to
                // 32.
                line = (i + 1).ToString("00") + " ";
                // Names longer than 8 characters give a negative count to new string, which throws
                // ArgumentOutOfRangeException. The same limit holds for every padded column below
                // at its own width.
                column = ProcTask.Variable[i].VarName.Trim() + new string(' ', 8 - ProcTask.Variable[i].VarName.Trim().Length);
                line = line + column + " ";
                line = line + (ProcTask.Variable[i].VarType == _VariableType.String ? "C" : "N") + " ";
                line = line + ProcTask.Variable[i].Length.ToString("00") + " ";
                line = line + ProcTask.Variable[i].Decimal.ToString("0") + "  ";
                column = ProcTask.Variable[i].InitValue.Trim() + new string(' ', 32 - ProcTask.Variable[i].InitValue.Trim().Length);
                line += column;
                xStr += line + "\r\n";
            }

            //###DATAFORM
            xStr += "###DATAFORM" + "\r\n";
            for (int i = 0; i < ProcTask.DataStruc.Count; i++)
            {
                // Example: form 1 named ITEM of type T with 100 records becomes "01 ITEM     T
                // 00100".
                line = (i + 1).ToString("00") + " ";
                column = ProcTask.DataStruc[i].StrucName.Trim() + new string(' ', 8 - ProcTask.DataStruc[i].StrucName.Trim().Length);
                line = line + column + " ";
                line = line + ProcTask.DataStruc[i].StrucType.ToString() + " ";
                line = line + ProcTask.DataStruc[i].MaxRecords.ToString("00000");
                xStr += line + "\r\n";
            }

            // One FORMFILE section per form follows all the DATAFORM lines. Its field lines are
            // not numbered.
            for (int i = 0; i < ProcTask.DataStruc.Count; i++)
            {
                //###FORMFILE
                xStr += "###FORMFILE" + "\r\n";
                xStr += ProcTask.DataStruc[i].StrucName.Trim() + ".TSF" + "\r\n";
                for (int ii = 0; ii < ProcTask.DataStruc[i].Fields.Count; ii++)
                {
                    // Field columns are name (8), input mode, min and max (two digits each),
                    // prompt (16), check/edit text (32), and a Y/N store flag.
                    column = ProcTask.DataStruc[i].Fields[ii].FieldName.Trim();
                    column = column + new string(' ', 8 - column.Length);
                    line = column + " ";
                    line = line + ProcTask.DataStruc[i].Fields[ii].InputMode.ToString() + " ";
                    line = line + ProcTask.DataStruc[i].Fields[ii].Min.ToString("00") + " ";
                    line = line + ProcTask.DataStruc[i].Fields[ii].Max.ToString("00") + " ";
                    column = ProcTask.DataStruc[i].Fields[ii].Prompt.Trim();
                    column = column + new string(' ', 16 - column.Length);
                    line = line + column + " ";
                    column = ProcTask.DataStruc[i].Fields[ii].DataCheckEditing.Trim();
                    column = column + new string(' ', 32 - column.Length);
                    line = line + column + " ";
                    line += ProcTask.DataStruc[i].Fields[ii].Store ? "Y" : "N";
                    xStr += line + "\r\n";
                }
            }

            //###PROCDURE
            xStr += "###PROCDURE" + "\r\n";
            // Procedure lines hold number, name (8), UDF digit, F or P for function or procedure,
            // and a prompt (16).
            for (int i = 0; i < ProcTask.Procedure.Count; i++)
            {
                line = (i + 1).ToString("00") + " ";
                column = ProcTask.Procedure[i].ProcName.Trim() + new string(' ', 8 - ProcTask.Procedure[i].ProcName.Trim().Length);
                line = line + column + " ";
                line = line + ProcTask.Procedure[i].UDF.ToString("0") + " ";
                line = line + (ProcTask.Procedure[i].ProcedureType == _ProcedureType.Function ? "F" : "P") + " ";
                column = ProcTask.Procedure[i].Prompting.Trim() + new string(' ', 16 - ProcTask.Procedure[i].Prompting.Trim().Length);
                line += column;
                xStr += line + "\r\n";
            }
            for (int i = 0; i < ProcTask.Procedure.Count; i++)
            {
                // Each procedure's command list gets its own PROCFILE section, named after the
                // procedure with .TSP appended.
                xStr += "###PROCFILE" + "\r\n";
                xStr += ProcTask.Procedure[i].ProcName.Trim() + ".TSP" + "\r\n";
                for (int ii = 0; ii < ProcTask.Procedure[i].TaskInfo.Count; ii++)
                {
                    line = (ii + 1).ToString("00") + " ";
                    line = line + ProcTask.Procedure[i].TaskInfo[ii].Command.ToString() + " ";
                    column = ProcTask.Procedure[i].TaskInfo[ii].Parameter.Trim() + new string(' ', 8 - ProcTask.Procedure[i].TaskInfo[ii].Parameter.Trim().Length);
                    line += column;
                    xStr += line + "\r\n";
                }
            }
            //###MACRO File
            for (int i = 0; i < ProcTask.Macro.Count; i++)
            {
                xStr += "###MACFILE" + "\r\n";
                xStr += ProcTask.Macro[i].MacroName.Trim() + ".MAC" + "\r\n";
                for (int ii = 0; ii < ProcTask.Macro[i].MacroInfo.Count; ii++)
                {
                    line = (ii + 1).ToString("00") + " ";
                    line = line + ProcTask.Macro[i].MacroInfo[ii].Command.ToString() + " ";
                    column = ProcTask.Macro[i].MacroInfo[ii].Operand1.Trim() + new string(' ', 18 - ProcTask.Macro[i].MacroInfo[ii].Operand1.Trim().Length);
                    line = line + column + " ";
                    column = ProcTask.Macro[i].MacroInfo[ii].Operand2.Trim() + new string(' ', 18 - ProcTask.Macro[i].MacroInfo[ii].Operand2.Trim().Length);
                    line += column;
                    xStr += line + "\r\n";
                }
            }
            //Save bty
            xStr += "###ENDTASK" + "\r\n";
            // Table cells are kept out of TaskInfo. They go into the separate TableInfo blob built
            // below.
            bty = StrToByteArray(xStr);
            xStr = "";

            // The first pass pads the tables and sizes the buffer. Each cell takes its length plus
            // one for its 0x02, and every form but the last adds one byte for a 0x03. The sum
            // counts characters, so the copy below fits only when StrToByteArray gives one byte
            // per character. With no tables, bbty stays empty and an empty TableInfo is written.
            bsum = 0;
            for (int i = 0; i < ProcTask.DataStruc.Count; i++)
            {
                if (ProcTask.DataStruc[i].Table.Count > 0)
                {
                    // Pads a partial last row with empty cells so the cell count is a whole number
                    // of rows. Example: 3 fields and 7 cells give mod 1, so 2 blanks are added for
                    // 9 cells. A form with rows but no fields throws DivideByZeroException here.
                    int mod = ProcTask.DataStruc[i].Table.Count % ProcTask.DataStruc[i].Fields.Count;
                    if (mod != 0)
                    {
                        for (int ii = 0; ii < ProcTask.DataStruc[i].Fields.Count - mod; ii++)
                        {
                            ProcTask.DataStruc[i].Table.Add("");
                        }
                    }
                    for (int ii = 0; ii < ProcTask.DataStruc[i].Table.Count; ii++)
                    {
                        bsum += ProcTask.DataStruc[i].Table[ii].Length + 1;
                    }
                }
            }
            if (bsum > 0)
            {
                // Example: form 0 holds "AB" and "C" (3 + 2) and form 1 holds "D" (2), so bsum is
                // 7. With two forms the buffer is 8 bytes: A B 02 C 02 03 D 02.
                bbty = new byte[bsum + ProcTask.DataStruc.Count - 1];
            }
            bsum = 0;
            for (int i=0; i < ProcTask.DataStruc.Count;i++ )
            {
                if (ProcTask.DataStruc[i].Table.Count > 0)
                {
                    for (int ii = 0; ii < ProcTask.DataStruc[i].Table.Count; ii++)
                    {
                        // Each cell is encoded on its own and copied at the running offset bsum.
                        byte[] cellBty = StrToByteArray(ProcTask.DataStruc[i].Table[ii]);
                        Array.Copy(cellBty, 0, bbty, bsum, cellBty.Length);
                        bsum += cellBty.Length;
                        bbty[bsum++] = 0x02;
                    }
                }
                // A 0x03 goes only between forms and never after the last one. Room for it is
                // reserved only when some form has rows, so a task without tables stores an empty
                // TableInfo.
                if (i != ProcTask.DataStruc.Count - 1)
                {
                    if (bbty.Length > bsum)
                    {
                        bbty[bsum++] = 0x03;
                    }
                }
            }

            OleDbCommand cmd = new OleDbCommand();
            dbinit(fn);
            cmd.Connection = Connection;
            cmd.CommandType = CommandType.Text;
            // Only the AccessTime and SerNo values are concatenated into the SQL. The two blobs go
            // in as positional parameters.
            cmd.CommandText = "UPDATE PROCE SET TaskInfo = @bty, TableInfo = @Table, AccessTime = '" + ProcTask.AccessTime.ToString("yyyy/MM/dd HH:mm:ss") + "' WHERE SerNo = " + ProcTask.SerNo.ToString() + ";";
            cmd.Parameters.Add("@bty", OleDbType.Binary).Value = bty;
            cmd.Parameters.Add("@Table", OleDbType.Binary).Value = bbty;
            try
            {
                cmd.ExecuteNonQuery();
            }
            finally
            {
                dbRelease();
            }
            cmd = null;
            bty = null;
            bbty = null;
            // done is never set to false. Failures show up only as exceptions from the update.
            return done;
        }

        /// <summary>
        /// Deletes the row with SerNo. It returns true whenever the database opens, whether or not
        /// a row matched.
        /// </summary>
        public bool DeleteProcTask(string fn, int SerNo)
        {
            OleDbCommand cmd = new OleDbCommand();
            string sqlString = "";
            DatabaseAccess dbs = new DatabaseAccess();
            bool retval = false;

            if (dbs.OpenDB(fn))
            {
                // "DELETE * FROM" is the Access/Jet form of the statement.
                sqlString = "DELETE * FROM PROCE WHERE SerNo = " + SerNo.ToString() + ";";
                dbs.Execute(sqlString); 
                retval = true;
            }
            dbs.CloseDB();
            dbs = null;
            return retval;
        }

        /// <summary>
        /// Renames the task at SerNo and stamps AccessTime. Returns 0 on success, -1 when another
        /// row already uses TaskName, and -2 when SerNo does not exist.
        /// </summary>
        public int ChangeProcTaskName(string fn,string TaskName,DateTime AccessTime,int SerNo)
        {
            OleDbCommand cmd = new OleDbCommand();
            string sAccessTime = AccessTime.ToString("yyyy/MM/dd HH:mm:ss");
            string sqlString = "";
            DatabaseAccess dbs = new DatabaseAccess();
            int toChange = 0;

            if (dbs.OpenDB(fn))
            {
                // The task's own row is excluded, so renaming a task to its current name is
                // allowed.
                sqlString = "SELECT * FROM PROCE WHERE ProjName = '" + QuoteSqlText(TaskName) + "' AND SerNo <> " + SerNo.ToString() + ";";
                dbs.Query(sqlString, ref dbReader);
                if (dbReader.Read())
                {
                    toChange = -1;
                }
                dbReader.Close();
            }
            dbs.CloseDB();

            if (toChange == 0)
            {
                if (dbs.OpenDB(fn))
                {
                    sqlString = "SELECT * FROM PROCE WHERE SerNo = " + SerNo.ToString() + ";";
                    dbs.Query(sqlString, ref dbReader);
                    if (dbReader.Read())
                    {
                        // The UPDATE runs only after the SELECT confirms the row exists. That
                        // check is how -2 is told apart from success.
                        sqlString = "UPDATE PROCE SET ProjName = '" + QuoteSqlText(TaskName) + "'," + "AccessTime = '" + sAccessTime + "' WHERE SerNo = " + SerNo.ToString() + ";";
                        dbs.Execute(sqlString);
                    }
                    else
                    {
                        toChange = -2;
                    }
                    dbReader.Close();
                }
            }
            dbs.CloseDB();
            dbs = null;
            return toChange;
        }

        /// <summary>
        /// Doubles single quotes so the value fits inside a quoted SQL literal, and turns null into
        /// an empty string. Example: it's becomes it''s.
        /// </summary>
        private static string QuoteSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Reads label definitions and turns them into LBL entries inside the task's macros. Each
        /// JMP that pointed at a label's numeric position is rewritten to use the label's name.
        /// Labels must be applied after the macros are loaded.
        /// </summary>
        private void LoadLabelFromFile(string lblFile, ref _ProcTask ProcTask)
        {
            StreamReader LblFile = new StreamReader(lblFile, Encoding.Default);
            List<_LabelInfo> LabelList = new List<_LabelInfo>();
            List<string> readlineList = new List<string>();
            string[] x = new string[] { };
            string macName = "";
            string xStr = "";
            // Lines are trimmed and blank lines dropped before parsing.
            xStr = LblFile.ReadLine();
            while (xStr != null)
            {
                if (xStr.Trim() != "")
                {
                    readlineList.Add(xStr.Trim());
                }
                xStr = LblFile.ReadLine();
            }
            LblFile.Close();
            LblFile = null;
            bool done = true;
            for (int i = 0; i < readlineList.Count; i++)
            {
                // A line ending in ".MAC" starts a new macro section. Label lines that follow
                // belong to that macro.
                if (readlineList[i].ToUpper().EndsWith(".MAC"))
                {
                    // The macro name keeps its case as written. ToUpper is used only for the
                    // suffix test, so "main.mac" sets macName to "main".
                    macName = readlineList[i].Substring(0, readlineList[i].Length - 4);
                }
                // Only lines with exactly one colon and a numeric left side are labels. Example:
                // "12:LOOP" gives position 12 and label LOOP, while "1:a:b" is ignored.
                x = readlineList[i].Split(new string[] {":"},StringSplitOptions.None);
                if (x.Length == 2)
                {
                    if (IsNumeric(x[0]))
                    {
                        _LabelInfo lbl = new _LabelInfo();
                        lbl.Mac = macName;
                        lbl.Lbl = x[1].Trim();
                        lbl.Position = int.Parse(x[0]);
                        done = true;
                        // A label is dropped if its macro already has a label with the same name
                        // or the same position. The first one in the file wins.
                        for (int n = 0; n < LabelList.Count; n++)
                        {
                            if (LabelList[n].Mac == lbl.Mac && (LabelList[n].Lbl == lbl.Lbl || LabelList[n].Position == lbl.Position))
                            {
                                done = false;
                                break;
                            }
                        }
                        if (done)
                        {
                            if (LabelList.Count > 0)
                            {
                                if (LabelList[LabelList.Count - 1].Mac == lbl.Mac)
                                {
                                    if (lbl.Position > LabelList[LabelList.Count - 1].Position)
                                    {
                                        // This moves the new label in front of every label of
                                        // the same macro with a lower position, so the labels of
                                        // one macro are kept in falling order of position. The
                                        // labels are then inserted into the macro from the
                                        // highest position down, so earlier inserts do not shift
                                        // the positions of later ones.
                                        int at = LabelList.Count - 1;
                                        while (at > 0 && LabelList[at - 1].Mac == lbl.Mac && LabelList[at - 1].Position < lbl.Position)
                                            at--;
                                        LabelList.Insert(at, lbl);
                                    }
                                    else
                                    {
                                        LabelList.Add(lbl);
                                    }
                                }
                                else
                                {
                                    LabelList.Add(lbl);
                                }
                            }
                            else
                            {
                                LabelList.Add(lbl);
                            }
                        }
                    }
                }
            }
            if (LabelList.Count > 0)
            {
                for (int i = 0; i < LabelList.Count; i++)
                {
                    for (int n = 0; n < ProcTask.Macro.Count; n++)
                    {
                        if (ProcTask.Macro[n].MacroName == LabelList[i].Mac)
                        {
                            // Positions run from 1 to the macro's current length. The LBL is
                            // inserted at index Position - 1, in front of the entry that held that
                            // position. Example: LOOP at 3 in a five-entry macro goes to index 2.
                            if (LabelList[i].Position > 0 && ProcTask.Macro[n].MacroInfo.Count >= LabelList[i].Position)
                            {
                                _MacroInfo mac = new _MacroInfo();
                                mac.Command = _MacroCommand.LBL;
                                mac.Operand1 = LabelList[i].Lbl;
                                mac.Operand2 = "";
                                ProcTask.Macro[n].MacroInfo.Insert(LabelList[i].Position - 1, mac);
                                // JMP entries whose second operand is the position number text,
                                // such as "3", are replaced with a copy whose second operand is
                                // the label name. The command and first operand are kept.
                                for (int nn = 0; nn < ProcTask.Macro[n].MacroInfo.Count; nn++)
                                {
                                    if (ProcTask.Macro[n].MacroInfo[nn].Command == _MacroCommand.JMP)
                                    {
                                        if (ProcTask.Macro[n].MacroInfo[nn].Operand2.Trim() == LabelList[i].Position.ToString().Trim())
                                        {
                                            _MacroInfo jmp = new _MacroInfo();
                                            jmp.Command = ProcTask.Macro[n].MacroInfo[nn].Command;
                                            jmp.Operand1 = ProcTask.Macro[n].MacroInfo[nn].Operand1;
                                            jmp.Operand2 = LabelList[i].Lbl;
                                            ProcTask.Macro[n].MacroInfo.RemoveAt(nn);
                                            ProcTask.Macro[n].MacroInfo.Insert(nn, jmp);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each form of type T, loads cells from a file named after the form with .tbl
        /// appended, in the task file's folder. Forms without such a file keep their current table.
        /// </summary>
        private void LoadTableFromFile(string tskFile, ref _ProcTask ProcTask)
        {
            FileInfo tm = new FileInfo(tskFile);
            string[] spltN = new string[2];

            spltN[0] = tm.DirectoryName;
            spltN[1] = tm.Name;
            tm = null;

            for (int i = 0; i < ProcTask.DataStruc.Count; i++)
            {
                if (ProcTask.DataStruc[i].StrucType == _DataType.T)
                {
                    if (File.Exists(spltN[0] + "\\" + ProcTask.DataStruc[i].StrucName.Trim() + ".tbl"))
                    {
                        StreamReader Tbl = new StreamReader(spltN[0] + "\\" + ProcTask.DataStruc[i].StrucName.Trim() + ".tbl", Encoding.Default);
                        string[] info = new string[] { };
                        string xStr = Tbl.ReadLine();
                        ProcTask.DataStruc[i].Table.Clear();
                        // The first line must be two numbers separated by a single space. If it is
                        // not, or the file is empty, the table stays cleared.
                        if (xStr != null)
                            info = xStr.Split(' ');
                        if (info.Length == 2)
                        {
                            if (IsNumeric(info[0]) && IsNumeric(info[1]))
                            {
                                xStr = Tbl.ReadLine();
                                while (xStr != null)
                                {
                                    // Each line after the header is one cell and is kept
                                    // untrimmed. Empty lines become empty cells. Non-empty lines
                                    // are dropped unless their first character is printable ASCII
                                    // (0x20 to 0x7E).
                                    if (xStr.Length > 0)
                                    {
                                        char c = Convert.ToChar(xStr.Substring(0, 1));
                                        if (c >= 0x20 && c <= 0x7E)
                                        {
                                            ProcTask.DataStruc[i].Table.Add(xStr);
                                        }
                                    }
                                    else
                                    {
                                        ProcTask.DataStruc[i].Table.Add("");
                                    }
                                    xStr = Tbl.ReadLine();
                                }
                            }
                        }
                        Tbl.Close();
                        Tbl = null;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a task from a text task file and returns an empty string on success or an error
        /// message otherwise. The task is reset first, so no data from an earlier load remains.
        /// </summary>
        public string ProcTaskFromFile(string tskFile, ref _ProcTask ProcTask)
        {
            string msg = "";
            int n = -1;
            ProcTask.Initialize();
            ProcTask.DataStruc.Clear();
            ProcTask.Macro.Clear();
            ProcTask.Procedure.Clear();
            ProcTask.Variable.Clear();
            if (!File.Exists(tskFile))
            {
                return "Specified procedure task file does not exist !!";
            }
            StreamReader Tsk = new StreamReader(tskFile, Encoding.Default);
            FileInfo tm = new FileInfo(tskFile);
            List<string> readlineList = new List<string>();
            string[] spltN = new string[2];               
            string xStr = "";
            spltN[0] = tm.DirectoryName;
            spltN[1] = tm.Name;
            tm = null;
            // The project name is the file name without its last extension. Example: STOCK.TSK
            // gives STOCK, and the label file looked for is STOCK.lbl in the same folder. A name
            // starting with its only dot, such as .tsk, is kept whole.
            n = spltN[1].LastIndexOf(".");
            if (n > 0)
            {
                spltN[1] = spltN[1].Substring(0, n);
            }
            ProcTask.AccessTime = DateTime.Now;
            ProcTask.ProjName = spltN[1];
            xStr = Tsk.ReadLine();
            while (xStr != null)
            {
                if (xStr.Trim() != "")
                {
                    // Blank lines are skipped, but the kept lines are passed to ConvertTSK
                    // untrimmed.
                    readlineList.Add(xStr);
                }
                xStr = Tsk.ReadLine();
            }
            Tsk.Close();
            Tsk = null;
            if (readlineList.Count > 0)
            {
                msg = ConvertTSK(readlineList, ref ProcTask);
                if (msg == "")
                {
                    // Labels are added only when ConvertTSK succeeded, because they are inserted
                    // into the macros it builds.
                    if (File.Exists(spltN[0] + "\\" + spltN[1] + ".lbl"))
                    {
                        LoadLabelFromFile(spltN[0] + "\\" + spltN[1] + ".lbl", ref ProcTask);
                    }
                }
                // Tables are loaded even when ConvertTSK returned an error, using whatever forms
                // it managed to fill.
                LoadTableFromFile(tskFile, ref ProcTask);
                xStr = "";
            }
            else
            {
                msg = "No information in the specified procedure task file !!";
            }            
            return msg;
        }

    }
}
