/*
 * Keeps one shared OLE DB connection, with one reusable command and one reader slot, plus a second
 * connection for handy import, all as static fields used across the program. open must succeed
 * before exec, scalar, table or any ConfOpt loader runs. exec and scalar share cmd and clear its
 * parameters afterwards. table leaves its adapter in adpt so edits can be written back later.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace csSuido
{
    /// <summary>
    /// データベースの共通の接続
    /// </summary>
    public class DbFunc
    {
        public static OleDbConnection cn;
        public static OleDbCommand cmd;
        public static OleDbDataReader reader;
        public static OleDbDataAdapter adpt;
        public static OleDbTransaction sTrans;
        // ハンディ取込み用の２つ目の接続
        public static OleDbConnection cn3;
        public static OleDbCommand cmd3;

        // 接続する（既に接続していればそのまま使う）。できなければ知らせて false
        public static bool open()
        {
            // An open connection is reused. If opening fails, cn keeps the failed connection and
            // cmd keeps its earlier value.
            if (cn != null && cn.State == ConnectionState.Open) return true;
            try
            {
                cn = new OleDbConnection(ConfOpt.cnStr);
                cn.Open();
                cmd = cn.CreateCommand();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("データベースに接続できません\n\n" + e.Message);
                return false;
            }
        }

        public static void close()
        {
            if (cn != null) cn.Close();
        }

        public static void open3()
        {
            // Each call creates a new connection without closing the earlier cn3.
            cn3 = new OleDbConnection(ConfOpt.cnStr);
            cn3.Open();
            cmd3 = cn3.CreateCommand();
        }

        public static void close3()
        {
            if (cn3 != null) cn3.Close();
        }

        // 値はパラメータ（?）で渡す
        public static void createAdapter(string sql, params object[] vals)
        {
            // A fresh command is used instead of cmd, so the adapter's parameters stay with the
            // adapter and are not cleared by exec or scalar.
            adpt = new OleDbDataAdapter(command(cn.CreateCommand(), sql, vals));
        }

        public static void cmbldr(OleDbDataAdapter adapter)
        {
            // The builder attaches to the adapter and generates its insert, update and delete
            // commands when Update runs, so the returned object need not be kept.
            new OleDbCommandBuilder(adapter);
        }

        // select の結果を表で返す（adpt に残るので、cmbldr と adpt.Update で書き戻せる）
        public static DataTable table(string sql, params object[] vals)
        {
            DataTable t = new DataTable();
            createAdapter(sql, vals);
            adpt.Fill(t);
            return t;
        }

        public static int exec(string sql, params object[] vals)
        {
            // Clearing afterwards stops old values from staying on cmd for loaders that only set
            // CommandText.
            int n = command(cmd, sql, vals).ExecuteNonQuery();
            cmd.Parameters.Clear();
            return n;
        }

        public static object scalar(string sql, params object[] vals)
        {
            object o = command(cmd, sql, vals).ExecuteScalar();
            cmd.Parameters.Clear();
            return o;
        }

        // コマンドに SQL とパラメータ（?）の値を入れる
        public static OleDbCommand command(OleDbCommand c, string sql, object[] vals)
        {
            c.CommandText = sql;
            c.Parameters.Clear();
            // Parameters are positional, so vals must follow the order of the "?" marks; an empty
            // vals adds none, and each type is inferred from its value.
            foreach (object v in vals) c.Parameters.AddWithValue("?", v);
            return c;
        }
    }
}
