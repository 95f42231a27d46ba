// Stands in for the GeneXus .NET runtime: data stores and cursors, handed on to Npgsql on PostgreSQL.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Data.NTier;
using Npgsql;

namespace GeneXus.Data
{
    public interface IGxDataStore
    {
        DbConnection Connection { get; }
        void Close();
    }

    // Connects with the connection string in GX_CONNECTION_<NAME>, opened on first use.
    public class GxDataStore : IGxDataStore
    {
        readonly string name;
        NpgsqlConnection connection;

        public GxDataStore(string name) { this.name = name; }

        public DbConnection Connection
        {
            get
            {
                if (connection == null)
                {
                    var setting = "GX_CONNECTION_" + name.ToUpperInvariant();
                    connection = new NpgsqlConnection(Environment.GetEnvironmentVariable(setting) ?? throw new InvalidOperationException(setting + " is not set"));
                    connection.Open();
                }
                return connection;
            }
        }

        public void Close() { connection?.Dispose(); connection = null; }
    }

    public static class DataStoreUtil
    {
        // GxContext.GetDataStore makes each data store on first use: nothing to load ahead.
        public static void LoadDataStores(IGxContext context) { }
    }
}

namespace GeneXus.Data.NTier
{
    public interface IFieldGetter
    {
        string getString(int col, int length);
        string getVarchar(int col);
        short getShort(int col);
        DateTime getGXDate(int col);
        bool wasNull(int col);
    }

    public interface ICursor : IFieldGetter
    {
        bool HasRow { get; }
        void Open(DbConnection connection, object[] parms);
        void Next();
        void Close();
    }

    public interface IDataStoreHelper
    {
        ICursor[] getCursors();
        void getResults(int cursor, IFieldGetter rslt, object[] buf);
    }

    public interface IDataStoreProvider
    {
        void execute(int cursor);
        void execute(int cursor, object[] parms);
        int getStatus(int cursor);
        void readNext(int cursor);
        void close(int cursor);
    }

    // Runs a helper's cursors on the data store Default and fills their buffers row by row.
    public class DataStoreProvider : IDataStoreProvider
    {
        readonly IGxContext context;
        readonly IDataStoreHelper helper;
        readonly object[][] buffers;
        readonly ICursor[] cursors;

        public DataStoreProvider(IGxContext context, IDataStoreHelper helper, object[][] buffers)
        {
            this.context = context;
            this.helper = helper;
            this.buffers = buffers;
            cursors = helper.getCursors();
        }

        public void execute(int cursor) => execute(cursor, new object[0]);

        public void execute(int cursor, object[] parms)
        {
            cursors[cursor].Open(context.GetDataStore("Default").Connection, parms);
            Fetch(cursor);
        }

        public int getStatus(int cursor) => cursors[cursor].HasRow ? 0 : 101;

        public void readNext(int cursor)
        {
            cursors[cursor].Next();
            Fetch(cursor);
        }

        public void close(int cursor) => cursors[cursor].Close();

        void Fetch(int cursor)
        {
            if (cursors[cursor].HasRow) helper.getResults(cursor, cursors[cursor], buffers[cursor]);
        }
    }
}

namespace GeneXus.Data.NTier.ADO
{
    public enum GxErrorMask { GX_NOMASK }

    public abstract class DataStoreHelperBase { }

    public class CursorDef
    {
        public readonly string Stmt;

        // Only the statement is used: the name and the other settings serve GeneXus's own data layer; the stand-in reads every row at once.
        public CursorDef(string name, string stmt, bool option1, GxErrorMask errorMask, bool option2, IDataStoreHelper helper, int option3, bool option4)
        {
            Stmt = stmt;
        }
    }

    public abstract class Cursor : ICursor
    {
        readonly CursorDef def;
        readonly List<object[]> rows = new List<object[]>();
        int current;

        protected Cursor(CursorDef def) { this.def = def; }

        public bool HasRow => current < rows.Count;

        // Binds parms in order to the statement's :Name markers.
        public void Open(DbConnection connection, object[] parms)
        {
            Close();
            using var command = connection.CreateCommand();
            command.CommandText = def.Stmt;
            var markers = Regex.Matches(def.Stmt, @"(?<!:):(\w+)");
            for (int i = 0; i < markers.Count; i++)
            {
                var parameter = command.CreateParameter();
                parameter.ParameterName = markers[i].Groups[1].Value;
                // Strings meet char(n) columns, which PostgreSQL compares as text without their trailing blanks.
                parameter.Value = parms[i] is string text ? text.TrimEnd(' ') : parms[i];
                command.Parameters.Add(parameter);
            }
            // Npgsql allows one open reader per connection: the rows are read now, so that cursors can nest.
            using var reader = command.ExecuteReader();
            while (reader.Read())
            {
                var row = new object[reader.FieldCount];
                reader.GetValues(row);
                rows.Add(row);
            }
        }

        public void Next() => current++;

        public void Close()
        {
            rows.Clear();
            current = 0;
        }

        object Field(int col) => rows[current][col - 1];
        public bool wasNull(int col) => Field(col) is DBNull;
        public string getString(int col, int length) => getVarchar(col);
        public string getVarchar(int col) => wasNull(col) ? "" : Convert.ToString(Field(col), CultureInfo.InvariantCulture);
        public short getShort(int col) => wasNull(col) ? (short)0 : Convert.ToInt16(Field(col));

        public DateTime getGXDate(int col) => Field(col) switch
        {
            DateOnly date => date.ToDateTime(TimeOnly.MinValue),
            DateTime time => time.Date,
            _ => DateTime.MinValue
        };
    }

    public class ForEachCursor : Cursor
    {
        public ForEachCursor(CursorDef def) : base(def) { }
    }
}
