// Stand-in for the Jet (Access) engine behind System.Data.OleDb, which neither Mono nor this
// machine has. It is compiled into the program, where these types win over System.Data's, and
// hands the storing and querying to SQLite through Mono.Data.Sqlite. Only the members the program
// calls are written.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Binary,
        VarWChar
    }

    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;
        internal readonly List<OleDbDataReader> Readers = new List<OleDbDataReader>();

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        public void Open()
        {
            string path = "";
            foreach (string part in (ConnectionString ?? "").Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    path = part.Substring(eq + 1).Trim().Replace('\\', '/');
            }
            if (!File.Exists(path))
                throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            SqliteConnection connection = new SqliteConnection("Data Source=" + path + ";Pooling=False");
            connection.Open();
            Sqlite = connection;
        }

        public void Close()
        {
            foreach (OleDbDataReader reader in Readers.ToArray())
                reader.Close();
            if (Sqlite != null)
                Sqlite.Dispose();
            Sqlite = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbParameter
    {
        public string ParameterName;
        public object Value { get; set; }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> Items = new List<OleDbParameter>();

        public OleDbParameter Add(string parameterName, OleDbType type)
        {
            // The type argument is ignored in this stub, unlike OleDb, whose Add sets the new
            // parameter's OleDbType from it.
            OleDbParameter parameter = new OleDbParameter { ParameterName = parameterName };
            Items.Add(parameter);
            return parameter;
        }
    }

    public class OleDbCommand : IDisposable
    {
        private static readonly Regex JetDelete = new Regex(@"^\s*DELETE\s+\*\s+FROM\b", RegexOptions.IgnoreCase);

        public OleDbCommand()
        {
            Parameters = new OleDbParameterCollection();
        }

        public OleDbCommand(string cmdText, OleDbConnection connection) : this()
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public OleDbConnection Connection { get; set; }
        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        private SqliteCommand Build()
        {
            SqliteCommand command = new SqliteCommand(JetDelete.Replace(CommandText, "DELETE FROM"), Connection.Sqlite);
            foreach (OleDbParameter parameter in Parameters.Items)
                command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value);
            return command;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Build())
                return command.ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            OleDbDataReader reader = new OleDbDataReader(Connection, Build().ExecuteReader(behavior));
            Connection.Readers.Add(reader);
            return reader;
        }

        /// <summary>
        /// Does nothing in this stub, unlike OleDbCommand, whose Dispose releases the command's
        /// resources.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class OleDbDataReader
    {
        private readonly OleDbConnection m_Connection;
        private readonly SqliteDataReader m_Reader;

        internal OleDbDataReader(OleDbConnection connection, SqliteDataReader reader)
        {
            m_Connection = connection;
            m_Reader = reader;
        }

        public object this[int ordinal]
        {
            get { return Value(ordinal); }
        }

        public object this[string name]
        {
            get { return Value(m_Reader.GetOrdinal(name)); }
        }

        private object Value(int ordinal)
        {
            if (m_Reader.GetDataTypeName(ordinal).Equals("BLOB", StringComparison.OrdinalIgnoreCase))
            {
                // A null BLOB gives an empty byte array in this stub, unlike OleDbDataReader,
                // which returns DBNull.Value.
                long length = m_Reader.IsDBNull(ordinal) ? 0 : m_Reader.GetBytes(ordinal, 0, null, 0, 0);
                byte[] bytes = new byte[length];
                if (length > 0)
                    m_Reader.GetBytes(ordinal, 0, bytes, 0, (int)length);
                return bytes;
            }
            return m_Reader.GetValue(ordinal);
        }

        public bool Read()
        {
            return m_Reader.Read();
        }

        public bool NextResult()
        {
            // Always false in this stub, unlike OleDbDataReader, which moves on to the next result
            // of a batch when there is one.
            return false;
        }

        public void Close()
        {
            m_Reader.Close();
            m_Connection.Readers.Remove(this);
        }
    }
}
