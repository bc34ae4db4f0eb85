using System;
using System.Data.OleDb;

namespace WinTaskGen_Advenced_v5._4
{
    class DatabaseAccess: IDisposable
    {
        private OleDbConnection m_Conn = new OleDbConnection();

        public DatabaseAccess()
        { }
        ~DatabaseAccess()
        {
            this.Dispose();
        }
        public void Dispose()
        {
            CloseDB();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        ///  The opening database connection
        /// </summary>
        /// <param name="dbFullPath">database file path</param>
        /// <returns>Success or Failure</returns>
        public bool OpenDB(string dbFullPath)
        {
            string dbProvider = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source= " + dbFullPath;
            bool blnReturn = false;

            if(m_Conn == null)
            {
                m_Conn = new OleDbConnection(dbProvider);
            }
            //Connection object should check current state
            else if(m_Conn.State != System.Data.ConnectionState.Closed)
            {
                m_Conn.Close();
            }

            // Set in both branches so an existing connection is reused with the new path.
            m_Conn.ConnectionString = dbProvider;

            try
            {
                // Any failure to open, such as a missing file or provider, is swallowed and
                // reported only as false.
                m_Conn.Open();
                blnReturn = true;
            }
            catch
            { }

            return blnReturn;

        }

        /// <summary>
        /// Close the database connection
        /// </summary>
        /// <returns>Success or Failure</returns>
        public bool CloseDB()
        {
            bool blnReturn = false;
            // A null or already closed connection returns false, yet the connection is still
            // dropped below.
            if(m_Conn != null && m_Conn.State != System.Data.ConnectionState.Closed)
            {
                try
                {
                    m_Conn.Close();
                    blnReturn = true;
                }
                catch
                { }
            }
            // Dropping the connection makes the next OpenDB build a new one from the path.
            m_Conn = null;
            return blnReturn;
        }

        /// <summary>
        /// Query the database based on the given SQL language statement
        /// </summary>
        /// <param name="sqlstring">SQL statement</param>
        /// <param name="dbReader">OleDbDataReader object</param>
        /// <returns>Success or Failure</returns>
        public bool Query(string sqlstring, ref OleDbDataReader dbReader)
        {
            // The command runs on whatever connection is held; after CloseDB that is null, so
            // OpenDB must be called again first.
            OleDbCommand dbCommand = new OleDbCommand(sqlstring,this.m_Conn);
            // The reader stays open on the shared connection, so the caller must close it before
            // another query or command runs.
            dbReader = dbCommand.ExecuteReader();
            dbCommand = null;
            return true;
        }
        /// <summary>
        /// Execute the given SQL statement
        /// </summary>
        /// <param name="sqlstring">insert, delete, update SQL statement evaluated to no result</param>
        /// <returns>Success or Failure</returns>
        public bool Execute(string sqlstring)
        {
            OleDbCommand dbCommand = new OleDbCommand();
            dbCommand.Connection = this.m_Conn;
            dbCommand.CommandText = sqlstring;
            dbCommand.ExecuteNonQuery();
            dbCommand.Dispose();
            dbCommand = null;
            return true;
        } 
        

    }
}
