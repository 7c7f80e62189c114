/*
 * Runs the main menu of the water meter-reading program. On load it creates the working folders
 * and database files, takes a named mutex so a second copy stops early, loads settings and rate
 * tables, deletes old rows and restores the last font size. Most button and menu handlers follow
 * one pattern: open the shared DbFunc connection, show a child form modally with this form's font,
 * then close the connection, so the database is open only while a dialog runs. On closing, the
 * instance that owns the mutex saves the font size and mCom, updates a start counter in the
 * database and, when the counter read back is 1, compacts the database through a temporary copy.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Threading;
using System.Drawing.Printing;
using JRO;
using System.IO.Compression;

namespace csSuido
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Value read from the kidocount table by setKidoCount; CloseCommon compacts the database
		/// only when this is exactly 1.
		/// </summary>
		private int kidoCount;
		/// <summary>
		/// Stays null in a second instance, so FormClosing and FormClosed use it to skip the save,
		/// compact and release steps.
		/// </summary>
		private Mutex mut;
		//マージン
		public static Margins mrgns;
		/// <summary>
		/// Only Left and Top are filled, from the default printer's hard margins, when the form is
		/// built.
		/// </summary>
		public static Margins hardMrgns;
		public static Margins prtMrgns;
		/// <summary>
		/// Copied from ConfOpt.cnStr in Load, after the database files are known to exist.
		/// </summary>
		public static string cnStr;

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnMkKpaper;
		private System.Windows.Forms.Button btnKensin;
		private System.Windows.Forms.Button btnBill;
		private System.Windows.Forms.Button btnTrns;
		private System.Windows.Forms.Button btnSet1;
		private System.Windows.Forms.Button btnMChng;
		private System.Windows.Forms.Button btnNyukinEach;
		private System.Windows.Forms.Button btnNyukinSyukin;
		private System.Windows.Forms.Button btnZanList;
		private System.Windows.Forms.Button btnToHandyData;
		private System.Windows.Forms.Button btnToHandyDataSyukin;
		private System.Windows.Forms.Button btnFromHandySyukin;
		private System.Windows.Forms.Button btnFromHandy;
		private System.Windows.Forms.Button btnEachComment;
		private System.Windows.Forms.Button btnCommentAll;
		private System.Windows.Forms.Button btnNyukinPlanHenko;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button btnPrintCstmList;
		private System.Windows.Forms.Button btnCstmPrint;
		private System.Windows.Forms.Button btnDelMove;
		private System.Windows.Forms.Button btnCstmMod;
		private System.Windows.Forms.Button btnCstmReg;
		private System.Windows.Forms.Button buttonJun;
		private System.Windows.Forms.Button btnNyukinPlanMonth;
		private System.Windows.Forms.Button btnAddr4Cstm;
		private System.Windows.Forms.Button btnBankReg;
		private System.Windows.Forms.Button btnYagoTantoEtc;
		private System.Windows.Forms.Button btnCstmRate;
		private System.Windows.Forms.Button btnRateMenu;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
		private System.Windows.Forms.Button btnNyukinKoza;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Windows.Forms.ToolStripMenuItem ツールToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem データベース最適化ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem バックアップToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem バックアップToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem 復元ToolStripMenuItem;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonClear;
		private System.Windows.Forms.Button buttonSearch;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.ToolStripMenuItem cSVファイルより取込ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 目次ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem ライセンスキーの入力ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem レスキューモードToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fDデータから取込ToolStripMenuItem;
		private System.Windows.Forms.Button btnKekka;
		private System.Windows.Forms.Button btnCstmRate2;
		private System.Windows.Forms.Button btnRateMenu2;
		private System.Windows.Forms.Button btnAreaReg;
		private System.Windows.Forms.Button btnDelZdata;
		private System.Windows.Forms.Button btnFromFile;
		private System.Windows.Forms.ToolStripMenuItem debug用データ作成ToolStripMenuItem;
		/// <summary>
		/// Two-line settings file: line one is the font size (9–14), line two is ConfOpt.mCom. Load
		/// reads it and CloseCommon rewrites it.
		/// </summary>
		private string wfsfile = ConfOpt.workdir + "\\set\\fs1";

		public static float fwd = 22.8f;

		public MainForm()
		{
			// InitializeComponent must come first because InitializeMarginsHard reads
			// printDocument1, which it creates.
			InitializeComponent();
			InitializeMarginsHard();  //ハードウェアの制約を求める


		}// constructor



		// ハードウェアの制約を求める 
		private void InitializeMarginsHard()
		{
			// ハードマージンを用意
			prtMrgns = new Margins();
			hardMrgns = new Margins();

			// ハードマージンを初期化
			hardMrgns.Left = (int)printDocument1.DefaultPageSettings.HardMarginX;
			// HardMarginX/Y are floats in hundredths of an inch; the cast to int drops the
			// fraction, so 25.4 becomes 25.
			hardMrgns.Top = (int)printDocument1.DefaultPageSettings.HardMarginY;

			// マージンを初期化
			// 40でベタ打ち
			mrgns = new Margins(40,40,40,40);
		} // InitializeMarginsHard()



		/// <summary>
		/// The order matters: folders, then database files, then the mutex, then the connection. A
		/// second instance can still create missing folders and files before it finds the mutex
		/// taken.
		/// </summary>
		private void MainForm_Load(object sender, System.EventArgs e)
		{
			// 作業フォルダが無ければ作成
			string[] dirs={"","\\program","\\dataFromHandy","\\dataFromHandy\\data","\\dataFromHandy\\tenken",
							  "\\dataToHandy","\\handyDataTmp","\\data","\\csv","\\log","\\set","\\tmp"};
			// The empty first entry makes the loop create ConfOpt.workdir itself before its
			// subfolders.
			foreach(string dir in dirs){
				if(Directory.Exists(ConfOpt.workdir+dir)==false) Directory.CreateDirectory(ConfOpt.workdir+dir);
			}

			// DBファイルが無ければ作成
			string dbFile=ConfOpt.workdir+"\\data\\csSuido.mdb";
			// An existing database is never overwritten; only a missing one is created.
			if(File.Exists(dbFile)==false){
				// The relative path is resolved against the current directory. If that file is
				// there it becomes the new database; otherwise an empty one is built with its
				// tables.
				if(File.Exists("sample4suido")==true){
					File.Copy("sample4suido",dbFile);
				}else{
					makedbFile.mkDBfile();
					makedbFile.createTable();
				}
			}
			// The postal-code database is checked and built on its own, whatever happened to the
			// main one.
			if(File.Exists(ConfOpt.workdir+"\\data\\jzip.mdb")==false){
				makedbFile.mkDB4jzip();
				makedbFile.createTable4jzip();
			}

			cnStr=ConfOpt.cnStr;
			// The named mutex is per machine session. When a second instance fails to get it,
			// Close is called and Load returns, so that instance neither opens the DB nor, on
			// closing, writes the settings or compacts the DB.
			mut = new Mutex(false, "myMutexSuido");
			// ミューテックスに排他権を求める 
			if (mut.WaitOne(0, false) == false)
			{
				MessageBox.Show("すでに起動しています");
				mut = null;
				this.Close();
				return;
			}

			// If the connection cannot be opened, Load stops here; the title, settings and font
			// size below are then never set.
			if (DbFunc.open() == false) return;//DB接続
			LicenseCheck.checkOk();//LicenseCheck.okを返す
			// Only the window title depends on the license result here; the license menu handler
			// reads LicenseCheck.ok again later.
			if (LicenseCheck.ok == false)
			{
				this.Text = string.Format("水道検針管理 体験版 ") ;
			}
			else
			{
				this.Text = string.Format("水道検針管理 正式版 ") ;
			}

			// Missing tables are added before ConfOpt and CalcRate read from them below.
			MainFormSub.checkTbl();//存在しないTBLを条件に応じて建てるFunction
			MainFormSub.checkTbl2();//存在しないTBLを条件に応じて建てるFunction

			ConfOpt.setDefaultOptions();
			ConfOpt.setOptions();
			ConfOpt.confNumCstm();
			ConfOpt.confBanks();
			ConfOpt.confYoki();
			ConfOpt.confYagoOthItem();//屋号、担当者等の設定読み込み
			ConfOpt.confAreaTantoHCenter();
			CalcRate.confRate(); 
			CalcRate2.confRate();

			// Null chng values become empty strings, so later code can compare chng as text
			// without a null check.
			DbFunc.cmd.CommandText="update data set chng='' where chng is null";
			DbFunc.cmd.ExecuteNonQuery();
			
			// Any stored -1 in addr1 and addr2 is changed to 0 on each start.
			DbFunc.cmd.CommandText="update cstminfo set addr1=0 where addr1=-1";
			DbFunc.cmd.ExecuteNonQuery();
			DbFunc.cmd.CommandText="update cstminfo set addr2=0 where addr2=-1";
			DbFunc.cmd.ExecuteNonQuery();

			//S.13.01.05
			// 指定年度以上の古いデータは削除する       
			string d,his;
			// The cutoff is a plain day count: with holdDataYear 3 it is 1095 days before today.
			// Leap days are not counted.
			d=MySub.date_calc(System.DateTime.Today.ToShortDateString(),-365*ConfOpt.holdDataYear);
			his=MySub.date_calc(System.DateTime.Today.ToShortDateString(),-365*ConfOpt.holdHisYear);	
			// Jet SQL needs the date between # signs. Rows with lastflag set are kept however old
			// they are, so the latest reading survives.
			DbFunc.cmd.CommandText=string.Format("delete from data where 検針日<#{0}# and lastflag=0",d);
			DbFunc.cmd.ExecuteNonQuery();	  
			DbFunc.cmd.CommandText=string.Format("delete from tenken where tdate<#{0}# and lastflag=0",d);
			DbFunc.cmd.ExecuteNonQuery();	  
			// haiso rows have no lastflag test, so every row older than the cutoff is removed.
			DbFunc.cmd.CommandText=string.Format("delete from haiso where hdate<#{0}#",d);
			DbFunc.cmd.ExecuteNonQuery();	  
			// bomb_his uses its own retention period, holdHisYear, not holdDataYear.
			DbFunc.cmd.CommandText=string.Format("delete from bomb_his where hdate<#{0}#",his);
			DbFunc.cmd.ExecuteNonQuery();	  

			// 前回の文字サイズをコンボボックスにセット
			string fs="12";
			

			// With no settings file, fs stays "12" and mCom keeps whatever value it already had.
			if(File.Exists(wfsfile)==true){
				StreamReader fsr=new StreamReader(wfsfile);
				string l="";
				int j=0;
				int fi=0;
				while(fsr.EndOfStream==false){
					l=fsr.ReadLine().Trim();
					// Only the first two lines are used; any later lines are read and ignored.
					if(j==0){
						Int32.TryParse(l,out fi);						
					}
					if(j==1){
						ConfOpt.mCom=l;
					}
					j++;
				}
				fsr.Close();
				// A size outside the combo list's 9–14 range, or text that fails to parse (fi left
				// 0), falls back to 12.
				if(fi<9||fi>14){
					fs="12";
				}else{
					fs=fi.ToString();
				}
				
			}			

			// The combo is a drop-down list, so setting Text to a listed value selects that item.
			// This raises SelectedIndexChanged, which applies the font to the form.
			toolStripComboBox1.Text=fs;
			// The designer already hides this button; this line keeps it hidden when jzip is on.
			if(ConfOpt.jzip==true) btnAddr4Cstm.Visible=false;
			
			// The connection is closed again after start-up; each handler below reopens it only
			// for the life of its dialog.
			DbFunc.close();

		}


		// 検針用紙作成
		private void btnMkKpaper_Click(object sender, System.EventArgs e)
		{
			// Usual pattern: open the connection, show the dialog modally with this form's current
			// font, dispose it, then close the connection. The child form relies on DbFunc being
			// open while it runs.
			if(DbFunc.open()==false) return;
			FormMkKpaper fm=new FormMkKpaper();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}

		// 終了
		private void 終了ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Application.Exit still raises FormClosing, so the settings save and compaction in
			// CloseCommon run on this path too.
			Application.Exit();    // 終了
		}

		private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{

			// mut is null only in a second instance, which never took the mutex; that instance
			// writes nothing and does not compact.
			if (mut != null) CloseCommon();
		}
		
		private void CloseCommon(){
			int fs=14;
			// If the text is not a number, TryParse sets fs to 0, not 14. Load later turns that 0
			// into 12 because it is outside 9–14.
			Int32.TryParse(this.toolStripComboBox1.Text,out fs);
			
			// The file is overwritten each time the form closes, not appended to.
			StreamWriter fsw=new StreamWriter(wfsfile);
			fsw.WriteLine(fs.ToString());
			fsw.WriteLine(ConfOpt.mCom);
			fsw.Close();
			// The counter is read and written through its own open/close of DbFunc, before the
			// compaction below needs the file free.
			setKidoCount();
			if(kidoCount==1){
				// A temporary copy left over from an earlier run is removed first, because
				// CompactDatabase needs a destination that does not exist yet.
				if ( File.Exists( ConfOpt.workdir + @"\tmp\csSuido.mdb" ) ) {
					File.Delete( ConfOpt.workdir + @"\tmp\csSuido.mdb" );
				}
				OleDbConnection cn = null;
				try {
					JetEngineClass jro = new JetEngineClass();
					string origin = ConfOpt.cnStr;
					string dest = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ConfOpt.workdir + @"\tmp\csSuido.mdb;Mode=Share Exclusive;";
					// JRO compacts the live database into the temporary file. The live file is
					// replaced only after this step and the next one both succeed.
					jro.CompactDatabase(origin, dest);

					cn = new OleDbConnection( dest );
					OleDbCommand cmd = cn.CreateCommand();
					// Mode=Share Exclusive opens the compacted copy alone, so its database
					// password can be changed before the copy replaces the live file.
					cn.Open();
					cmd.CommandText = "ALTER DATABASE PASSWORD YOUR_DB_PASSWORD NULL";
					cmd.ExecuteNonQuery();
					cn.Close();

					// The copy overwrites the live database (overwrite flag true). The temporary
					// file is then deleted.
					File.Copy( ConfOpt.workdir + @"\tmp\csSuido.mdb", ConfOpt.workdir + @"\data\csSuido.mdb", true );				
					File.Delete( ConfOpt.workdir + @"\tmp\csSuido.mdb" );
				}
				catch ( Exception ex ) {
					// On any failure the error is written to the console and the live database is
					// left as it was. The temporary file may stay behind and is deleted on the
					// next compaction.
					if ( cn != null ) cn.Close();
					Console.WriteLine( ex );
				}
			}
		}
		/// <summary>
		/// Keeps a start counter in table kidocount and leaves the value it read in kidoCount. If
		/// the table is missing, it is created with 5 and kidoCount becomes 0. Otherwise the stored
		/// value is read and stored plus one is written back, e.g. a stored 5 gives kidoCount 5 and
		/// writes 6.
		/// </summary>
		private void setKidoCount() {
			DbFunc.open();
			bool ex = false;
			// The restriction array filters the schema to user tables, leaving out views and
			// system tables.
			DataTable dt = DbFunc.cn.GetOleDbSchemaTable(
				OleDbSchemaGuid.Tables,
				new Object[] { null, null, null, "TABLE" }
				);
			foreach ( DataRow r in dt.Rows ) {
				// Column 2 of the Tables schema row is TABLE_NAME.
				if ( r[2].ToString() == "kidocount" ) {
					ex = true;
				}
			}
			dt.Dispose();
			if ( !ex ) {
				kidoCount = 0;
				DbFunc.cmd.CommandText = "CREATE TABLE kidocount (cnt INT);";
				DbFunc.cmd.ExecuteNonQuery();

				DbFunc.cmd.CommandText = "insert into kidocount values(5);";
				DbFunc.cmd.ExecuteNonQuery();
			}
			else {
				string c = "0";
				DbFunc.cmd.CommandText = "select * from kidoCount";
				DbFunc.reader = DbFunc.cmd.ExecuteReader();
				// If there are several rows, the last one read wins; if there are none, c stays
				// "0".
				while ( DbFunc.reader.Read() ) {
					c = DbFunc.reader[0].ToString();
				}
				DbFunc.reader.Close();
				Int32.TryParse( c, out kidoCount );
				// The update has no WHERE clause, so every row gets the same new count.
				DbFunc.cmd.CommandText = "update kidocount set cnt=" + ( kidoCount + 1 ).ToString();
				DbFunc.cmd.ExecuteNonQuery();
			}
			DbFunc.close();

		}


		// 検針（データをハンディから取り込んだ後に手入力検針）
		private void btnKensin_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormKensin fm=new FormKensin();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}

		//　今期検針明細
		private void btnPlan_Click(object sender, System.EventArgs e)
		{
		}

		// 請求書作成
		private void btnBill_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormBill fm=new FormBill();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}

		//　口座振替データ転送
		private void btnTrns_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormTrns fm=new FormTrns();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}

		//　各種設定
		private void btnSet1_Click(object sender, System.EventArgs e)
		{
			int s;
			// The digit setting is saved before the dialog, so the customer-number format is
			// rebuilt only when the options dialog changed it.
			s=ConfOpt.cstm_keta;
			if(DbFunc.open()==false) return;
			FormOptions fm=new FormOptions();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();

			if(s!=ConfOpt.cstm_keta) ConfOpt.confNumCstm();

			DbFunc.close();
		}

		//　メータ交換処理
		private void btnMChng_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormMchng fm=new FormMchng();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}

		// 入金処理（個別）
		private void btnNyukinEach_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormNyukinEach fm=new FormNyukinEach();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}

		// 入金処理（振替客）
		private void btnNyukinKoza_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false)return;
			FormNyukinKoza	fm=new FormNyukinKoza();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		
		}

		// 入金処理（集金）
		private void btnNyukinSyukin_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormNyukinSyukin fm=new FormNyukinSyukin();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}
		
		// 残高リスト
		private void btnZanList_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormZanList fm=new FormZanList();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}

		// 個別の入金予定の追加／変更
		private void btnPlanMod_Click(object sender, System.EventArgs e)
		{
		}

		//　ハンディ用設定
		private void btnToHandySet_Click(object sender, System.EventArgs e)
		{
		}

		// ハンディデータ転送
		private void btnToHandyData_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			// The string passed to FormToHandyData picks the transfer type: "kensin" here,
			// "syukin" in the collection handler below.
			FormToHandyData fm=new FormToHandyData("kensin");
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}

		// ハンディデータ転送（集金用）
		private void btnToHandyDataSyukin_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormToHandyData fm=new FormToHandyData("syukin");
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}

		// ハンディデータ取込み（検針）
		private void btnFromHandy_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;

			// Handy imports also open the second connection through open3, and it is closed before
			// the main one.
			DbFunc.open3();
			FormFromHandy fm=new FormFromHandy("kensin");
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close3();
			DbFunc.close();
		}

		// ハンディデータ取込み（集金）
		private void btnFromHandySyukin_Click(object sender, System.EventArgs e)
		{

			if(DbFunc.open()==false) return;
			DbFunc.open3();
			FormFromHandy fm=new FormFromHandy("syukin");
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close3();
			DbFunc.close();

		}

		// 予測作成
		private void btnOtherPlan_Click(object sender, System.EventArgs e)
		{
		}

		//　水道料金体系改定
		private void btnRateMenu_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormRateMenu fm=new FormRateMenu();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}
		
		// 顧客別料金登録
		private void btnCstmRate_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormRateCstm fm=new FormRateCstm();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}

		//　下水道料金体系改定
		private void btnRateMenu2_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormRateMenu2 fm=new FormRateMenu2();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}
		
		// 顧客別下水道料金登録
		private void btnCstmRate2_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormRateCstm2 fm=new FormRateCstm2();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}

		//  共通コメント作成
		private void btnCommentAll_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormCommentAll fm=new FormCommentAll();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}

		// 個別にコメント作成
		private void btnEachComment_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormCommentEach fm=new FormCommentEach();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}
	
		// 集合給水場所から積送
		private void btnSyugoHaiso_Click(object sender, System.EventArgs e)
		{
		}

		// 集合給水場所の積送を検針日変更 
		private void btnSyugoRoDateHenko_Click(object sender, System.EventArgs e)
		{
		}

		// 集合給水場所の登録
		private void btnSyugoReg_Click(object sender, System.EventArgs e)
		{
		}

		// 集合給水場所の利用者を変更
		private void btnSyugoMod_Click(object sender, System.EventArgs e)
		{
		}

		// 顧客情報の新規登録
		private void btnCstmReg_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormCstmReg fm=new FormCstmReg("sinki");
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}

		// 顧客情報の変更
		private void btnCstmMod_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormCstmReg fm=new FormCstmReg("henko");
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}

		// 顧客番号変更、削除
		private void btnDelMove_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormCstmMvRm fm=new FormCstmMvRm();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}

		// 顧客情報印刷
		private void btnCstmPrint_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormCstmPrint fm=new FormCstmPrint();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();	
		}

		// 顧客リストの印刷
		private void btnPrintCstmList_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormCstmListPrint fm=new FormCstmListPrint();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}

		//　銀行の登録
		private void btnBankReg_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormBankMenu fm=new FormBankMenu();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}

		// その他情報登録（屋号、担当者、検針順）
		private void btnYagoTantoEtc_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormYagoTantoEtc fm=new FormYagoTantoEtc();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
			
		}
		
		// 入金予定の個別設定
		private void btnNyukinPlanMonth_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormNyukinPlanCstm fm=new FormNyukinPlanCstm();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}

		// 貸しポン器登録
		private void btnBombReg_Click(object sender, System.EventArgs e)
		{
		}

		// 貸しポン器履歴登録
		private void btnBombHistory_Click(object sender, System.EventArgs e)
		{
		}

		// 貸しポン器履歴抽出
		private void btnBombSearch_Click(object sender, System.EventArgs e)
		{
		}

		// 貸しポン器一覧印刷
		private void btnBombPrint_Click(object sender, System.EventArgs e)
		{
		}

		// 文字サイズの選択
		public static float formFontSize=9.0f;
		/// <summary>
		/// Runs when the Load code sets the combo text and whenever the user picks a size. It puts
		/// the size in ConfOpt.fontSize and in the static formFontSize that other forms can read.
		/// </summary>
		private void toolStripComboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The list holds only "9" to "14", so parsing always succeeds here.
			formFontSize=float.Parse(toolStripComboBox1.Text);
			ConfOpt.fontSize=formFontSize;
			// Setting this form's Font passes the size on to child controls that have no font of
			// their own. The menu strip and the combo get their own copies because the designer
			// gave them explicit fonts.
			Font = new Font("ＭＳ ゴシック",formFontSize,FontStyle.Bold,GraphicsUnit.Point,128);
			this.menuStrip1.Font = new Font("ＭＳ ゴシック",formFontSize,FontStyle.Bold,GraphicsUnit.Point,128);
			this.toolStripComboBox1.Font=new Font("ＭＳ ゴシック",formFontSize,FontStyle.Bold,GraphicsUnit.Point,128);

		}

		private void btnPrint4Hcenter_Click(object sender, System.EventArgs e)
		{
		}

		private void btnAddr4Cstm_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormAddressMenu fm=new FormAddressMenu();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}

		private void btnPointHyo_Click(object sender, System.EventArgs e)
		{
		}

		private void btnKani_Click(object sender, System.EventArgs e)
		{
		}

		private void btnGenryoTyosei_Click(object sender, System.EventArgs e)
		{
		}

		private void btnNyukinPlanHenko_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormModRyokin fm=new FormModRyokin();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}

		private void MainForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Frees the mutex handle held by the first instance, so a new instance can start once
			// this one exits.
			if (mut != null) mut.Close();
		}

		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			Graphics g=e.Graphics;
			Pen p=Pens.Black;
			// OriginAtMargins is true, so both rectangles are measured from the page margin, not
			// from the paper edge.
			g.DrawRectangle(p,0,0,745,393);
			g.DrawRectangle(p,39.3f,39.3f,393,393);

		}

		private void データベース最適化ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			MainFormSub.compressDb();
		}


		private void バージョン情報ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AboutBox1 aboutBox=new AboutBox1();
			aboutBox.ShowDialog();    
		}

		private void バックアップToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			// Backup shows its dialog without opening DbFunc, unlike the restore handler below,
			// which opens the connection first.
			FormBackup fm=new FormBackup("backup");
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();

		}

		private void 復元ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormBackup fm=new FormBackup("restore");
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}

		private void buttonSearch_Click(object sender, System.EventArgs e)
		{

			if(DbFunc.open()==false) return;

			string n=textBox1.Text.Trim();
			// The early return still closes the connection opened just above.
			if(n==""){DbFunc.close();return;}

			listBox1.Items.Clear();
			// The name is passed as an OLE DB positional ? parameter, not pasted into the SQL.
			// Only customers with an id above zero are listed, in id order.
			DbFunc.cmd.CommandText="select cstmid,name from cstminfo where cstmid>0 and name like ? order by cstmid";
			DbFunc.cmd.Parameters.Clear();
			// The input is wrapped in % signs, so "山田" matches any name containing it. The
			// parameter name is a label only; position is what counts.
			DbFunc.cmd.Parameters.AddWithValue("@name","%"+n+"%");

			DbFunc.reader=DbFunc.cmd.ExecuteReader();
			while(DbFunc.reader.Read()){
				// Each entry uses the ConfOpt.numNameFmt format, filled with the id and the name.
				listBox1.Items.Add(
					string.Format(ConfOpt.numNameFmt ,DbFunc.reader[0],DbFunc.reader[1])
					);
			}
			DbFunc.reader.Close();
			DbFunc.cmd.Parameters.Clear();
			DbFunc.close();

		}

		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			textBox1.Text="";
			listBox1.Items.Clear();
		}

		private void buttonJun_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormJun fm=new FormJun();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}

		private void cSVファイルより取込ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false) return;
			FormImport fm=new FormImport();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}

		private void 目次ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// A local help file under the working folder is preferred. If it is missing, the
			// online help page is opened instead.
			if(File.Exists(ConfOpt.workdir + @"\suido_help\index.html")==true){
				Help.ShowHelp(this,ConfOpt.workdir + @"\suido_help\index.html");
			}else{
				Help.ShowHelp(this,@"http://help.example/helpsuido/index.html");
			}
			
		}

		private void ライセンスキーの入力ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// A licensed copy only gets a message; the key entry form is shown only when the
			// license check failed.
			if(LicenseCheck.ok==true){
				MessageBox.Show("\n\n正式版です。\n\nライセンスキーの入力は不要です。\n\n");
				return;
			}
			FormLisence fm=new FormLisence();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();			
		}

		private void レスキューモードToolStripMenuItem_Click(object sender, System.EventArgs e)
		{

			if(DbFunc.open()==false) return;

			DbFunc.open3();
			// Rescue mode uses the same import form as the handy buttons, with mode "rescue", and
			// the same two connections.
			FormFromHandy fm=new FormFromHandy("rescue");
			fm.Font=this.Font;
			fm.ShowDialog();
			DbFunc.close3();
			DbFunc.close();
		}

		private void btnKekka_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false)return;
			FormKekka fm=new FormKekka();
			fm.Font=this.Font;
			fm.ShowDialog();
			DbFunc.close();
		}

		private void fDデータから取込ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false)return;
			// The "import" argument switches FormKekka to reading the FD file instead of its
			// default mode used by btnKekka.
			FormKekka fm=new FormKekka("import");
			fm.Font=this.Font;
			fm.ShowDialog();
			DbFunc.close();
		}

		private void btnAreaReg_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false)return;
			FormAreaMenu fm=new FormAreaMenu();
			fm.Font=this.Font;
			fm.ShowDialog();
			DbFunc.close();
		}

		private void btnDelZdata_Click(object sender, System.EventArgs e)
		{
			FormSelWi_Bt fm=new FormSelWi_Bt();
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			// Once the selection dialog closes, every file in dataFromHandy\data is deleted,
			// whatever the dialog returned.
			String[] fls=Directory.GetFiles(ConfOpt.workdir+"\\dataFromHandy\\data");
			foreach(string f in fls){
				File.Delete(f);
			}

		}

		private void btnFromFile_Click(object sender, System.EventArgs e)
		{
			if(DbFunc.open()==false)return;
			FormNyukinFromFile fm=new FormNyukinFromFile();		
			fm.Font=this.Font;
			fm.ShowDialog();
			fm.Dispose();
			DbFunc.close();
		}

		private void debug用データ作成ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			MainFormSub.mkDb4debug();
		}
	}
}
