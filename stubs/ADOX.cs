// スタブ: ADOX（ADO Extensions）の Catalog の代わり。
// Create は空のデータベースファイル（SQLite では空のファイル）を作る。Jet と同じく、既にあれば失敗する。
using System.Data.OleDb;
using System.IO;

namespace ADOX
{
    public class Catalog
    {
        public void Create(string ActiveConnection)
        {
            new FileStream(new OleDbConnection(ActiveConnection).path, FileMode.CreateNew).Close();
        }
    }
}
