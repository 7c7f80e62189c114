// スタブ: JRO（Jet and Replication Objects）の JetEngineClass の代わり。
// CompactDatabase は SQLite の VACUUM INTO で最適化したコピーを書く。Jet と同じく、書き先があれば失敗する。
using System.Data.OleDb;
using System.IO;
using Mono.Data.Sqlite;

namespace JRO
{
    public class JetEngineClass
    {
        public void CompactDatabase(string SourceConnection, string Destconnection)
        {
            string dst = new OleDbConnection(Destconnection).path;
            // An existing destination throws IOException in this stub, whereas JRO reports it as a
            // COM error.
            if (File.Exists(dst)) throw new IOException(dst + " は既に存在します");
            OleDbConnection cn = new OleDbConnection(SourceConnection);
            cn.Open();
            SqliteCommand cmd = cn.cn.CreateCommand();
            cmd.CommandText = "VACUUM INTO ?";
            cmd.Parameters.Add(new SqliteParameter { Value = dst });
            try { cmd.ExecuteNonQuery(); } finally { cn.Close(); }
        }
    }
}
