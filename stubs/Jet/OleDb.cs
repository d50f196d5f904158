// Stand-in for the Jet 4.0 OLE DB provider ("Provider=Microsoft.Jet.OLEDB.4.0") behind
// System.Data.OleDb, whose Mono build is not implemented. Only the classes and members that
// DataBeans, EventsLibrary and WeatherReport call are here, under the same full names; they do
// the work through Mono.Data.Sqlite on the file that "Data Source" names, which is an SQLite
// database where the program expects an .mdb. The Jet SQL the program sends is translated by
// JetSql. These types win over the framework's only inside the same compilation (CS0436).
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        BigInt = 20, Boolean = 11, Char = 129, DBDate = 133, DBTimeStamp = 135, Decimal = 14, Double = 5,
        Integer = 3, Single = 4, SmallInt = 2, TinyInt = 16, UnsignedBigInt = 21, UnsignedInt = 19,
        UnsignedTinyInt = 17, VarChar = 200, VarWChar = 202, WChar = 130
    }

    public sealed class OleDbConnection : IDisposable
    {
        internal SqliteConnection Inner;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetFix));
            SqliteFunction.RegisterFunction(typeof(JetRound));
        }

        private readonly string connectionString;

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// Opens the file that "Data Source" names. Like Jet, a missing file is an error rather
        /// than a new database.
        /// </summary>
        public void Open()
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object source;
            string path = b.TryGetValue("Data Source", out source) ? source.ToString().Replace('\\', Path.DirectorySeparatorChar) : "";
            if (!File.Exists(path))
                throw new OleDbException("Could not find file '" + path + "'.", 0);
            // Jet lets one connection read while another writes; WAL gives SQLite the same.
            Inner = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path }.ConnectionString + ";Journal Mode=WAL");
            Inner.Open();
            using (SqliteCommand c = new SqliteCommand("PRAGMA busy_timeout=10000", Inner))
                c.ExecuteNonQuery();
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(Inner.BeginTransaction());
        }

        internal readonly List<OleDbDataReader> Readers = new List<OleDbDataReader>();

        /// <summary>
        /// Closes the readers left open on it too, as Jet does: SQLite keeps a connection with an
        /// open reader, and its write-ahead log, until the reader is collected.
        /// </summary>
        public void Close()
        {
            foreach (OleDbDataReader r in Readers) r.Close();
            Readers.Clear();
            if (Inner != null) Inner.Close();
            Inner = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public sealed class OleDbTransaction
    {
        internal SqliteTransaction Inner;

        internal OleDbTransaction(SqliteTransaction inner)
        {
            Inner = inner;
        }

        public void Commit()
        {
            Inner.Commit();
        }

        public void Rollback()
        {
            Inner.Rollback();
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        private readonly OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            this.connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public string CommandText { get; private set; }
        public OleDbTransaction Transaction { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            int rows = 0;
            foreach (string sql in JetSql.Translate(CommandText))
                using (SqliteCommand c = Prepare(sql))
                    rows += Run(() => c.ExecuteNonQuery());
            return rows;
        }

        public OleDbDataReader ExecuteReader()
        {
            List<string> statements = JetSql.Translate(CommandText);
            SqliteCommand c = Prepare(statements[statements.Count - 1]);
            OleDbDataReader r = new OleDbDataReader(c, Run(() => c.ExecuteReader()));
            connection.Readers.Add(r);
            return r;
        }

        public object ExecuteScalar()
        {
            using (OleDbDataReader r = ExecuteReader())
                return r.Read() ? r.GetValue(0) : null;
        }

        public void Dispose()
        {
        }

        /// <summary>Jet binds the ? marks by position; JetSql names them @p1, @p2 ... in that order.</summary>
        private SqliteCommand Prepare(string sql)
        {
            if (connection == null || connection.Inner == null)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            SqliteCommand c = new SqliteCommand(sql, connection.Inner);
            if (Transaction != null) c.Transaction = Transaction.Inner;
            for (int i = 0; i < Parameters.Count; i++)
                c.Parameters.Add(new SqliteParameter("@p" + (i + 1), Run(() => Parameters[i].ToSqlite())));
            return c;
        }

        internal static T Run<T>(Func<T> work)
        {
            try
            {
                return work();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, (int)e.ErrorCode);
            }
            catch (FormatException e)
            {
                throw new OleDbException("Data type mismatch in criteria expression. " + e.Message, 0);
            }
            catch (OverflowException e)
            {
                throw new OleDbException("Overflow. " + e.Message, 0);
            }
        }
    }

    public sealed class OleDbParameter
    {
        private readonly OleDbType type;

        internal OleDbParameter(OleDbType type)
        {
            this.type = type;
        }

        public object Value { get; set; }

        /// <summary>
        /// Converts the value to the parameter's type as Jet does. Yes/No goes in as 1 or 0 (a
        /// Yes/No field holds No for a null) and a date as "yyyy-MM-dd HH:mm:ss" text, whatever type
        /// the parameter names.
        /// </summary>
        internal object ToSqlite()
        {
            object v = Value;
            if (v == null || v is DBNull) return type == OleDbType.Boolean ? (object)0L : DBNull.Value;
            if (v is bool) return (bool)v ? 1L : 0L;
            switch (type)
            {
                case OleDbType.Char: case OleDbType.VarChar: case OleDbType.WChar: case OleDbType.VarWChar:
                    return v is DateTime ? JetSql.FormatDate((DateTime)v) : Convert.ToString(v, CultureInfo.CurrentCulture);
                case OleDbType.Boolean:
                    string s = v as string;
                    bool b;
                    if (s != null && !bool.TryParse(s, out b)) b = decimal.Parse(s, CultureInfo.CurrentCulture) != 0;
                    else b = Convert.ToBoolean(v, CultureInfo.CurrentCulture);
                    return b ? 1L : 0L;
                case OleDbType.Single:
                    return (double)Convert.ToSingle(v, CultureInfo.CurrentCulture);
                case OleDbType.Double: case OleDbType.Decimal:
                    return Convert.ToDouble(v, CultureInfo.CurrentCulture);
                case OleDbType.DBDate: case OleDbType.DBTimeStamp:
                    return JetSql.FormatDate(Convert.ToDateTime(v, CultureInfo.CurrentCulture));
                default:
                    if (v is DateTime) return JetSql.FormatDate((DateTime)v);
                    return Convert.ToInt64(v is string ? decimal.Parse((string)v, CultureInfo.CurrentCulture) : v, CultureInfo.CurrentCulture);
            }
        }
    }

    public sealed class OleDbParameterCollection
    {
        private readonly List<OleDbParameter> list = new List<OleDbParameter>();

        public OleDbParameter Add(string parameterName, OleDbType oleDbType)
        {
            OleDbParameter p = new OleDbParameter(oleDbType);
            list.Add(p);
            return p;
        }

        internal int Count
        {
            get { return list.Count; }
        }

        public OleDbParameter this[int index]
        {
            get { return list[index]; }
        }
    }

    public sealed class OleDbDataReader : IDisposable
    {
        private readonly SqliteCommand command;
        private readonly SqliteDataReader inner;

        internal OleDbDataReader(SqliteCommand command, SqliteDataReader inner)
        {
            this.command = command;
            this.inner = inner;
        }

        public bool Read()
        {
            return OleDbCommand.Run(() => inner.Read());
        }

        public void Close()
        {
            inner.Close();
            command.Dispose();
        }

        public void Dispose()
        {
            Close();
        }

        public object this[string name]
        {
            get { return GetValue(GetOrdinal(name)); }
        }

        /// <summary>Names are matched without regard to case, as Jet does.</summary>
        public int GetOrdinal(string name)
        {
            for (int i = 0; i < inner.FieldCount; i++)
                if (string.Equals(inner.GetName(i), name, StringComparison.OrdinalIgnoreCase))
                    return i;
            throw new IndexOutOfRangeException(name);
        }

        /// <summary>
        /// Values come back as the Jet column type: Long Integer and counts as Int32, Integer as
        /// Int16, Byte, Single, Double, Yes/No as Boolean, Date/Time as DateTime, Text as String.
        /// </summary>
        public object GetValue(int i)
        {
            object v;
            try
            {
                v = inner.GetValue(i);
            }
            catch (FormatException)
            {
                v = DateTime.Parse(inner.GetString(i), CultureInfo.CurrentCulture);
            }
            if (v is long && (long)v >= int.MinValue && (long)v <= int.MaxValue)
            {
                string type = inner.GetDataTypeName(i);
                if (string.IsNullOrEmpty(type) || type.StartsWith("INT", StringComparison.OrdinalIgnoreCase))
                    return (int)(long)v;
            }
            return v;
        }

        public string GetString(int i)
        {
            object v = GetValue(i);
            if (v is DBNull) throw new InvalidCastException("Data is Null.");
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        public bool GetBoolean(int i) { return Convert.ToBoolean(GetValue(i)); }
        public short GetInt16(int i) { return Convert.ToInt16(GetValue(i)); }
        public int GetInt32(int i) { return Convert.ToInt32(GetValue(i)); }
        public float GetFloat(int i) { return Convert.ToSingle(GetValue(i)); }
        public DateTime GetDateTime(int i) { return Convert.ToDateTime(GetValue(i)); }
    }

    public sealed class OleDbError
    {
        internal OleDbError(string message, int nativeError)
        {
            Message = message;
            NativeError = nativeError;
        }

        public string Message { get; private set; }
        public int NativeError { get; private set; }
        public string Source { get { return "Microsoft JET Database Engine"; } }
        public string SQLState { get { return ""; } }
    }

    public sealed class OleDbErrorCollection
    {
        private readonly List<OleDbError> list = new List<OleDbError>();

        internal OleDbErrorCollection(OleDbError error)
        {
            list.Add(error);
        }

        public int Count
        {
            get { return list.Count; }
        }

        public OleDbError this[int index]
        {
            get { return list[index]; }
        }
    }

    public sealed class OleDbException : Exception
    {
        internal OleDbException(string message, int nativeError) : base(message)
        {
            Errors = new OleDbErrorCollection(new OleDbError(message, nativeError));
        }

        public OleDbErrorCollection Errors { get; private set; }
    }

    /// <summary>Jet's Fix: the number with its fraction cut off toward zero.</summary>
    [SqliteFunction(Name = "Fix", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class JetFix : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return args[0] is DBNull ? args[0] : Math.Truncate(Convert.ToDouble(args[0]));
        }
    }

    /// <summary>Jet's Round rounds halves to even, where SQLite's rounds them away from zero.</summary>
    [SqliteFunction(Name = "Round", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class JetRound : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return args[0] is DBNull ? args[0] : Math.Round(Convert.ToDouble(args[0]), Convert.ToInt32(args[1]), MidpointRounding.ToEven);
        }
    }
}
