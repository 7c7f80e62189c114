// スタブ: System.Data.OleDb（Microsoft Jet 4.0 OLE DB プロバイダ）の代わり。
// Jet はこの環境に無いため、同じ名前のクラスで実際の処理を SQLite（Mono.Data.Sqlite）に渡す。
// プログラムが呼ぶメンバーだけを持ち、プログラムが送る Jet の SQL を SQLite の SQL に直す。
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = Guid.NewGuid();
        public static readonly Guid Columns = Guid.NewGuid();
    }

    public class OleDbConnection
    {
        internal SqliteConnection cn;
        internal string path;

        public OleDbConnection(string connectionString)
        {
            // Data Source だけを使う（パスの \ は / に直す）
            path = Regex.Match(connectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Replace('\\', '/');
            cn = new SqliteConnection("Data Source=" + path + ";Default Timeout=30");
        }

        public ConnectionState State { get { return cn.State; } }
        public void Open() { cn.Open(); }
        public void Close() { cn.Close(); }
        public OleDbCommand CreateCommand() { return new OleDbCommand { Connection = this }; }
        public OleDbTransaction BeginTransaction() { return new OleDbTransaction { t = cn.BeginTransaction() }; }

        // Tables: TABLE_NAME は 2 列目。Columns: 制約の 3 番目のテーブルの COLUMN_NAME
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            DataTable t = new DataTable();
            foreach (string c in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", schema == OleDbSchemaGuid.Tables ? "TABLE_TYPE" : "COLUMN_NAME" })
                t.Columns.Add(c);
            SqliteCommand cmd = cn.CreateCommand();
            if (schema == OleDbSchemaGuid.Tables)
                cmd.CommandText = "select null, null, name, 'TABLE' from sqlite_master where type='table' and name not like 'sqlite_%'";
            else
            {
                cmd.CommandText = "select null, null, m.name, p.name from sqlite_master m, pragma_table_info(m.name) p where m.type='table' and m.name=?";
                cmd.Parameters.Add(new SqliteParameter { Value = restrictions[2] });
            }
            using (SqliteDataReader r = cmd.ExecuteReader())
                while (r.Read()) t.Rows.Add(r[0], r[1], r[2], r[3]);
            return t;
        }
    }

    public class OleDbTransaction
    {
        internal SqliteTransaction t;
        public void Commit() { t.Commit(); }
        public void Rollback() { t.Rollback(); }
    }

    public class OleDbParameter
    {
        public string ParameterName;
        public object Value;
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string name, object value)
        {
            OleDbParameter p = new OleDbParameter { ParameterName = name, Value = value };
            Add(p);
            return p;
        }
    }

    public class OleDbCommand
    {
        public OleDbConnection Connection;
        // SQLite のトランザクションは接続単位なので、持つだけ
        public OleDbTransaction Transaction;
        public string CommandText;
        public OleDbParameterCollection Parameters = new OleDbParameterCollection();

        public OleDbParameter CreateParameter() { return new OleDbParameter(); }

        internal SqliteCommand make()
        {
            SqliteCommand c = Connection.cn.CreateCommand();
            c.CommandText = Jet.Sql(CommandText, Connection.cn);
            foreach (OleDbParameter p in Parameters) c.Parameters.Add(Jet.Param(new SqliteParameter { Value = p.Value }));
            return c;
        }

        public int ExecuteNonQuery()
        {
            SqliteCommand c = make();
            return c.CommandText == "" ? 0 : c.ExecuteNonQuery();
        }
        public object ExecuteScalar() { return Jet.Value(make().ExecuteScalar()); }
        public OleDbDataReader ExecuteReader() { return new OleDbDataReader { r = make().ExecuteReader() }; }
    }

    public class OleDbDataReader
    {
        internal SqliteDataReader r;
        public bool Read() { return r.Read(); }
        public void Close() { r.Close(); }
        public object this[int i] { get { return Jet.Value(r[i]); } }
        public object this[string name] { get { return Jet.Value(r[name]); } }
    }

    public class OleDbDataAdapter
    {
        internal SqliteDataAdapter a;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            a = new SqliteDataAdapter(selectCommand.make());
        }
        public int Fill(DataTable t) { return a.Fill(t); }
        public int Update(DataTable t) { return a.Update(t); }
    }

    public class OleDbCommandBuilder
    {
        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            new SqliteCommandBuilder(adapter.a) { ConflictOption = ConflictOption.OverwriteChanges };
            // 書き戻す日付も Jet の日付リテラルと同じ形で保存する（コマンドはビルダーが先に作る。
            // 同じアダプタに次のビルダーを付けると前のビルダーは外れ、この処理だけが先に残る）
            adapter.a.RowUpdating += (s, e) => { if (e.Command != null) foreach (SqliteParameter p in e.Command.Parameters) Jet.Param(p); };
        }
    }

    // Jet の SQL と値を SQLite に合わせる
    static class Jet
    {
        const string dateFmt = "yyyy-MM-dd HH:mm:ss";
        const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        internal static SqliteParameter Param(SqliteParameter p)
        {
            if (p.Value is DateTime)
            {
                p.Value = ((DateTime)p.Value).ToString(dateFmt, CultureInfo.InvariantCulture);
                p.DbType = DbType.String;
            }
            return p;
        }

        // COUNT などの整数は Int32、日付の文字列は DateTime で返す
        internal static object Value(object v)
        {
            if (v is long && (long)v >= int.MinValue && (long)v <= int.MaxValue) return (int)(long)v;
            DateTime d;
            if (v is string && DateTime.TryParseExact((string)v, dateFmt, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            return v;
        }

        internal static string Sql(string s, SqliteConnection cn)
        {
            s = s.Trim();
            // #yyyy/MM/dd# の日付リテラル
            s = Regex.Replace(s, @"#(\d{4}/\d{1,2}/\d{1,2}( \d{1,2}:\d{2}:\d{2})?)#",
                m => "'" + DateTime.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture).ToString(dateFmt) + "'");
            // SQLite ではすることが無い
            if (Regex.IsMatch(s, @"^ALTER\s+(DATABASE\s+PASSWORD|TABLE\s+\S+\s+ALTER\s+COLUMN)", I)) return "";
            // 型名
            if (Regex.IsMatch(s, @"^(CREATE|ALTER)\s+TABLE", I))
                s = Regex.Replace(Regex.Replace(s, @"\b(INTEGER|LONG)\b", "INT", I), @"\bBYTE\b", "TINYINT", I);
            // WITH PRIMARY はその列を主キーにして表を作り直す
            Match m2 = Regex.Match(s, @"^CREATE\s+UNIQUE\s+INDEX\s+\S+\s+ON\s+(\[?[^\s(\]]+\]?)\s*\((.*)\)\s*WITH\s+PRIMARY", I);
            if (m2.Success)
            {
                string t = m2.Groups[1].Value, old = "[" + t.Trim('[', ']') + "_old]";
                string create = tableSql(t, cn);
                create = create.Substring(0, create.LastIndexOf(')')) + ", PRIMARY KEY (" + m2.Groups[2].Value + "))";
                return string.Format("ALTER TABLE {0} RENAME TO {1}; {2}; INSERT INTO {0} SELECT * FROM {1}; DROP TABLE {1};", t, old, create);
            }
            // 索引名は Jet では表ごと、SQLite では全体で一意
            s = Regex.Replace(s, @"^(CREATE\s+(?:UNIQUE\s+)?INDEX\s+)\[?([^\s\]]+)\]?(\s+ON\s+)\[?([^\s(\]]+)\]?", "$1[$4_$2]$3[$4]", I);
            // SELECT * INTO t FROM s は s と同じ形の t を作って写す
            m2 = Regex.Match(s, @"^SELECT\s+\*\s+INTO\s+(\S+)\s+FROM\s+([^\s;]+)", I);
            if (m2.Success)
            {
                string create = tableSql(m2.Groups[2].Value, cn);
                create = "CREATE TABLE " + m2.Groups[1].Value + create.Substring(create.IndexOf('('));
                return string.Format("{0}; INSERT INTO {1} SELECT * FROM {2};", create, m2.Groups[1].Value, m2.Groups[2].Value);
            }
            return s;
        }

        static string tableSql(string table, SqliteConnection cn)
        {
            SqliteCommand c = cn.CreateCommand();
            c.CommandText = "select sql from sqlite_master where type='table' and name=?";
            c.Parameters.Add(new SqliteParameter { Value = table.Trim('[', ']') });
            object o = c.ExecuteScalar();
            if (o == null) throw new InvalidOperationException(table + " がありません");
            return (string)o;
        }
    }
}
