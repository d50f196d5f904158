// Stand-in for DAO (Microsoft Data Access Objects, the COM library over the Jet engine) that
// 008_MDBUpdater reaches through COM interop. It keeps the interop's type and member names, only the
// ones MDBUpdater calls, and does the work on an SQLite file (Mono.Data.Sqlite) where the program
// expects an .mdb: TableDefs come from sqlite_master and pragma_table_info, CreateField + Append is
// ALTER TABLE ... ADD COLUMN, an index is a CREATE INDEX, a Field's Properties[3] is its DAO type code
// worked out from the column's declared type, rows are read and written through SQL keyed on rowid,
// saved queries are rows of the table MSysQueryDefs and CompactDatabase is VACUUM INTO.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace DAO
{
    public enum DataTypeEnum { dbBoolean = 1, dbByte = 2, dbInteger = 3, dbLong = 4, dbSingle = 6, dbDouble = 7, dbDate = 8, dbText = 10, dbMemo = 12 }
    public enum RecordsetTypeEnum { dbOpenDynaset = 2 }
    public enum RecordsetOptionEnum { dbFailOnError = 128 }
    public enum UpdateCriteriaEnum { dbUpdateRegular = 1 }

    public interface _TableDef
    {
        string Name { get; }
        Fields Fields { get; }
        Indexes Indexes { get; }
        Field CreateField(string Name, object Type = null, object Size = null);
        Index CreateIndex(string Name);
    }

    public interface _Field
    {
        string Name { get; }
        object Value { get; set; }
        int Attributes { get; set; }
        bool Required { get; set; }
        bool AllowZeroLength { get; set; }
        object DefaultValue { get; set; }
    }

    public interface _Index
    {
        string Name { get; set; }
        bool Primary { get; set; }
        bool Required { get; set; }
        bool IgnoreNulls { get; set; }
        Fields Fields { get; }
        Field CreateField(string Name, object Type = null, object Size = null);
    }

    public class DBEngine
    {
        private readonly Workspaces workspaces = new Workspaces();

        public Workspaces Workspaces { get { return workspaces; } }

        // A transaction of the engine covers every database open in its default workspace.
        public void BeginTrans() { workspaces[0].Run("BEGIN"); }

        public void CommitTrans(int Option = 0) { workspaces[0].Run("COMMIT"); }

        // VACUUM INTO writes a compacted copy and fails when the destination already holds data.
        public void CompactDatabase(string SrcName, string DstName)
        {
            using (SqliteConnection conn = Database.Attach(SrcName))
            using (SqliteCommand cmd = new SqliteCommand("VACUUM INTO @p0", conn))
            {
                cmd.Parameters.AddWithValue("@p0", DstName.Replace('\\', System.IO.Path.DirectorySeparatorChar));
                cmd.ExecuteNonQuery();
            }
        }
    }

    public class DBEngineClass : DBEngine { }

    public class Workspaces
    {
        private readonly List<Workspace> list = new List<Workspace> { new Workspace() };

        public Workspace this[int Item] { get { return list[Item]; } }
    }

    public class Workspace
    {
        internal readonly List<Database> Open = new List<Database>();

        public Database OpenDatabase(string Name, object Options = null, object ReadOnly = null, object Connect = null)
        {
            Database db = new Database(this, Name);
            Open.Add(db);
            return db;
        }

        internal void Run(string sql)
        {
            foreach (Database db in Open) db.Exec(sql);
        }
    }

    public class Database
    {
        private readonly Workspace workspace;
        private readonly SqliteConnection conn;

        internal Database(Workspace workspace, string path)
        {
            this.workspace = workspace;
            conn = Attach(path);
        }

        // Jet takes a path written with \ as Windows does; SQLite takes the machine's separator.
        internal static SqliteConnection Attach(string path)
        {
            SqliteConnection c = new SqliteConnection("Data Source=" + path.Replace('\\', System.IO.Path.DirectorySeparatorChar) + ";FailIfMissing=True;Journal Mode=WAL");
            c.Open();
            return c;
        }

        public TableDefs TableDefs { get { return new TableDefs(this); } }

        public QueryDefs QueryDefs { get { return new QueryDefs(this); } }

        public TableDef CreateTableDef(string Name, object Attributes = null, object SourceTableName = null, object Connect = null)
        {
            return new TableDef(this, Name, false);
        }

        public QueryDef CreateQueryDef(string Name, string SQLText)
        {
            // Jet keeps a saved query's text as given, unchecked until it runs; so does this table.
            Exec("CREATE TABLE IF NOT EXISTS MSysQueryDefs (Name VARCHAR(64) COLLATE NOCASE PRIMARY KEY, SQL LONGTEXT)");
            Exec("INSERT INTO MSysQueryDefs (Name, SQL) VALUES (@p0, @p1)", Name, SQLText);
            return new QueryDef { Name = Name };
        }

        public Recordset OpenRecordset(string Name, object Type = null, object Options = null, object LockEdit = null)
        {
            return new Recordset(this, Name);
        }

        public void Execute(string Query, object Options = null)
        {
            // Jet names the column to set as [table].[column]; SQLite takes it without the table.
            Match m = Regex.Match(Query, @"^\s*UPDATE\s+(\[[^\]]+\]|\w+)", RegexOptions.IgnoreCase);
            if (m.Success) Query = Query.Replace(m.Groups[1].Value + ".", "");
            Exec(Query);
        }

        public void Close()
        {
            conn.Close();
            workspace.Open.Remove(this);
        }

        internal static string Q(string name) { return "[" + name + "]"; }

        internal int Exec(string sql, params object[] args)
        {
            using (SqliteCommand cmd = Command(sql, args)) return cmd.ExecuteNonQuery();
        }

        internal List<object[]> Rows(string sql, params object[] args)
        {
            List<object[]> rows = new List<object[]>();
            using (SqliteCommand cmd = Command(sql, args))
            using (SqliteDataReader r = cmd.ExecuteReader())
                while (r.Read())
                {
                    object[] row = new object[r.FieldCount];
                    r.GetValues(row);
                    rows.Add(row);
                }
            return rows;
        }

        internal SqliteCommand Command(string sql, object[] args)
        {
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
            return cmd;
        }

        internal bool HasTable(string name)
        {
            return Rows("SELECT name FROM sqlite_master WHERE type = 'table' AND name = @p0 COLLATE NOCASE", name).Count > 0;
        }

        // The column Jet would number itself: SQLite's INTEGER PRIMARY KEY, the table's rowid.
        internal string AutoNumberColumn(string table)
        {
            List<object[]> keys = Rows("SELECT name, type FROM pragma_table_info(@p0) WHERE pk > 0", table);
            return keys.Count == 1 && string.Compare((string)keys[0][1], "INTEGER", true) == 0 ? (string)keys[0][0] : null;
        }

        internal long NextNumber(string table)
        {
            long next = Convert.ToInt64(Rows("SELECT IFNULL(MAX(rowid), 0) FROM " + Q(table))[0][0]);
            // An AUTOINCREMENT table never gives a number out twice, even once its row is gone.
            if (HasTable("sqlite_sequence"))
                foreach (object[] r in Rows("SELECT seq FROM sqlite_sequence WHERE name = @p0 COLLATE NOCASE", table))
                    next = Math.Max(next, Convert.ToInt64(r[0]));
            return next + 1;
        }

        // The DAO type code for a declared SQLite column type (0: none declared, values stay as stored).
        internal static int TypeCode(string declared)
        {
            string t = (declared ?? "").ToUpperInvariant();
            if (t.Length == 0) return 0;
            if (t.Contains("BIT") || t.Contains("BOOL") || t.Contains("YESNO")) return 1;
            if (t.Contains("TINYINT") || t.Contains("BYTE")) return 2;
            if (t.Contains("SMALLINT") || t.Contains("SHORT")) return 3;
            if (t.Contains("MEMO") || t.Contains("LONGTEXT")) return 12;
            if (t.Contains("INT") || t.Contains("LONG") || t.Contains("COUNTER")) return 4;
            if (t.Contains("REAL") || t.Contains("SINGLE")) return 6;
            if (t.Contains("DOUB") || t.Contains("FLOA") || t.Contains("NUM") || t.Contains("DEC") || t.Contains("CURRENCY")) return 7;
            if (t.Contains("DATE") || t.Contains("TIME")) return 8;
            return 10;
        }

        // A value as DAO hands it out for a field of the given type code.
        internal static object ToDao(object value, int type)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            Type clr = type == 1 ? typeof(bool) : type == 2 ? typeof(byte) : type == 3 ? typeof(short) : type == 4 ? typeof(int)
                : type == 6 ? typeof(float) : type == 7 ? typeof(double) : type == 8 ? typeof(DateTime) : type == 0 ? null : typeof(string);
            try
            {
                return clr == null ? value : Convert.ChangeType(value, clr, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return value;
            }
        }

        internal static Exception NotFound(string name)
        {
            return new ArgumentException("Item not found in this collection: " + name);
        }
    }

    public class TableDefs : IEnumerable
    {
        private readonly Database db;

        internal TableDefs(Database db) { this.db = db; }

        private List<TableDef> All()
        {
            return db.Rows("SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' ORDER BY name")
                .ConvertAll(r => new TableDef(db, (string)r[0], true));
        }

        public TableDef this[string Item]
        {
            get { return All().Find(t => string.Compare(t.Name, Item, true) == 0) ?? throw Database.NotFound(Item); }
        }

        public IEnumerator GetEnumerator() { return All().GetEnumerator(); }

        public void Append(object Object) { ((TableDef)Object).Create(); }
    }

    public class TableDef : _TableDef
    {
        internal readonly Database Db;
        internal bool Stored;
        private readonly string name;
        private readonly List<Field> newFields = new List<Field>();
        private readonly List<Index> newIndexes = new List<Index>();

        internal TableDef(Database db, string name, bool stored)
        {
            Db = db;
            this.name = name;
            Stored = stored;
        }

        public string Name { get { return name; } }

        public Fields Fields
        {
            get
            {
                if (!Stored) return new Fields(this, newFields);
                string auto = Db.AutoNumberColumn(name);
                return new Fields(this, Db.Rows("SELECT name, type, \"notnull\", dflt_value FROM pragma_table_info(@p0)", name).ConvertAll(r =>
                {
                    string type = (string)r[1];
                    Match size = Regex.Match(type, @"\((\d+)");
                    return new Field((string)r[0], Database.TypeCode(type), size.Success ? int.Parse(size.Groups[1].Value) : 255)
                    {
                        Table = this,
                        Required = Convert.ToInt64(r[2]) == 1,
                        DefaultValue = r[3] is DBNull ? null : r[3],
                        Attributes = (string)r[0] == auto ? 16 : 0,
                    };
                }));
            }
        }

        public Indexes Indexes
        {
            get
            {
                if (!Stored) return new Indexes(this, newIndexes);
                // Only indexes made by CREATE INDEX: a key written into CREATE TABLE can't be dropped.
                return new Indexes(this, Db.Rows("SELECT name FROM pragma_index_list(@p0) WHERE origin = 'c'", name).ConvertAll(r =>
                {
                    string stored = (string)r[0];
                    bool prefixed = stored.StartsWith(name + "_", StringComparison.OrdinalIgnoreCase);
                    return new Index { Name = prefixed ? stored.Substring(name.Length + 1) : stored, StoredName = stored };
                }));
            }
        }

        public Field CreateField(string Name, object Type = null, object Size = null)
        {
            return new Field(Name, Convert.ToInt32(Type), Size is int || Size is short ? Convert.ToInt32(Size) : 50);
        }

        public Index CreateIndex(string Name) { return new Index { Name = Name }; }

        internal void Create()
        {
            Db.Exec("CREATE TABLE " + Database.Q(name) + " (" + string.Join(", ", newFields.Select(f => f.Definition(false))) + ")");
            Stored = true;
            foreach (Field f in newFields) f.Table = this;
            foreach (Index i in newIndexes) i.Create(this);
        }
    }

    public class Fields : IEnumerable
    {
        private readonly TableDef table;
        private readonly List<Field> items;

        internal Fields(TableDef table, List<Field> items)
        {
            this.table = table;
            this.items = items;
        }

        public Field this[string Item]
        {
            get { return items.Find(f => string.Compare(f.Name, Item, true) == 0) ?? throw Database.NotFound(Item); }
        }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }

        public void Append(object Object)
        {
            Field f = (Field)Object;
            if (table == null || !table.Stored)
            {
                items.Add(f);
                return;
            }
            table.Db.Exec("ALTER TABLE " + Database.Q(table.Name) + " ADD COLUMN " + f.Definition(true));
            f.Table = table;
        }

        public void Delete(string Name)
        {
            table.Db.Exec("ALTER TABLE " + Database.Q(table.Name) + " DROP COLUMN " + Database.Q(Name));
        }
    }

    public class Field : _Field
    {
        internal TableDef Table;         // the stored table the field is a column of
        internal Recordset Set;          // or the recordset whose current row it reads
        internal int Ordinal;
        private readonly int type;
        private string name;

        internal Field(string name, int type, int size)
        {
            this.name = name;
            this.type = type;
            Size = size;
        }

        public string Name
        {
            get { return name; }
            set
            {
                if (Table != null)
                    Table.Db.Exec("ALTER TABLE " + Database.Q(Table.Name) + " RENAME COLUMN " + Database.Q(name) + " TO " + Database.Q(value));
                name = value;
            }
        }

        public int Size { get; set; }
        public int Attributes { get; set; }
        public bool Required { get; set; }
        public bool AllowZeroLength { get; set; }
        public object DefaultValue { get; set; }

        public object Value
        {
            get { return Set.Get(Ordinal); }
            set { Set.Put(Ordinal, value); }
        }

        // In DAO's order: Value, Attributes, CollatingOrder, Type, Name.
        public Properties Properties
        {
            get { return new Properties(Set != null ? Value : null, Attributes, null, type, name); }
        }

        internal string Definition(bool adding)
        {
            string sqlType = type == 1 ? "BIT" : type == 2 ? "TINYINT" : type == 3 ? "SMALLINT" : type == 6 ? "REAL" : type == 7 ? "DOUBLE"
                : type == 8 ? "DATETIME" : type == 12 ? "LONGTEXT" : type == 4 ? ((Attributes & 16) != 0 ? "INTEGER" : "INT") : "VARCHAR(" + Size + ")";
            string def = Database.Q(name) + " " + sqlType;
            if ((Attributes & 16) != 0 && !adding) def += " PRIMARY KEY AUTOINCREMENT";
            string dflt = SqlDefault();
            // SQLite adds a NOT NULL column only with a default for the rows already there.
            if (Required && (!adding || dflt != null)) def += " NOT NULL";
            return dflt != null ? def + " DEFAULT " + dflt : def;
        }

        private string SqlDefault()
        {
            string s = Convert.ToString(DefaultValue, CultureInfo.InvariantCulture);
            // A Jet Yes/No field holds no null: the rows there when it is added read No.
            if (string.IsNullOrEmpty(s)) return type == 1 ? "0" : null;
            double number;
            if (s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"') s = s.Substring(1, s.Length - 2);
            else if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return s;
            return "'" + s.Replace("'", "''") + "'";
        }
    }

    public class Property
    {
        public object Value { get; internal set; }
    }

    public class Properties
    {
        private readonly object[] values;

        internal Properties(params object[] values) { this.values = values; }

        public Property this[object Item] { get { return new Property { Value = values[Convert.ToInt32(Item)] }; } }
    }

    public class Indexes : IEnumerable
    {
        private readonly TableDef table;
        private readonly List<Index> items;

        internal Indexes(TableDef table, List<Index> items)
        {
            this.table = table;
            this.items = items;
        }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }

        public void Append(object Object)
        {
            Index i = (Index)Object;
            if (table.Stored) i.Create(table);
            else items.Add(i);
        }

        public void Delete(string Name)
        {
            Index i = items.Find(x => string.Compare(x.Name, Name, true) == 0) ?? throw Database.NotFound(Name);
            table.Db.Exec("DROP INDEX " + Database.Q(i.StoredName));
        }
    }

    public class Index : _Index
    {
        internal string StoredName;

        public string Name { get; set; }
        public bool Primary { get; set; }
        public bool Required { get; set; }
        public bool IgnoreNulls { get; set; }
        public Fields Fields { get; } = new Fields(null, new List<Field>());

        public Field CreateField(string Name, object Type = null, object Size = null) { return new Field(Name, 0, 0); }

        // Jet names an index within its table; SQLite's names are file-wide, so the table's goes first.
        internal void Create(TableDef table)
        {
            StoredName = table.Name + "_" + Name;
            table.Db.Exec("CREATE " + (Primary ? "UNIQUE " : "") + "INDEX " + Database.Q(StoredName) + " ON " + Database.Q(table.Name)
                + " (" + string.Join(", ", Fields.Cast<Field>().Select(f => Database.Q(f.Name))) + ")");
        }
    }

    public class QueryDef
    {
        public string Name { get; internal set; }
    }

    public class QueryDefs : IEnumerable
    {
        private readonly Database db;

        internal QueryDefs(Database db) { this.db = db; }

        public IEnumerator GetEnumerator()
        {
            List<object[]> rows = db.HasTable("MSysQueryDefs") ? db.Rows("SELECT Name FROM MSysQueryDefs") : new List<object[]>();
            return rows.Select(r => new QueryDef { Name = (string)r[0] }).GetEnumerator();
        }
    }

    public class Recordset
    {
        private readonly Database db;
        private readonly string table;   // where edits go; null when the rows come from a join
        private readonly string[] names;
        private readonly int[] types;
        private readonly List<object[]> rows = new List<object[]>();   // a deleted row becomes null
        private readonly List<long> ids = new List<long>();
        private int pos;
        private object[] buffer;
        private bool[] changed;
        private bool adding;

        internal Recordset(Database db, string source)
        {
            this.db = db;
            string sql = source;
            Match single = Regex.Match(source, @"^\s*SELECT\s+(?:ALL\s+)?\*\s+FROM\s+(\[[^\]]+\]|\w+)", RegexOptions.IgnoreCase);
            if (!Regex.IsMatch(source, @"^\s*SELECT\b", RegexOptions.IgnoreCase))
            {
                table = source;
                sql = "SELECT rowid, * FROM " + Database.Q(source);
            }
            else if (single.Success && !Regex.IsMatch(source, @"\bJOIN\b", RegexOptions.IgnoreCase))
            {
                table = single.Groups[1].Value.Trim('[', ']');
                sql = "SELECT rowid, *" + source.Substring(source.IndexOf('*') + 1);
            }
            int skip = table != null ? 1 : 0;
            using (SqliteCommand cmd = db.Command(sql, new object[0]))
            using (SqliteDataReader r = cmd.ExecuteReader())
            {
                names = new string[r.FieldCount - skip];
                types = new int[names.Length];
                for (int i = 0; i < names.Length; i++)
                {
                    names[i] = r.GetName(i + skip);
                    types[i] = Database.TypeCode(r.GetDataTypeName(i + skip));
                }
                while (r.Read())
                {
                    object[] row = new object[names.Length];
                    for (int i = 0; i < row.Length; i++) row[i] = Database.ToDao(r.GetValue(i + skip), types[i]);
                    rows.Add(row);
                    if (skip == 1) ids.Add(r.GetInt64(0));
                }
            }
            Fields = new Fields(null, names.Select((n, i) => new Field(n, types[i], 0) { Set = this, Ordinal = i }).ToList());
        }

        public Fields Fields { get; }

        public bool EOF { get { return pos >= rows.Count; } }

        public int RecordCount { get { return rows.Count(r => r != null); } }

        public void MoveFirst()
        {
            pos = Next(0);
            Current();
        }

        public void MoveNext()
        {
            Current();
            pos = Next(pos + 1);
        }

        public void MoveLast(int Options = 0)
        {
            int last = rows.FindLastIndex(r => r != null);
            pos = last < 0 ? rows.Count : last;
            Current();
        }

        public void Edit()
        {
            Current();
            Updatable();
            buffer = (object[])rows[pos].Clone();
            changed = new bool[names.Length];
            adding = false;
        }

        public void AddNew()
        {
            Updatable();
            buffer = Enumerable.Repeat((object)DBNull.Value, names.Length).ToArray();
            changed = new bool[names.Length];
            adding = true;
            // Jet numbers an AutoNumber field as soon as the new record starts.
            string column = db.AutoNumberColumn(table);
            int auto = Array.FindIndex(names, n => string.Compare(n, column, true) == 0);
            if (auto >= 0) Put(auto, db.NextNumber(table));
        }

        public void Update(int UpdateType = 1, bool Force = false)
        {
            if (buffer == null) throw new InvalidOperationException("Update or CancelUpdate without AddNew or Edit.");
            int[] cols = Enumerable.Range(0, names.Length).Where(i => changed[i]).ToArray();
            List<object> args = cols.Select(i => buffer[i]).ToList();
            string q = Database.Q(table);
            if (adding)
                db.Exec(cols.Length == 0 ? "INSERT INTO " + q + " DEFAULT VALUES"
                    : "INSERT INTO " + q + " (" + string.Join(", ", cols.Select(i => Database.Q(names[i]))) + ") VALUES ("
                    + string.Join(", ", cols.Select((c, k) => "@p" + k)) + ")", args.ToArray());
            else if (cols.Length > 0)
            {
                args.Add(ids[pos]);
                db.Exec("UPDATE " + q + " SET " + string.Join(", ", cols.Select((c, k) => Database.Q(names[c]) + " = @p" + k))
                    + " WHERE rowid = @p" + cols.Length, args.ToArray());
                rows[pos] = buffer;
            }
            buffer = null;
        }

        public void Update(UpdateCriteriaEnum UpdateType, bool Force = false) { Update((int)UpdateType, Force); }

        public void Delete()
        {
            Current();
            Updatable();
            db.Exec("DELETE FROM " + Database.Q(table) + " WHERE rowid = @p0", ids[pos]);
            rows[pos] = null;
        }

        public void Close()
        {
            rows.Clear();
            buffer = null;
        }

        internal object Get(int i)
        {
            if (buffer != null) return buffer[i];
            Current();
            return rows[pos][i];
        }

        internal void Put(int i, object value)
        {
            if (buffer == null) throw new InvalidOperationException("Update or CancelUpdate without AddNew or Edit.");
            buffer[i] = Database.ToDao(value, types[i]);
            changed[i] = true;
        }

        private int Next(int from)
        {
            while (from < rows.Count && rows[from] == null) from++;
            return from;
        }

        private void Current()
        {
            if (pos >= rows.Count) throw new InvalidOperationException("No current record.");
        }

        private void Updatable()
        {
            if (table == null) throw new InvalidOperationException("Operation is not supported for this type of object.");
        }
    }
}
