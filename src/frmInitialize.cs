/*
 * Rebuilds the task database on a background thread while a borderless splash form shows progress.
 * On load, a worker thread runs InspectDataBase. It makes a fresh copy of task.dat as the rebuild
 * target, copies the COMM settings row and every FREETASK and PROCE row from the working task file
 * into it, then swaps it in as the new working file. The copy methods run one after another, so
 * the shared dbReader and cnn fields are never used by two of them at once. Messages and progress
 * reach the UI through Invoke, and the form closes through CloseForm and the timer.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using System.Threading;

namespace WinTaskGen_Advenced_v5._4
{
    public partial class frmInitialize : Form
    {
        /// <summary>
        /// Folder under the startup path that holds the working file and the rebuild target.
        /// </summary>
        private string m_path = System.Windows.Forms.Application.StartupPath + "\\task";
        /// <summary>
        /// Working task file. The copy methods read from it, and the rebuilt file replaces it at
        /// the end.
        /// </summary>
        private string m_DevFile = System.Windows.Forms.Application.StartupPath + "\\task\\task.tasks";
        /// <summary>
        /// Rebuild target. It always starts as a fresh copy of the source file, because
        /// InspectDataBase deletes any old one first.
        /// </summary>
        private string m_BackFile = System.Windows.Forms.Application.StartupPath + "\\task\\backup.tasks";
        /// <summary>
        /// Template database beside the executable. It seeds the working file when that file is
        /// missing, and it always seeds the rebuild target.
        /// </summary>
        private string m_SourceFile = System.Windows.Forms.Application.StartupPath + "\\task.dat";
        /// <summary>
        /// Connection to the rebuild target. dbinit opens it and dbRelease closes and nulls it
        /// around each single write.
        /// </summary>
        private System.Data.OleDb.OleDbConnection cnn;
        private Thread dbThread;
        private delegate void InvokeCloseForm();
        private delegate void InvokeShowMsg(string msg);
        private delegate void InvokeShowProgress(int Max, int Value);
        /// <summary>
        /// Reader shared by the copy methods. Each method closes it before the next query reuses
        /// the field.
        /// </summary>
        private OleDbDataReader dbReader;

        public frmInitialize()
        {
            InitializeComponent();
        }

        private void frmInitialize_Load(object sender, EventArgs e)
        {
            // The rebuild runs off the UI thread so the form can paint. The thread ends by calling
            // CloseForm.
            dbThread = new Thread(InspectDataBase);
            dbThread.Start();
        }

        private void tmrShow_Tick(object sender, EventArgs e)
        {
            tmrShow.Enabled = false;
            this.Close();
        }

        #region 數據資料庫重整相關函數

        // 檢查資料的檔案
        // 確認任務檔、備份檔、來源檔是否存在
        // 如果沒有任務檔就把來源檔複製成任務檔，
        // 如果沒有備份檔就把來源檔複製成備份檔。
        // 把備份檔壓縮整理後移動成為任務檔。
        // 刪除備份檔。
        private void InspectDataBase()
        {
            if (!Directory.Exists(m_path))
                Directory.CreateDirectory(m_path);

            // 若有backup.tasks，先刪掉
            if (File.Exists(m_BackFile))
                File.Delete(m_BackFile);

            // On a first run there is no working file yet, so the template becomes it and the copy
            // steps read the template's rows.
            if (!File.Exists(m_DevFile))
                File.Copy(m_SourceFile, m_DevFile, true);


            // Any old backup was deleted above, so this copy always happens and rows are appended
            // to an untouched template.
            if (!File.Exists(m_BackFile))
                File.Copy(m_SourceFile, m_BackFile, true);


            // The order of these calls sets the order in which tables are written to the rebuild
            // target. Each call opens the working file on its own.
            CompactComm();
            CompactFree();
            CompactProc();

            File.Delete(m_DevFile);
            File.Copy(m_BackFile, m_DevFile, true);
            File.Delete(m_BackFile);

            // Asks the UI thread to close the form once the file swap is done.
            CloseForm();
        }

        private void CompactProc()
        {
            // DatabaseAccess reads the working file. Writes go through the separate cnn connection
            // to the rebuild target.
            DatabaseAccess dbs = new DatabaseAccess();
            string sql = "SELECT * FROM PROCE ORDER BY SerNo;";
            int icount = 0;
            int iPtr = 0;

            ShowMsg("Backup Procedure Task................");
            if (dbs.OpenDB(m_DevFile) == true)
            {
                // The count only sizes the progress bar. For example, 3 rows give
                // ShowProgress(3,0), then (3,1), (3,2) and (3,3).
                dbs.Query("SELECT Count(*) FROM PROCE;", ref dbReader);
                if (dbReader.Read())
                    icount = int.Parse(dbReader[0].ToString());

                dbReader.Close();

                if (icount > 0)
                    ShowProgress(icount, 0);


                // SerNo order keeps rows in their old sequence. SerNo itself is not in the INSERT
                // column list.
                dbs.Query(sql, ref dbReader);

                while (dbReader.Read())
                {
                    string[] arrStr = new string[2];
                    byte[] binary1 = new byte[0];
                    byte[] binary2 = new byte[0];

                    arrStr[0] = dbReader["ProjName"].ToString();
                    arrStr[1] = dbReader["AccessTime"].ToString();


                    binary1 = (byte[])dbReader["TaskInfo"];
                    binary2 = (byte[])dbReader["TableInfo"];

                    // A new connection to the rebuild target is opened for every row and closed by
                    // dbRelease after the insert.
                    dbinit(m_BackFile);

                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "INSERT INTO PROCE (ProjName, TaskInfo, TableInfo, AccessTime) " +
                        "VALUES (@ProjName,@bty,@bty1,@AccessTime);";

                    // OleDb binds parameters by position, not by name, so these Add calls must
                    // follow the placeholder order in the VALUES list.
                    cmd.Parameters.Add("@ProjName", OleDbType.VarWChar).Value = arrStr[0];
                    cmd.Parameters.Add("@bty", OleDbType.Binary).Value = binary1;
                    cmd.Parameters.Add("@bty1", OleDbType.Binary).Value = binary2;
                    cmd.Parameters.Add("@AccessTime", OleDbType.VarWChar).Value = arrStr[1];

                    cmd.ExecuteNonQuery();
                    cmd = null;
                    dbRelease();

                    ShowProgress(icount, iPtr + 1);
                    iPtr++;
                }

                dbReader.Close();
            }
            // CloseDB is called whether or not OpenDB succeeded.
            dbs.CloseDB();
            dbs = null;
        }

        private void CompactFree()
        {
            DatabaseAccess dbs = new DatabaseAccess();
            // Same per-row pattern as CompactProc, but with only one blob column, TaskInfo.
            string sql = "SELECT * FROM FREETASK ORDER BY SerNo;";
            int icount = 0;
            int iPtr = 0;

            ShowMsg("Backup FreeTask................");
            if (dbs.OpenDB(m_DevFile) == true)
            {
                dbs.Query("SELECT Count(*) FROM FREETASK;", ref dbReader);
                if (dbReader.Read())
                    icount = int.Parse(dbReader[0].ToString());

                dbReader.Close();

                if (icount > 0)
                    ShowProgress(icount, 0);


                dbs.Query(sql, ref dbReader);

                while (dbReader.Read())
                {
                    string[] arrStr = new string[2];
                    byte[] binary1 = new byte[0];

                    arrStr[0] = dbReader["ProjName"].ToString();
                    arrStr[1] = dbReader["AccessTime"].ToString();


                    binary1 = (byte[])dbReader["TaskInfo"];

                    dbinit(m_BackFile);

                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "INSERT INTO FREETASK (ProjName, TaskInfo, AccessTime) " +
                        "VALUES (@ProjName,@bty,@AccessTime);";

                    cmd.Parameters.Add("@ProjName", OleDbType.VarWChar).Value = arrStr[0];
                    cmd.Parameters.Add("@bty", OleDbType.Binary).Value = binary1;
                    cmd.Parameters.Add("@AccessTime", OleDbType.VarWChar).Value = arrStr[1];

                    cmd.ExecuteNonQuery();
                    cmd = null;
                    dbRelease();

                    ShowProgress(icount, iPtr + 1);
                    iPtr++;
                }

                dbReader.Close();
            }
            dbs.CloseDB();
            dbs = null;
        }

        private void CompactComm()
        {
            DatabaseAccess dbs = new DatabaseAccess();
            // Only the settings row with SerNo 1 is copied. It is written with UPDATE, so it
            // overwrites the row already present in the template copy.
            string sql = "SELECT * FROM COMM WHERE SerNo = 1;";

            ShowMsg("Backup FreeTask................");
            if (dbs.OpenDB(m_DevFile))
            {
                dbs.Query(sql, ref dbReader);
                if (dbReader.Read())
                {
                    int[] arrayTmp = new int[9];

                    // Each setting is read as text and parsed to int. The nine values are written
                    // back in the same order.
                    arrayTmp[0] = int.Parse(dbReader["Comport"].ToString());
                    arrayTmp[1] = int.Parse(dbReader["Baud"].ToString());
                    arrayTmp[2] = int.Parse(dbReader["Parity"].ToString());
                    arrayTmp[3] = int.Parse(dbReader["DataBits"].ToString());
                    arrayTmp[4] = int.Parse(dbReader["StopBits"].ToString());
                    arrayTmp[5] = int.Parse(dbReader["FieNum_1"].ToString());
                    arrayTmp[6] = int.Parse(dbReader["FieNum_2"].ToString());
                    arrayTmp[7] = int.Parse(dbReader["RecNum_1"].ToString());
                    arrayTmp[8] = int.Parse(dbReader["RecNum_2"].ToString());

                    dbinit(m_BackFile);
                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                        "UPDATE COMM SET Comport = " + arrayTmp[0].ToString()
                        + ", Baud = " + arrayTmp[1].ToString()
                        + ", Parity = " + arrayTmp[2].ToString()
                        + ", DataBits = " + arrayTmp[3].ToString()
                        + ", StopBits = " + arrayTmp[4].ToString()
                        + ", FieNum_1 = " + arrayTmp[5].ToString()
                        + ", FieNum_2 = " + arrayTmp[6].ToString()
                        + ", RecNum_1 = " + arrayTmp[7].ToString()
                        + ", RecNum_2 = " + arrayTmp[8].ToString()
                        + " WHERE SerNo = 1;";

                    cmd.ExecuteNonQuery();
                    cmd = null;
                    dbRelease();
                }
            }
            dbs.CloseDB();
            dbs = null;
        }

        /// <summary>
        /// Opens cnn on the given Jet file. Any error from construction or Open is swallowed, so no
        /// exception leaves this method.
        /// </summary>
        private void dbinit(string fn)
        {
            try
            {
                cnn = new System.Data.OleDb.OleDbConnection("provider=microsoft.jet.oledb.4.0;data source=" + fn);
                cnn.Open();
            }
            catch
            {
            }
        }

        private void dbRelease()
        {
            // Nulling cnn means the next dbinit builds a fresh connection.
            cnn.Close();
            cnn = null;
        }

        private void CloseForm()
        {
            // When called from the worker thread, it re-enters itself on the UI thread through a
            // synchronous Invoke.
            if (this.InvokeRequired == true)
            {
                this.Invoke(new InvokeCloseForm(CloseForm));
                return;
            }
            // The form closes on the next timer tick rather than here, so Close runs after this
            // Invoke has returned to the worker.
            tmrShow.Enabled = true;
        }

        private void ShowProgress(int Max, int Value)
        {
            if (this.InvokeRequired == true)
            {
                this.Invoke(new InvokeShowProgress(ShowProgress), new object[2] { Max, Value });
                return;
            }

            // A zero count leaves the bar untouched, so empty tables show no progress.
            if (Max <= 0)
                return;

            // A new total resets Value to 1 before Maximum changes. For example, going from 5 of 5
            // to a total of 3 gives Value 1, then Maximum 3, then the new Value.
            if (this.pbrCompare.Maximum != Max)
            {
                pbrCompare.Value = 1;
                this.pbrCompare.Maximum = Max;
            }
            this.pbrCompare.Value = Value;
            this.pbrCompare.Refresh();
        }

        private void ShowMsg(string msg)
        {
            if (this.InvokeRequired == true)
            {
                // Invoke blocks the worker until the label is set, which keeps messages in step
                // with the copy work.
                this.Invoke(new InvokeShowMsg(ShowMsg), new object[1] { msg });
                return;
            }
            this.lblMsg.Text = msg;
            this.lblMsg.Refresh();
        }
        #endregion
    }
}
