/*
 * Stores and loads task definitions and serial-port settings in an OLE DB database file, and
 * converts free-task field layouts between fixed-width text and database records. Most methods
 * create a DatabaseAccess helper for the file, run one or more SQL statements, read rows through
 * the shared dbReader field, then close the helper. Writes that carry a binary TaskInfo blob
 * instead open this class's own Connection with dbinit, run a parameterized OleDbCommand and
 * release it with dbRelease. A free-task field is one 68-character line: name at columns 0–7, type
 * letter at 9, Min at 11–12, Max at 14–15, prompt at 17–32, data-check text at 34–65 and a Y/N
 * store flag at 67. Files hold one such line per field; database blobs hold them as ASCII with
 * CRLF endings, so each line takes 70 bytes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using System.IO;
using System.Xml.Serialization;
using Microsoft.VisualBasic;

namespace WinTaskGen_Advenced_v5._4
{
    public partial class TaskDBS
    {
        /// <summary>
        /// Used only by dbinit and dbRelease for the blob writes in AddFreeTask and ChangeFreeTask;
        /// dbRelease sets it back to null after each command.
        /// </summary>
        private System.Data.OleDb.OleDbConnection Connection;
        /// <summary>
        /// Shared by every query method: db.Query assigns it through ref, and each method closes it
        /// before closing the database. Because it is a field, two calls on the same instance must
        /// not overlap.
        /// </summary>
        private System.Data.OleDb.OleDbDataReader dbReader;
        /// <summary>
        /// Maps InputMode 0–4 to the letter written at column 9. Modes 3 and 4 both write "A", and
        /// the readers tell them apart by Min. An InputMode of 5 or more makes the line builders
        /// throw IndexOutOfRangeException.
        /// </summary>
        private string[] InputType = { "K", "S", "B", "A", "A" };

        public TaskDBS()
        {
        }
        /// <summary>
        /// The finalizer only calls Dispose, and the only step Dispose takes is suppressing
        /// finalization.
        /// </summary>
        ~TaskDBS()
        {
            Dispose();
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The connection string is the provider prefix followed directly by fn. If the constructor
        /// throws, Connection keeps its old value. If Open throws, Connection holds an unopened
        /// connection. Either way, the failure is swallowed here and shows up when the command
        /// runs.
        /// </summary>
        private void dbinit(string fn)
        {
            System.Data.OleDb.OleDbConnection newConnection;
            try
            {
                newConnection = new System.Data.OleDb.OleDbConnection("provider=microsoft.jet.oledb.4.0;data source=" + fn);
                Connection = newConnection;
                Connection.Open();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Expects Connection to be non-null. The callers invoke it from finally blocks, so it runs
        /// even when ExecuteNonQuery throws.
        /// </summary>
        private void dbRelease()
        {
            Connection.Close();
            Connection = null;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. A null input is returned as null, which adds nothing when
        /// concatenated into the SQL.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// ASCII decoding produces one character per byte, so the character count equals the blob
        /// length, which the 70-per-line check depends on. Bytes above 127 come back as '?'.
        /// </summary>
        private string ByteArrayToStr(byte[] bt)
        {
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            return encoding.GetString(bt);
        }

        /// <summary>
        /// Encodes each character as one byte; characters outside ASCII become '?'.
        /// </summary>
        private byte[] StrToByteArray(string str)
        {
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            return encoding.GetBytes(str);
        }

        /// <summary>
        /// Treats Arr8 as bits with index 0 as the least significant; for example,
        /// {1,0,1,0,0,0,0,0} gives 1 + 4 = 5. The array needs at least 8 elements.
        /// </summary>
        private byte BinaryToByte(byte[] Arr8)
        {
            byte result = 0;
            for (int cnt = 0; cnt < 8; cnt++)
            {
                result += (byte)(Arr8[cnt] * Math.Pow(2, cnt));
            }
            return result;
        }

        /// <summary>
        /// Replaces the caller's array with a new 8-element array, least significant bit first; for
        /// example, 6 gives {0,1,1,0,0,0,0,0}.
        /// </summary>
        private void ByteToBinary(byte xByte, ref byte[] OutByte)
        {
            byte value = xByte;
            byte bit = 0;
            OutByte = new byte[8];
            for (int cnt = 0; cnt < 8; cnt++)
            {
                // Takes the low bit as the remainder, then halves what is left for the next
                // position.
                bit = (byte)(value % 2);
                value = (byte)((value - bit) / 2);
                OutByte[cnt] = bit;
            }
        }

        /// <summary>
        /// Parses with the invariant culture and NumberStyles.Any, so signs, thousands separators,
        /// currency symbols and exponents are accepted. A null input converts to an empty string
        /// and yields false.
        /// </summary>
        private bool IsNumeric(object Expression)
        {
            bool bln;
            double dbl;
            bln = Double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out dbl);
            return bln;
        }

        /// <summary>
        /// True only when the text parses both as a double and as an Int32 with the same value,
        /// using the current culture. For example, "07" gives true, while "1.5" and "  " throw
        /// inside the try and give false.
        /// </summary>
        private bool IsInteger(string number)
        {
            try
            {
                double asDouble = Convert.ToDouble(number);
                return (Convert.ToInt32(number) == asDouble);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Settings is always replaced with a new nine-element array holding the defaults, in the
        /// order Comport, Baud, Parity, DataBits, StopBits, FieNum_1, FieNum_2, RecNum_1, RecNum_2.
        /// The array is then overwritten from row SerNo = 1 if that row exists. If the database
        /// does not open, the caller gets the defaults, and CloseDB still runs.
        /// </summary>
        public void QueryComm(string dbFile, ref int[] Settings)
        {
            DatabaseAccess db = new DatabaseAccess();
            string sql = "SELECT * FROM COMM WHERE SerNo = 1;";
            Settings = new int[9] { 0, 1, 2, 1, 1, 60, 0, 14, 11};
            if (db.OpenDB(dbFile)) {
                db.Query("SELECT Count(*) FROM COMM;", ref dbReader);
                if (dbReader.Read()) {
                    int.Parse(dbReader[0].ToString());
                }
                dbReader.Close();
                db.Query(sql, ref dbReader);
                if (dbReader.Read()) {
                    // Each column must hold integer text; int.Parse throws on null or non-numeric
                    // values.
                    Settings[0] = int.Parse(dbReader["Comport"].ToString());
                    Settings[1] = int.Parse(dbReader["Baud"].ToString());
                    Settings[2] = int.Parse(dbReader["Parity"].ToString());
                    Settings[3] = int.Parse(dbReader["DataBits"].ToString());
                    Settings[4] = int.Parse(dbReader["StopBits"].ToString());
                    Settings[5] = int.Parse(dbReader["FieNum_1"].ToString());
                    Settings[6] = int.Parse(dbReader["FieNum_2"].ToString());
                    Settings[7] = int.Parse(dbReader["RecNum_1"].ToString());
                    Settings[8] = int.Parse(dbReader["RecNum_2"].ToString());
                    dbReader.Close();
                } else {
                    dbReader.Close();
                    // Stores the same nine values as the defaults above, so the array returned to
                    // the caller matches the row just written.
                    sql = "INSERT INTO COMM (Comport, Baud, Parity, DataBits, StopBits, FieNum_1, FieNum_2, RecNum_1, RecNum_2) VALUES (0, 1, 2, 1, 1, 60, 0, 14, 11);";
                    db.Execute(sql);
                }

            }
            db.CloseDB();
            db = null;
        }

        /// <summary>
        /// Writes Settings[0..8] to row SerNo = 1 in the same order QueryComm reads them, so the
        /// array needs at least nine elements. It returns Settings[0] whether or not the database
        /// opened or any row matched.
        /// </summary>
        public int UpdateComm(string dbFile, int[] Settings)
        {
            DatabaseAccess db = new DatabaseAccess();
            string sql = "";
            if (db.OpenDB(dbFile)) {
                sql = "UPDATE COMM SET   Comport = " + Settings[0].ToString() +
                                         ", Baud = " + Settings[1].ToString() +
                                         ", Parity = " + Settings[2].ToString() +
                                         ", DataBits = " + Settings[3].ToString() +
                                         ", StopBits = " + Settings[4].ToString() +
                                         ", FieNum_1 = " + Settings[5].ToString() +
                                         ", FieNum_2 = " + Settings[6].ToString() +
                                         ", RecNum_1 = " + Settings[7].ToString() +
                                         ", RecNum_2 = " + Settings[8].ToString() +
                                         " WHERE SerNo = 1;";
                db.Execute(sql);
            }
            db.CloseDB();
            db = null;
            return Settings[0];
        }

        /// <summary>
        /// Returns the SerNo of the first FREETASK row whose ProjName equals TaskName. It returns
        /// -1 when no row matches or the database does not open.
        /// </summary>
        public int HasFreeTaskExist(string dbFile, string TaskName)
        {
            DatabaseAccess db = new DatabaseAccess();
            int result = -1;
            string sql = "";
            if (db.OpenDB(dbFile)) {
                sql = "SELECT * FROM FREETASK WHERE ProjName = '" + EscapeSql(TaskName) + "';";
                db.Query(sql, ref dbReader);
                if (dbReader.Read()) {
                    result = int.Parse(dbReader["SerNo"].ToString());
                }
                dbReader.Close();
            }
            db.CloseDB();
            db = null;
            return result;
        }

        /// <summary>
        /// Appends one entry per FREETASK row, in SerNo order, to the caller's list without
        /// clearing it, so FreeTasks must not be null. The outer loop walks every result set the
        /// reader returns.
        /// </summary>
        public void QueryFreeTasks(string dbFile, ref List<_FreeTask> FreeTasks)
        {
            string sql = "SELECT * FROM FREETASK ORDER BY SerNo;";
            DatabaseAccess db = new DatabaseAccess();
            if (db.OpenDB(dbFile)) {
                db.Query(sql, ref dbReader);
                do {
                    while (dbReader.Read()) {
                        _FreeTask freeTask = new _FreeTask();
                        freeTask.Initialize();
                        freeTask.SerNo = int.Parse(dbReader["SerNo"].ToString());
                        freeTask.ProjName = dbReader["ProjName"].ToString();
                        freeTask.AccessTime = DateTime.Parse(dbReader["AccessTime"].ToString());
                        if (!Convert.IsDBNull(dbReader["TaskInfo"])) {
                            byte[] bytes = (byte[])dbReader["TaskInfo"];
                            string text = "";
                            text = ByteArrayToStr(bytes);
                            // Only blobs made of whole 70-character lines (68 characters plus
                            // CRLF) are parsed. For example, three fields give 210 characters,
                            // while 209 characters skips parsing and leaves TaskInfo as Initialize
                            // set it.
                            if ((text != "") && ((text.Length % 70) == 0))
                            {
                                // Splitting on both \r and \n leaves an empty piece between each
                                // CR and LF and one at the end; the Trim check below skips those
                                // pieces.
                                String[] lines = text.Split('\r', '\n');
                                int cnt = 0;
                                for (cnt = 0; cnt <= lines.Length - 1; cnt++) {
                                    if (lines[cnt].Trim().Length != 0) {
                                        _FreeTaskInfo info = new _FreeTaskInfo();
                                        info.FieldName = lines[cnt].Substring(0, 8).Trim();
                                        text = (lines[cnt].Substring(9, 1));
                                        switch (text) {
                                            case "K":
                                                info.InputMode = 0;
                                                break;
                                            case "S":
                                                info.InputMode = 1;
                                                break;
                                            case "B":
                                                info.InputMode = 2;
                                                break;
                                            // As in FreeTaskFromDatabase, Min 16 tells mode 3 from
                                            // mode 4.
                                            case "A":
                                                // Compares the raw two-character text because Min
                                                // has not been parsed yet: "16" gives 3, and any
                                                // other text, such as "08", gives 4.
                                                info.InputMode = (byte)(lines[cnt].Substring(11, 2) == "16" ? 3 : 4);
                                                break;
                                            default:
                                                info.InputMode = 0;
                                                break;
                                        }

                                        // Unlike FreeTaskFromFile, there are no fallback values
                                        // here; a non-numeric Min or Max column throws
                                        // FormatException.
                                        info.Min = int.Parse(lines[cnt].Substring(11, 2));
                                        info.Max = int.Parse(lines[cnt].Substring(14, 2));
                                        info.Prompt = lines[cnt].Substring(17, 16).Trim();
                                        info.DataCheckEditing = lines[cnt].Substring(34, 32).Trim();
                                        text = lines[cnt].Substring(67, 1);
                                        info.Store = ((text == "Y") ? true : false);
                                        freeTask.TaskInfo.Add(info);
                                    }
                                }
                            }
                        }
                        // Rows whose TaskInfo is null or not a multiple of 70 characters are still
                        // added, with no fields.
                        FreeTasks.Add(freeTask);

                    }
                } while (dbReader.NextResult());
                dbReader.Close();
            }
            db.CloseDB();
            db = null;
        }

        /// <summary>
        /// Returns "" on success or an error message otherwise. ProjName is the file name without
        /// its last extension; for example, "Stock.v2.tsf" becomes "Stock.v2". A name like ".tsf",
        /// whose dot is at index 0, is kept whole. The file is read with the system default
        /// encoding.
        /// </summary>
        public string FreeTaskFromFile(string tsfFile, ref _FreeTask FreeTask)
        {
            string modes = "KSBA";
            int position = -1;
            // The task is reset before the existence check, so a missing file leaves FreeTask
            // cleared and the message returned.
            FreeTask.Initialize();
            FreeTask.TaskInfo.Clear();
            if (!File.Exists(tsfFile)) {
                return ("Specified free task file does not exist !!");
            }
            StreamReader reader = new StreamReader(tsfFile, System.Text.Encoding.Default);
            FileInfo fileInfo = new FileInfo(tsfFile);
            List<String> lines = new List<string>();
            string name = fileInfo.Name;
            String line = "";
            fileInfo = null;
            position = name.LastIndexOf(".");
            if (position > 0) {
                name = name.Substring(0, position);
            }

            FreeTask.AccessTime = DateTime.Now;
            FreeTask.ProjName = name;
            line = reader.ReadLine();
            while (line != null) {
                // Blank lines are dropped before counting, so a file with only whitespace lines
                // gets the "No information" message.
                if (line.Trim() != "") {
                    lines.Add(line);
                }
                line = reader.ReadLine();
            }
            reader.Close();
            reader = null;
            if (lines.Count > 0) {
                for (int cnt = 0; cnt <= lines.Count - 1; cnt++) {
                    position = -1;
                    line = lines[cnt].Trim();
                    // Each line is trimmed and then cut or padded to exactly 68 characters, so the
                    // fixed-column Substring calls below cannot run past the end. Trimming also
                    // removes leading spaces, which shifts every column left.
                    if (line.Length > 68) {
                        line = line.Substring(0, 68);
                    }
                    if (line.Length < 68) {
                        line = line + new String(' ', 68 - line.Length);
                    }
                    // Lines whose name columns are blank are ignored.
                    if (line.Substring(0, 8).Trim() != "") {
                        _FreeTaskInfo info = new _FreeTaskInfo();
                        string fieldName = line.Substring(0, 8).Trim();
                        // Spaces inside the name are removed; for example, "AB CD" becomes "ABCD".
                        fieldName = fieldName.Replace(" ", "");
                        info.FieldName = fieldName;
                        // Defaults apply when a column is not a whole number: Min 1, Max 64.
                        info.Min = 1;
                        // Two-space or non-integer columns fail IsInteger, so they keep the
                        // defaults; for example, " 5" parses as 5, while "  " leaves Min at 1.
                        if (IsInteger(line.Substring(11, 2))) {
                            info.Min = int.Parse(line.Substring(11, 2));
                        }
                        info.Max = 64;
                        if (IsInteger(line.Substring(14, 2))) {
                            info.Max = int.Parse(line.Substring(14, 2));
                        }
                        // IndexOf maps K to 0, S to 1, B to 2 and A to 3, case-sensitively. An
                        // unknown or blank letter gives -1 and falls back to 2. This differs from
                        // the database readers, which fall back to 0. An A with Min other than 16
                        // becomes 4.
                        position = modes.IndexOf(line.Substring(9, 1));
                        if ((position < 0) || (position > 4)) {
                            position = 2;
                        } else if ((position == 3) && (info.Min != 16)) {
                            position = 4;
                        }
                        info.InputMode = (byte)position;
                        // The same columns the database records use.
                        info.Prompt = line.Substring(17, 16).Trim();
                        info.DataCheckEditing = line.Substring(34, 32).Trim();
                        info.Store = ((line.Substring(67, 1) == "Y") ? true : false);
                        FreeTask.TaskInfo.Add(info);
                    }
                }
            } else {
                return ("No information in the specified free task file !!");
            }
            return "";
        }

        /// <summary>
        /// Overwrites tsfFile with one 68-character line per field in the default encoding.
        /// FieldName must be at most 8 characters, Prompt at most 16 and DataCheckEditing at most
        /// 32; a longer value makes the padding count negative and the string constructor throw. A
        /// Min or Max of 100 or more prints three digits and shifts the later columns.
        /// </summary>
        public void FreeTaskToTsfFile(string tsfFile, _FreeTask FreeTask)
        {
            StreamWriter writer = new StreamWriter(tsfFile, false, System.Text.Encoding.Default);
            string padding;
            string line;

            for (int i = 0; i <= FreeTask.TaskInfo.Count - 1; i++) {
                padding = new string(' ', 8 - FreeTask.TaskInfo[i].FieldName.Length);
                line = FreeTask.TaskInfo[i].FieldName + padding + " ";
                // Modes 3 and 4 both write "A"; FreeTaskFromFile recovers the mode from Min, with
                // 16 giving mode 3.
                line = line + InputType[FreeTask.TaskInfo[i].InputMode] + " ";
                line = line + FreeTask.TaskInfo[i].Min.ToString("00") + " ";
                line = line + FreeTask.TaskInfo[i].Max.ToString("00") + " ";
                padding = new string(' ', 16 - FreeTask.TaskInfo[i].Prompt.Length);
                line = line + FreeTask.TaskInfo[i].Prompt + padding + " ";
                padding = new string(' ', 32 - FreeTask.TaskInfo[i].DataCheckEditing.Length);
                line = line + FreeTask.TaskInfo[i].DataCheckEditing + padding + " ";
                line = line + (FreeTask.TaskInfo[i].Store ? "Y" : "N");
                writer.WriteLine(line);

            }
            writer.Close();
            writer = null;
        }

        /// <summary>
        /// Returns false when the database cannot be opened or SerNo is absent. In that case
        /// FreeTask is just the cleared value.
        /// </summary>
        public bool FreeTaskFromDatabase(string dbFile, int idx, ref _FreeTask FreeTask)
        {
            // The blob parsing below matches QueryFreeTasks: the same 70-character length check,
            // column offsets and store flag.
            string sql = "SELECT * FROM FREETASK WHERE SerNo = " + idx.ToString() + ";";
            DatabaseAccess db = new DatabaseAccess();
            bool found = false;
            FreeTask.Clear();
            if (db.OpenDB(dbFile)) {
                db.Query(sql, ref dbReader);
                if (dbReader.Read()) {
                    found = true;

                    FreeTask.SerNo = int.Parse(dbReader["SerNo"].ToString());
                    FreeTask.ProjName = dbReader["ProjName"].ToString();
                    FreeTask.AccessTime = DateTime.Parse(dbReader["AccessTime"].ToString());
                    if (!Convert.IsDBNull(dbReader["TaskInfo"])) {
                        // The cast assumes the provider returns the TaskInfo column as a byte
                        // array.
                        byte[] bytes = (byte[])dbReader["TaskInfo"];
                        string text = "";
                        text = ByteArrayToStr(bytes);
                        if ((text != "") && ((text.Length % 70) == 0))
                        {
                            String[] lines = text.Split('\r', '\n');
                            int cnt = 0;
                            for (cnt = 0; cnt <= lines.Length - 1; cnt++) {
                                if (lines[cnt].Trim().Length != 0) {
                                    _FreeTaskInfo info = new _FreeTaskInfo();
                                    info.FieldName = lines[cnt].Substring(0, 8).Trim();
                                    // Min is parsed before the type switch because the "A" case
                                    // below needs it.
                                    info.Min = int.Parse(lines[cnt].Substring(11, 2));
                                    info.Max = int.Parse(lines[cnt].Substring(14, 2));
                                    text = lines[cnt].Substring(9, 1);
                                    switch (text) {
                                        case "K":
                                            info.InputMode = 0;
                                            break;
                                        case "S":
                                            info.InputMode = 1;
                                            break;
                                        case "B":
                                            info.InputMode = 2;
                                            break;
                                        case "A":
                                            // This Min value is what separates mode 3 from
                                            // mode 4, since both are stored as "A".
                                            if (info.Min == 16) {
                                                info.InputMode = 3;
                                                break;
                                            }
                                            info.InputMode = 4;
                                            break;
                                        default:
                                            info.InputMode = 0;
                                            break;
                                    }

                                    info.Prompt = lines[cnt].Substring(17, 16).Trim();
                                    info.DataCheckEditing = lines[cnt].Substring(34, 32).Trim();
                                    text = lines[cnt].Substring(67, 1);
                                    info.Store = ((text == "Y") ? true : false);
                                    FreeTask.TaskInfo.Add(info);

                                }
                            }
                        }
                    }
                }
                dbReader.Close();
            }
            db.CloseDB();
            db = null;
            return found;
        }

        /// <summary>
        /// Returns the new row's first column, read back by name, after a successful insert. It
        /// returns -1 when ProjName is already used, and -2 when the inserted row cannot be read
        /// back or the second open fails. If the first open fails, result stays 0 and the insert is
        /// still attempted.
        /// </summary>
        public int AddFreeTask(string dbFile, string TaskName, DateTime AccessTime)
        {

            DatabaseAccess db = new DatabaseAccess();
            int result = 0;
            string sql = "";
            byte[] emptyInfo = new byte[0];
            if (db.OpenDB(dbFile)) {
                sql = "SELECT * FROM FREETASK WHERE ProjName = '" + EscapeSql(TaskName) + "';";
                db.Query(sql, ref dbReader);
                if (dbReader.Read()) {
                    result = -1;
                }
                dbReader.Close();
            }
            db.CloseDB();
            if (result == 0) {
                dbinit(dbFile);
                System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
                command.Connection = Connection;
                command.CommandType = CommandType.Text;
                // The date is written as text with the custom format yyyy/MM/dd HH:mm:ss. In that
                // format, "/" and ":" are replaced by the current culture's date and time
                // separators.
                command.CommandText = "INSERT INTO FREETASK (ProjName, TaskInfo, AccessTime) VALUES ('" + EscapeSql(TaskName) + "'," +
                                      "@bty,'" + AccessTime.ToString("yyyy/MM/dd HH:mm:ss") + "');";
                // The empty TaskInfo blob goes in through the parameter rather than the SQL text.
                // Readers treat an empty blob as a task with no fields.
                command.Parameters.Add("@bty", System.Data.OleDb.OleDbType.Binary).Value = emptyInfo;
                // The finally block ensures Connection is closed and cleared even when the insert
                // throws.
                try {
                    command.ExecuteNonQuery();
                } finally {
                    dbRelease();
                }
                command = null;
                // Preset so the method reports -2 unless the row is found by name below.
                result = -2;
                if (db.OpenDB(dbFile)) {
                    sql = "SELECT * FROM FREETASK WHERE ProjName = '" + EscapeSql(TaskName) + "';";
                    db.Query(sql, ref dbReader);
                    if (dbReader.Read()) {
                        result = int.Parse(dbReader[0].ToString());
                    }
                    dbReader.Close();
                }
                db.CloseDB();
            }
            db = null;
            return result;
        }

        /// <summary>
        /// Sets AccessTime to now, which the caller sees through ref, then writes the fields and
        /// the time to the row with FreeTask.SerNo. The same length limits as FreeTaskToTsfFile
        /// apply. With no fields, the blob is empty and readers load no fields.
        /// </summary>
        public void ChangeFreeTask(string dbFile, ref _FreeTask FreeTask)
        {
            string allText = "";
            FreeTask.AccessTime = DateTime.Now;
            string padding;
            string line;
            for (int i = 0; i <= FreeTask.TaskInfo.Count - 1; i++) {
                padding = new string(' ', 8 - FreeTask.TaskInfo[i].FieldName.Length);
                line = FreeTask.TaskInfo[i].FieldName + padding + " ";
                line = line + InputType[FreeTask.TaskInfo[i].InputMode] + " ";
                line = line + FreeTask.TaskInfo[i].Min.ToString("00") + " ";
                line = line + FreeTask.TaskInfo[i].Max.ToString("00") + " ";
                padding = new string(' ', 16 - FreeTask.TaskInfo[i].Prompt.Length);
                line = line + FreeTask.TaskInfo[i].Prompt + padding + " ";
                padding = new string(' ', 32 - FreeTask.TaskInfo[i].DataCheckEditing.Length);
                line = line + FreeTask.TaskInfo[i].DataCheckEditing + padding + " ";
                line = line + (FreeTask.TaskInfo[i].Store ? "Y" : "N");
                line = line + "\r\n";
                allText = allText + line;
            }
            // ASCII gives one byte per character, so the blob is exactly 70 bytes times the field
            // count.
            byte[] bytes = StrToByteArray(allText);
            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
            // dbinit must run before Connection is read on the next line, because it assigns the
            // field.
            dbinit(dbFile);
            command.Connection = Connection;
            command.CommandType = CommandType.Text;
            command.CommandText = "UPDATE FREETASK SET TaskInfo = @bty, AccessTime = '" + FreeTask.AccessTime.ToString("yyyy/MM/dd HH:mm:ss") +
                                "' WHERE SerNo = " + FreeTask.SerNo.ToString() + ";";
            command.Parameters.Add("@bty", System.Data.OleDb.OleDbType.Binary).Value = bytes;
            try {
                command.ExecuteNonQuery();
            } finally {
                dbRelease();
            }
            command = null;
        }

        /// <summary>
        /// Returns true once the database opened and the DELETE was issued; the result does not
        /// show whether any row matched SerNo.
        /// </summary>
        public bool DeleteFreeTask(string dbFile, int SerNo)
        {
            DatabaseAccess db = new DatabaseAccess();
            bool deleted = false;
            string sql = "";
            if (db.OpenDB(dbFile)) {
                sql = "DELETE * FROM FREETASK WHERE SerNo = " + SerNo.ToString() + ";";
                db.Execute(sql);
                deleted = true;
            }
            db.CloseDB();
            db = null;
            return deleted;
        }

        /// <summary>
        /// Returns 0 on success, -1 when another row (one with a different SerNo) already uses
        /// TaskName, and -2 when no row has this SerNo. Renaming a task to its own current name
        /// passes the duplicate check because of the SerNo &lt;&gt; condition.
        /// </summary>
        public int ChangeFreeTaskName(string dbFile, string TaskName, DateTime AccessTime, int SerNo)
        {
            DatabaseAccess db = new DatabaseAccess();
            int result = 0;
            string sql = "";
            string timeText = AccessTime.ToString("yyyy/MM/dd HH:mm:ss");
            if (db.OpenDB(dbFile)) {
                sql = "SELECT * FROM FREETASK WHERE ProjName = '" + EscapeSql(TaskName) + "' AND SerNo <> " + SerNo.ToString() + ";";
                db.Query(sql, ref dbReader);
                if (dbReader.Read()) {
                    result = -1;
                }
                dbReader.Close();
            }
            db.CloseDB();
            // The && short-circuits, so the second open happens only when no name clash was found.
            // If the first open failed, result is still 0, and this open is tried anyway.
            if ((result == 0) && db.OpenDB(dbFile)) {
                sql = "SELECT * FROM FREETASK WHERE SerNo = " + SerNo.ToString() + ";";
                db.Query(sql, ref dbReader);
                if (dbReader.Read()) {
                    sql = "UPDATE FREETASK SET ProjName = '" + EscapeSql(TaskName) + "'," +
                                              "AccessTime = '" + timeText + "' WHERE SerNo = " + SerNo.ToString() + ";";
                    db.Execute(sql);
                } else {
                    result = -2;
                }
                dbReader.Close();
            }
            db.CloseDB();
            db = null;
            return result;
        }

        /// <summary>
        /// Error is replaced with a new list, and each message ends in CRLF. A task with no fields
        /// gets one message. A lone field of either time type gets "exist alone". Two or more time
        /// fields, for example two among three fields, get "only be set once". A single time field
        /// cannot trigger both messages, because its count is 1.
        /// </summary>
        public void AnalysisFreeTask(_FreeTask FreeTask, ref List<string> Error)
        {
            int timeFields = 0;
            Error = new List<string>();
            Error.Clear();
            if (FreeTask.TaskInfo.Count > 0) {
                for (int i = 0; i <= FreeTask.TaskInfo.Count - 1; i++) {
                    if ((FreeTask.TaskInfo[i].InputMode == (int)_eFreeTaskInputType.GSHFType_Time_Long) || (FreeTask.TaskInfo[i].InputMode == (int)_eFreeTaskInputType.GSHFType_Time_Short)) {
                        timeFields++;
                        if (FreeTask.TaskInfo.Count == 1) {
                            Error.Add("Time type field can not exist alone !!" + "\r\n");
                        }
                    }

                }
                if (timeFields > 1) {
                    Error.Add("Time type field can only be set once !!" + "\r\n");
                }
            } else {
                Error.Add("Prepared to make sure the information is not completed !!" + "\r\n");
            }
        }

        /// <summary>
        /// Same lookup as HasFreeTaskExist, but against PROCE: the first matching SerNo, or -1.
        /// </summary>
        public int HasProcTaskExist(string dbFile, string ProjName)
        {
            DatabaseAccess db = new DatabaseAccess();
            int result = -1;
            string sql = "";
            if (db.OpenDB(dbFile)) {
                sql = "SELECT * FROM PROCE WHERE ProjName = '" + EscapeSql(ProjName) + "';";
                db.Query(sql, ref dbReader);
                if (dbReader.Read()) {
                    result = int.Parse(dbReader["SerNo"].ToString());
                }
                dbReader.Close();
            }
            db.CloseDB();
            db = null;
            return result;
        }

        /// <summary>
        /// Appends one entry per PROCE row, in SerNo order, to the caller's list without clearing
        /// it. TaskInfo is passed to ConvertTSK, and TableInfo then refills the Table list of each
        /// DataStruc entry.
        /// </summary>
        public void QueryProcTask(string dbFile, ref List<TaskDBS._ProcTask> ProcTasks)
        {
            string sql = "SELECT * FROM PROCE ORDER BY SerNo;";
            DatabaseAccess db = new DatabaseAccess();
            if (db.OpenDB(dbFile)) {
                db.Query(sql, ref dbReader);
                do {
                    while (dbReader.Read()) {
                        _ProcTask procTask = new _ProcTask();
                        procTask.Initialize();
                        procTask.SerNo = int.Parse(dbReader["SerNo"].ToString());
                        procTask.ProjName = dbReader["ProjName"].ToString();
                        procTask.AccessTime = DateTime.Parse(dbReader["AccessTime"].ToString());
                        if (!Convert.IsDBNull(dbReader["TaskInfo"])) {
                            byte[] bytes = (byte[])dbReader["TaskInfo"];
                            List<string> taskLines = new List<string>();
                            string text = "";
                            text = ByteArrayToStr(bytes);
                            // StringSplitOptions.None keeps empty pieces, so a blob ending in CRLF
                            // passes a final "" line to ConvertTSK.
                            String[] parts = text.Split(new string[1] { "\r\n" }, StringSplitOptions.None);
                            int i = 0;
                            for (i = 0; i <= parts.Length - 1; i++) {
                                taskLines.Add(parts[i]);
                            }
                            ConvertTSK(taskLines, ref procTask);
                        }

                        if (!Convert.IsDBNull(dbReader["TableInfo"])) {
                            byte[] bytes = (byte[])dbReader["TableInfo"];
                            string tableText = "";
                            String[] tables;
                            int tableIndex;
                            string[] entries;
                            int entryIndex;
                            tableText = ByteArrayToStr(bytes);

                            tables = tableText.Split(new char[1] { '\u0003' });
                            // The chunks are applied only when their count equals DataStruc.Count
                            // as it stands after ConvertTSK. On a mismatch, every Table keeps what
                            // it had.
                            if (tables.Length == procTask.DataStruc.Count) {
                                for (tableIndex = 0; tableIndex <= tables.Length - 1; tableIndex++) {
                                    entries = tables[tableIndex].Split(new char[1] { '\u0002' });
                                    procTask.DataStruc[tableIndex].Table.Clear();
                                    // A chunk whose first entry is blank leaves its table empty,
                                    // even if later entries have text.
                                    if ((entries.Length >= 1) && (entries[0].Trim() != "")) {
                                        for (entryIndex = 0; entryIndex <= entries.Length - 1; entryIndex++) {
                                            procTask.DataStruc[tableIndex].Table.Add(entries[entryIndex]);
                                        }
                                    }
                                }
                            }
                        }
                        ProcTasks.Add(procTask);
                    }
                } while (dbReader.NextResult());
                dbReader.Close();
            }

            db.CloseDB();
            db = null;
        }

    }
}
