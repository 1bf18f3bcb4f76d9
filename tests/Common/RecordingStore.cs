using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using ObdaVel.Infrastructure.Library;

namespace TestShell
{
    /// <summary>
    /// The store the data contexts open for a ".sdf" name (the test project's App.config registers it
    /// under "System.Data.SqlServerCe.3.5"): it keeps every command sent to it, with its values filled
    /// in, and answers a query of a table or a procedure with the rows a test put under that name. It
    /// reads the query's columns and TOP, not its conditions: a query gets its table's rows (a joined
    /// table's column that the query renames, as [Id2], is read under the new name when the row has it).
    /// A read of a new identity gets the next number, kept as the table's in Identities. Like SqlClient,
    /// it refuses a datetime value outside SQL Server's range (SqlDateTime overflow).
    /// </summary>
    public class RecordingStore : DbProviderFactory
    {
        public static readonly RecordingStore Instance = new RecordingStore();
        public static readonly List<string> Commands = new List<string>();
        public static readonly Dictionary<string, List<Dictionary<string, object>>> Rows = new Dictionary<string, List<Dictionary<string, object>>>();
        /// <summary>The identity last handed back for each table's new row.</summary>
        public static readonly Dictionary<string, int> Identities = new Dictionary<string, int>();
        static int _identity;
        static readonly HashSet<string> Enlisted = new HashSet<string>();

        public override DbConnection CreateConnection() { return new Connection(); }

        /// <summary>
        /// Points the program's data contexts at an empty store until the result is disposed.
        /// </summary>
        public static IDisposable Open()
        {
            lock (Commands) Commands.Clear();
            Rows.Clear();
            lock (Identities) Identities.Clear();
            return new Opened(SystemConfig.ConnectionString);
        }

        /// <summary>
        /// Puts a row of "Column=value" pairs under a table or procedure name.
        /// </summary>
        public static void Add(string table, params (string Column, object Value)[] values)
        {
            if (!Rows.ContainsKey(table)) Rows[table] = new List<Dictionary<string, object>>();
            Rows[table].Add(values.ToDictionary(c => c.Column, c => c.Value));
        }

        /// <summary>
        /// The commands so far that begin with the given word (INSERT, UPDATE, DELETE, EXEC…).
        /// </summary>
        public static List<string> Sent(string verb)
        {
            lock (Commands) return Commands.Where(c => c.StartsWith(verb)).ToList();
        }

        /// <summary>
        /// The value a recorded INSERT gives the column (its values are split at ", ").
        /// </summary>
        public static string Value(string insert, string column)
        {
            var m = Regex.Match(insert, @"\((.*)\)\s*VALUES \((.*)\)$", RegexOptions.Singleline);
            var names = m.Groups[1].Value.Split(new[] { ", " }, StringSplitOptions.None).ToList();
            var values = m.Groups[2].Value.Split(new[] { ", " }, StringSplitOptions.None);
            return names.Count == values.Length && names.Contains("[" + column + "]") ? values[names.IndexOf("[" + column + "]")] : null;
        }

        class Opened : IDisposable
        {
            readonly string _connection;
            public Opened(string connection) { _connection = connection; SystemConfig.ConnectionString = "ERP.sdf"; }
            public void Dispose() { SystemConfig.ConnectionString = _connection; }
        }

        class Connection : DbConnection
        {
            ConnectionState _state;
            public override string ConnectionString { get; set; }
            public override string Database { get { return "ERP"; } }
            public override string DataSource { get { return "ERP"; } }
            public override string ServerVersion { get { return "3.5"; } }
            public override ConnectionState State { get { return _state; } }
            public override void ChangeDatabase(string databaseName) { }
            public override void Open() { _state = ConnectionState.Open; EnlistTransaction(System.Transactions.Transaction.Current); }
            public override void Close() { _state = ConnectionState.Closed; }

            /// <summary>
            /// Opened in a TransactionScope (as SqlClient, it enlists on Open): the scope's outcome is
            /// recorded once, as COMMIT or ROLLBACK.
            /// </summary>
            public override void EnlistTransaction(System.Transactions.Transaction transaction)
            {
                lock (Enlisted) if (transaction == null || !Enlisted.Add(transaction.TransactionInformation.LocalIdentifier)) return;
                transaction.TransactionCompleted += (s, e) => { lock (Commands) Commands.Add(e.Transaction.TransactionInformation.Status == System.Transactions.TransactionStatus.Committed ? "COMMIT" : "ROLLBACK"); };
            }
            protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return new Transaction(this, isolationLevel); }
            protected override DbCommand CreateDbCommand() { return new Command { Connection = this }; }
        }

        /// <summary>
        /// A transaction is recorded as COMMIT or ROLLBACK.
        /// </summary>
        class Transaction : DbTransaction
        {
            readonly DbConnection _connection;
            readonly IsolationLevel _level;
            public Transaction(DbConnection connection, IsolationLevel level) { _connection = connection; _level = level; }
            protected override DbConnection DbConnection { get { return _connection; } }
            public override IsolationLevel IsolationLevel { get { return _level; } }
            public override void Commit() { lock (Commands) Commands.Add("COMMIT"); }
            public override void Rollback() { lock (Commands) Commands.Add("ROLLBACK"); }
        }

        class Command : DbCommand
        {
            readonly SqlCommand _values = new SqlCommand();
            public override string CommandText { get; set; }
            public override int CommandTimeout { get; set; }
            public override CommandType CommandType { get; set; }
            public override bool DesignTimeVisible { get; set; }
            public override UpdateRowSource UpdatedRowSource { get; set; }
            protected override DbConnection DbConnection { get; set; }
            protected override DbTransaction DbTransaction { get; set; }
            protected override DbParameterCollection DbParameterCollection { get { return _values.Parameters; } }
            public override void Cancel() { }
            public override void Prepare() { }
            protected override DbParameter CreateDbParameter() { return new SqlParameter(); }
            public override object ExecuteScalar() { return null; }

            /// <summary>
            /// Records the command with its values (longest names first, so @p1 does not eat @p10)
            /// and answers a procedure's return value with the RETURN_VALUE of its first row, else 1. A
            /// datetime value that SQL Server's datetime can't hold throws SqlClient's SqlTypeException
            /// ("SqlDateTime overflow…").
            /// </summary>
            public override int ExecuteNonQuery()
            {
                string text = CommandText;
                foreach (DbParameter p in Parameters.Cast<DbParameter>().OrderByDescending(c => c.ParameterName.Length))
                {
                    if (p.Value is DateTime && p.DbType == DbType.DateTime) new System.Data.SqlTypes.SqlDateTime((DateTime)p.Value);
                    if (p.Direction == ParameterDirection.Input)
                        text = text.Replace(p.ParameterName, Convert.ToString(p.Value));
                    else
                        p.Value = Of(Regex.Match(CommandText, @"EXEC\s+@\w+\s*=\s*(?:\[dbo\]\.)?\[(\w+)\]").Groups[1].Value).Select(c => c.TryGetValue("RETURN_VALUE", out var v) ? v : null).FirstOrDefault() ?? 1;
                }
                lock (Commands) Commands.Add(text.Trim());
                return 1;
            }

            protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
            {
                ExecuteNonQuery();
                return new System.Data.SqlServerCe.SqlCeDataReader(Answer(CommandText));
            }

            /// <summary>
            /// A procedure gets every column of its rows; a query gets the columns that the innermost
            /// SELECT of the first table names, read from that table's rows; a read of a new identity
            /// gets one row with the next number.
            /// </summary>
            static DataTable Answer(string text)
            {
                var table = new DataTable();
                var exec = Regex.Match(text, @"^\s*EXEC\s+(?:@\w+\s*=\s*)?(?:\[dbo\]\.)?\[(\w+)\]");
                if (exec.Success)
                {
                    var result = Of(exec.Groups[1].Value);
                    foreach (var column in result.SelectMany(c => c.Keys).Distinct()) table.Columns.Add(column, typeof(object));
                    foreach (var row in result) table.Rows.Add(table.Columns.Cast<DataColumn>().Select(c => row.TryGetValue(c.ColumnName, out var v) && v != null ? v : DBNull.Value).ToArray());
                    return table;
                }
                var select = Regex.Match(text, @"SELECT\s+(?:TOP\s*\((?<top>\d+)\)\s+)?((?:(?!SELECT).)*?)\s+FROM\s+(?:\[dbo\]\.)?\[(\w+)\]", RegexOptions.Singleline);
                var identity = Regex.Match(text, @"\[(\w+)\]\s*=\s*\(?@@IDENTITY");
                var rows = !text.Contains("@@IDENTITY") ? Of(select.Groups[2].Value)
                    : new List<Dictionary<string, object>> { new Dictionary<string, object> { { identity.Success ? identity.Groups[1].Value : "value", NewIdentity(select.Groups[2].Value) } } };
                if (!select.Success || Regex.IsMatch(text, @"^\s*SELECT\s+\(CASE\s+WHEN\s+EXISTS\("))
                {
                    // An Any() reads whether its table has rows.
                    if (select.Success) rows = new List<Dictionary<string, object>> { new Dictionary<string, object> { { "value", rows.Count > 0 } } };
                    table.Columns.Add("value", typeof(object));
                    foreach (var row in rows) table.Rows.Add(row["value"]);
                    return table;
                }
                var items = Items(select.Groups[1].Value).Select(c => Regex.Match(c, @"^(?:\[t\d+\]\.\[(\w+)\])?.*?(?:\s+AS\s+\[(\w+)\])?$", RegexOptions.Singleline)).ToList();
                foreach (var item in items) table.Columns.Add(item.Groups[2].Success ? item.Groups[2].Value : item.Groups[1].Value, typeof(object));
                foreach (var row in select.Groups["top"].Success ? rows.Take(int.Parse(select.Groups["top"].Value)) : rows)
                    table.Rows.Add(items.Select(c => (c.Groups[2].Success && row.TryGetValue(c.Groups[2].Value, out var v) || c.Groups[1].Success && row.TryGetValue(c.Groups[1].Value, out v)) && v != null ? v : DBNull.Value).ToArray());
                return table;
            }

            static int NewIdentity(string table)
            {
                lock (Identities) return Identities[table] = System.Threading.Interlocked.Increment(ref _identity);
            }

            static List<Dictionary<string, object>> Of(string name)
            {
                return Rows.TryGetValue(name, out var rows) ? rows : new List<Dictionary<string, object>>();
            }

            /// <summary>
            /// The select list's items, split at the commas outside brackets.
            /// </summary>
            static IEnumerable<string> Items(string list)
            {
                int depth = 0, start = 0;
                for (int i = 0; i <= list.Length; i++)
                {
                    if (i == list.Length || (list[i] == ',' && depth == 0))
                    {
                        yield return list.Substring(start, i - start).Trim();
                        start = i + 1;
                    }
                    else if (list[i] == '(') depth++;
                    else if (list[i] == ')') depth--;
                }
            }
        }
    }
}

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// The reader the data context reads a ".sdf" store's results through: the rows of a table.
    /// </summary>
    public class SqlCeDataReader : System.Data.Common.DbDataReader
    {
        readonly DataTableReader _rows;
        public SqlCeDataReader(DataTable table) { _rows = table.CreateDataReader(); }
        public override bool Read() { return _rows.Read(); }
        public override bool NextResult() { return false; }
        public override bool HasRows { get { return _rows.HasRows; } }
        public override bool IsClosed { get { return _rows.IsClosed; } }
        public override int RecordsAffected { get { return 0; } }
        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return _rows.FieldCount; } }
        public override object this[int ordinal] { get { return _rows[ordinal]; } }
        public override object this[string name] { get { return _rows[name]; } }
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(_rows[ordinal]); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(_rows[ordinal]); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return _rows.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return Convert.ToChar(_rows[ordinal]); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return _rows.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return _rows.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(_rows[ordinal]); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(_rows[ordinal]); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(_rows[ordinal]); }
        public override Type GetFieldType(int ordinal) { return _rows.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(_rows[ordinal]); }
        public override Guid GetGuid(int ordinal) { return (Guid)_rows[ordinal]; }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(_rows[ordinal]); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(_rows[ordinal]); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(_rows[ordinal]); }
        public override string GetName(int ordinal) { return _rows.GetName(ordinal); }
        public override int GetOrdinal(string name) { return _rows.GetOrdinal(name); }
        public override string GetString(int ordinal) { return Convert.ToString(_rows[ordinal]); }
        public override object GetValue(int ordinal) { return _rows.GetValue(ordinal); }
        public override int GetValues(object[] values) { return _rows.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return _rows.IsDBNull(ordinal); }
        public override DataTable GetSchemaTable() { return _rows.GetSchemaTable(); }
        public override Collections.IEnumerator GetEnumerator() { return ((Collections.IEnumerable)_rows).GetEnumerator(); }
    }
}
