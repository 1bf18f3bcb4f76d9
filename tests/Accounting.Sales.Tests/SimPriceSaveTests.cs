using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using ObdaVel.Accounting.Client;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using Xunit;

namespace Accounting.Sales.Tests
{
    /// <summary>
    /// The IMEI price list (Bảng giá IMEI) saved through its presenter and the data context, on a
    /// recording store in place of the database.
    /// </summary>
    public class SimPriceSaveTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public SimPriceSaveTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// Takes the presenter's answer in place of the screen, whose ShowSave opens a message box.
        /// </summary>
        class SavedView : IView_BangGiaSim
        {
            public readonly ManualResetEventSlim Saved = new ManualResetEventSlim();
            public void ShowData(List<SimPriceInfo> simPrices) { }
            public void ShowSave() { Saved.Set(); }
        }

        /// <summary>
        /// The store the data context opens for a ".sdf" name (App.config registers it): it has
        /// no rows and keeps every command sent to it, with its values filled in.
        /// </summary>
        public class EmptyStore : DbProviderFactory
        {
            public static readonly EmptyStore Instance = new EmptyStore();
            public static readonly List<string> Commands = new List<string>();
            public override DbConnection CreateConnection() { return new Connection(); }

            class Connection : DbConnection
            {
                ConnectionState _state;
                public override string ConnectionString { get; set; }
                public override string Database { get { return "ERP"; } }
                public override string DataSource { get { return "ERP"; } }
                public override string ServerVersion { get { return "3.5"; } }
                public override ConnectionState State { get { return _state; } }
                public override void ChangeDatabase(string databaseName) { }
                public override void Open() { _state = ConnectionState.Open; }
                public override void Close() { _state = ConnectionState.Closed; }
                public override void EnlistTransaction(System.Transactions.Transaction transaction) { }
                protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { throw new NotSupportedException(); }
                protected override DbCommand CreateDbCommand() { return new Command { Connection = this }; }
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

                public override int ExecuteNonQuery()
                {
                    string text = CommandText;
                    foreach (DbParameter p in Parameters) text = text.Replace(p.ParameterName, Convert.ToString(p.Value));
                    lock (Commands) Commands.Add(text);
                    return 1;
                }

                protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
                {
                    ExecuteNonQuery();
                    return new System.Data.SqlServerCe.SqlCeDataReader();
                }
            }
        }

        /// <summary>
        /// M110: two IMEI prices on the grid, one edited there, save: the presenter stores both, the
        /// edited one at its new price (it deletes every stored price missing from what it gets).
        /// </summary>
        [Fact]
        public void Saving_the_imei_price_list_writes_every_price_on_the_grid_with_its_edit()
        {
            var view = Assert.IsType<View_BangGiaSim>(_module.Fire("SalePont.Sale_BangGiaSim", "Bảng giá IMEI"));
            var presenter = Shell.Field<View_BangGiaSimPresenter>(view, "_presenter");
            var saved = new SavedView();
            presenter.View = saved;
            view.ShowData(new List<SimPriceInfo> { new SimPriceInfo { SIM = 351, Price = 100000 }, new SimPriceInfo { SIM = 352, Price = 200000 } });
            Shell.Field<DRADELIXGridView>(view, "dradelixGridView1").SetRowCellValue(1, "Price", 250000m);

            EmptyStore.Commands.Clear();
            string connection = SystemConfig.ConnectionString;
            SystemConfig.ConnectionString = "ERP.sdf";
            try
            {
                view.GetType().GetMethod("CommandSave_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { null, new CancelEventArgs() });
                Assert.True(saved.Saved.Wait(TimeSpan.FromSeconds(20)));
            }
            finally
            {
                SystemConfig.ConnectionString = connection;
            }
            Assert.Equal(new[] { "VALUES (351, 0, 100000, )", "VALUES (352, 0, 250000, )" },
                EmptyStore.Commands.Where(c => c.StartsWith("INSERT")).Select(c => c.Substring(c.IndexOf("VALUES"))));
        }
    }
}

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// The reader the data context looks for beside a ".sdf" connection: a result with no rows.
    /// </summary>
    public class SqlCeDataReader : System.Data.Common.DbDataReader
    {
        public override bool Read() { return false; }
        public override bool NextResult() { return false; }
        public override bool HasRows { get { return false; } }
        public override bool IsClosed { get { return false; } }
        public override int RecordsAffected { get { return 0; } }
        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return 0; } }
        public override object this[int ordinal] { get { throw new IndexOutOfRangeException(); } }
        public override object this[string name] { get { throw new IndexOutOfRangeException(); } }
        public override bool GetBoolean(int ordinal) { throw new IndexOutOfRangeException(); }
        public override byte GetByte(int ordinal) { throw new IndexOutOfRangeException(); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { throw new IndexOutOfRangeException(); }
        public override char GetChar(int ordinal) { throw new IndexOutOfRangeException(); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { throw new IndexOutOfRangeException(); }
        public override string GetDataTypeName(int ordinal) { throw new IndexOutOfRangeException(); }
        public override DateTime GetDateTime(int ordinal) { throw new IndexOutOfRangeException(); }
        public override decimal GetDecimal(int ordinal) { throw new IndexOutOfRangeException(); }
        public override double GetDouble(int ordinal) { throw new IndexOutOfRangeException(); }
        public override Type GetFieldType(int ordinal) { throw new IndexOutOfRangeException(); }
        public override float GetFloat(int ordinal) { throw new IndexOutOfRangeException(); }
        public override Guid GetGuid(int ordinal) { throw new IndexOutOfRangeException(); }
        public override short GetInt16(int ordinal) { throw new IndexOutOfRangeException(); }
        public override int GetInt32(int ordinal) { throw new IndexOutOfRangeException(); }
        public override long GetInt64(int ordinal) { throw new IndexOutOfRangeException(); }
        public override string GetName(int ordinal) { throw new IndexOutOfRangeException(); }
        public override int GetOrdinal(string name) { throw new IndexOutOfRangeException(); }
        public override string GetString(int ordinal) { throw new IndexOutOfRangeException(); }
        public override object GetValue(int ordinal) { throw new IndexOutOfRangeException(); }
        public override int GetValues(object[] values) { return 0; }
        public override bool IsDBNull(int ordinal) { throw new IndexOutOfRangeException(); }
        public override Collections.IEnumerator GetEnumerator() { return new object[0].GetEnumerator(); }
    }
}
