// Stand-in for the Jet/Access OLE DB provider (System.Data.OleDb), which Mono does not implement.
// It is compiled together with its callers, so their OleDb types bind to these classes. Each
// statement is handed on to SQLite through Mono.Data.Sqlite; the Data Source of the Jet
// connection string names the SQLite file. It keeps the Jet behaviours the program relies on:
// positional ? parameters, select @@IDENTITY per connection as Int32, ids as Int32, SINGLE
// columns as Single, case-insensitive column names, closing a connection with a reader open.
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Integer,
        SmallInt,
        Single,
        Double,
        Boolean,
        Date,
        VarWChar,
        LongVarWChar
    }

    public sealed class OleDbConnection : IDisposable
    {
        internal SqliteConnection sqlite;
        internal List<OleDbDataReader> readers = new List<OleDbDataReader>();

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return sqlite == null ? ConnectionState.Closed : sqlite.State; }
        }

        /// <summary>
        /// Takes the file from the Data Source part; a Windows path is turned into this system's.
        /// </summary>
        public void Open()
        {
            string file = null;
            foreach (string part in ConnectionString.Split(';'))
            {
                int i = part.IndexOf('=');
                if (i > 0 && part.Substring(0, i).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    file = part.Substring(i + 1).Trim().Replace('\\', IO.Path.DirectorySeparatorChar);
                }
            }
            // A missing Data Source or missing file gives an InvalidOperationException here, where
            // the Jet provider raises an OleDbException. Parts other than Data Source, such as
            // Provider, are ignored.
            if (file == null || !IO.File.Exists(file))
            {
                throw new InvalidOperationException("Could not find file '" + file + "'.");
            }
            sqlite = new SqliteConnection("Data Source=" + file + ";Version=3;Pooling=False");
            sqlite.Open();
            using (SqliteCommand pragma = new SqliteCommand("PRAGMA busy_timeout = 5000", sqlite))
            {
                pragma.ExecuteNonQuery();
            }
        }

        public void Close()
        {
            foreach (OleDbDataReader reader in readers.ToArray())
            {
                reader.Close();
            }
            if (sqlite != null)
            {
                sqlite.Close();
                sqlite.Dispose();
                sqlite = null;
            }
        }

        public void Dispose()
        {
            Close();
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(sqlite.BeginTransaction());
        }
    }

    public sealed class OleDbTransaction : IDisposable
    {
        internal SqliteTransaction sqlite;

        internal OleDbTransaction(SqliteTransaction transaction)
        {
            sqlite = transaction;
        }

        public void Commit()
        {
            sqlite.Commit();
        }

        public void Rollback()
        {
            sqlite.Rollback();
        }

        public void Dispose()
        {
            sqlite.Dispose();
        }
    }

    public sealed class OleDbParameter
    {
        public OleDbParameter() { }

        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public OleDbParameter(string name, OleDbType dataType)
        {
            ParameterName = name;
            OleDbType = dataType;
        }

        public string ParameterName { get; set; }
        public OleDbType OleDbType { get; set; }
        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection : IEnumerable
    {
        internal List<OleDbParameter> list = new List<OleDbParameter>();

        public OleDbParameter Add(OleDbParameter parameter)
        {
            list.Add(parameter);
            return parameter;
        }

        public OleDbParameter AddWithValue(string name, object value)
        {
            return Add(new OleDbParameter(name, value));
        }

        public int Count
        {
            get { return list.Count; }
        }

        public OleDbParameter this[int index]
        {
            get { return list[index]; }
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        public OleDbCommand() { }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public OleDbCommand(string commandText, OleDbConnection connection, OleDbTransaction transaction)
            : this(commandText, connection)
        {
            Transaction = transaction;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbTransaction Transaction { get; set; }

        private OleDbParameterCollection parameters = new OleDbParameterCollection();
        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        /// <summary>
        /// Jet binds parameters by position: each ? outside a quoted literal becomes @pN, bound to
        /// the Nth parameter added. @@IDENTITY becomes SQLite's last inserted row id.
        /// </summary>
        private SqliteCommand Prepare()
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            }
            StringBuilder sql = new StringBuilder();
            int index = 0;
            char quote = '\0';
            foreach (char c in CommandText)
            {
                if (quote != '\0')
                {
                    if (c == quote) quote = '\0';
                    sql.Append(c);
                }
                else if (c == '\'' || c == '"')
                {
                    quote = c;
                    sql.Append(c);
                }
                else if (c == '?')
                {
                    sql.Append("@p" + index++);
                }
                else
                {
                    sql.Append(c);
                }
            }
            string text = sql.ToString().Replace("@@IDENTITY", "last_insert_rowid()").Replace("@@identity", "last_insert_rowid()");
            SqliteCommand command = new SqliteCommand(text, Connection.sqlite);
            // There is no check that a command on a connection with a pending transaction has that
            // transaction set. System.Data.OleDb throws an InvalidOperationException in that case,
            // while here the statement simply runs on the same SQLite connection, inside its open
            // transaction.
            if (Transaction != null)
            {
                command.Transaction = Transaction.sqlite;
            }
            // OleDbType is used only to turn a DateTime marked Date into text to the whole second.
            // Every other value goes to SQLite as it is, with no conversion to the declared type
            // as OLE DB makes.
            for (int i = 0; i < parameters.Count; i++)
            {
                object value = parameters[i].Value ?? DBNull.Value;
                if (parameters[i].OleDbType == OleDbType.Date && value is DateTime)
                {
                    value = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
                }
                command.Parameters.Add(new SqliteParameter("@p" + i, value));
            }
            return command;
        }

        public OleDbDataReader ExecuteReader()
        {
            OleDbDataReader reader = new OleDbDataReader(Connection, Prepare().ExecuteReader());
            Connection.readers.Add(reader);
            return reader;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Prepare())
            {
                return command.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar()
        {
            using (OleDbDataReader reader = ExecuteReader())
            {
                return reader.Read() ? reader[0] : null;
            }
        }

        public void Dispose() { }
    }

    public sealed class OleDbDataReader : IDisposable
    {
        private OleDbConnection connection;
        private SqliteDataReader sqlite;
        private Dictionary<string, int> ordinals = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        internal OleDbDataReader(OleDbConnection connection, SqliteDataReader reader)
        {
            this.connection = connection;
            sqlite = reader;
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (!ordinals.ContainsKey(reader.GetName(i))) ordinals.Add(reader.GetName(i), i);
            }
        }

        /// <summary>
        /// After Close the SQLite reader is null, so HasRows, FieldCount, Read, IsDBNull and the
        /// indexers throw a NullReferenceException, where System.Data.OleDb throws an
        /// InvalidOperationException for a closed reader.
        /// </summary>
        public bool HasRows
        {
            get { return sqlite.HasRows; }
        }

        public bool IsClosed
        {
            get { return sqlite == null; }
        }

        public int FieldCount
        {
            get { return sqlite.FieldCount; }
        }

        public bool Read()
        {
            return sqlite.Read();
        }

        public int GetOrdinal(string name)
        {
            int i;
            if (!ordinals.TryGetValue(name, out i))
            {
                throw new IndexOutOfRangeException(name);
            }
            return i;
        }

        public bool IsDBNull(int i)
        {
            return sqlite.IsDBNull(i);
        }

        /// <summary>
        /// Gives the value as Jet does: whole numbers that fit as Int32, SINGLE and SMALLINT
        /// columns as Single and Int16, BIT as Boolean, DATETIME as DateTime.
        /// </summary>
        public object this[int i]
        {
            get
            {
                if (sqlite.IsDBNull(i)) return DBNull.Value;
                string type = (sqlite.GetDataTypeName(i) ?? "").ToUpperInvariant();
                object value = sqlite.GetValue(i);
                if (type == "SINGLE") return Convert.ToSingle(value);
                if (type == "SMALLINT") return Convert.ToInt16(value);
                if (type == "BIT") return Convert.ToBoolean(value);
                if (type == "DATETIME" && !(value is DateTime)) return Convert.ToDateTime(value);
                if (value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue) return (int)(long)value;
                return value;
            }
        }

        public object this[string name]
        {
            get { return this[GetOrdinal(name)]; }
        }

        public void Close()
        {
            if (sqlite != null)
            {
                sqlite.Close();
                sqlite = null;
                connection.readers.Remove(this);
            }
        }

        public void Dispose()
        {
            Close();
        }
    }
}
