/*
 * Builds water-meter lists, a CSV file, bills with receipts, and reading slips for a
 * customer-number range typed on the form. Every button first calls billprncommon, which checks
 * the range, loads the latest data rows into the shared static dtbl, and loads the optional rank
 * and comment lookups. After that the button either writes the CSV directly or opens a preview
 * dialog on one of three PrintDocuments. The PrintPage handlers share the pos/endPos cursor
 * fields: each call draws from pos onward, advances it, and sets HasMorePages when a sheet fills,
 * so each button resets pos and endPos after the preview and before Print(). Load must run before
 * printing because it sets the customer-number format and the base-charge tables; the close button
 * saves the checkbox choices through ConfOpt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.IO;
using System.Globalization;

namespace csSuido {
    public partial class FormBill : Form {
		/// <summary>
		/// Created anew by each print button and disposed when that button's handler ends; after
		/// ShowDialog the handlers read mOK, FromPage and ToPage from it.
		/// </summary>
		private SelectPrintPreviewDialog prtDlg;
		/// <summary>
		/// Static and replaced by billprncommon on every button press; the CSV writer and all
		/// PrintPage handlers read its rows by column name, so the select list in billprncommon
		/// must keep those aliases.
		/// </summary>
		static DataTable dtbl;
		private CultureInfo jpCulture;
		/// <summary>
		/// Staff names; the constructor copies them into comboBox1, and the selected text ends up
		/// in tantoLocal.
		/// </summary>
		private string[] tanto = ConfOpt.tanto;
		/// <summary>
		/// True for the lists, the CSV and the reading slips. billprncommon then drops the
		/// unpaid-only filter and honours the meter-number ordering; for bills it is false, which
		/// keeps both.
		/// </summary>
		bool hyo;
		/// <summary>
		/// Chooses the landscape (more columns) or portrait layout in printDocumentHyo_PrintPage.
		/// </summary>
		bool hyoYoko;
		/// <summary>
		/// Shared cursor across PrintPage calls. line4page is rows per page for lists and customers
		/// per page for the split forms; pos is the next dtbl row; endPos is the exclusive row
		/// limit from the chosen page range; billType is "bill" or "denpyo".
		/// </summary>
		private int line4page, pos, endPos; string billType; 
		/// <summary>
		/// Column totals for the CSV and list footer. They are recomputed from the whole table on
		/// each button, not from the chosen page range.
		/// </summary>
		private double syohiSum;
		private double preSyohiSum;
		private int ryokinSum; 
		private int gesuiSum;
		/// <summary>
		/// gokeiSum totals charges plus carried-over balance (gokei); gokeiSum2 totals charges
		/// alone (gokei2).
		/// </summary>
		private int gokeiSum,gokeiSum2, colSum, trnsSum, zan2Sum, zanSum;
		/// <summary>
		/// Captured once when the form is built, so every printed date and the CSV header show the
		/// time the form was opened.
		/// </summary>
		private DateTime today;
		/// <summary>
		/// "担当者:" plus the combo text. An unselected combo leaves exactly "担当者:", which the
		/// four-way print compares against to decide whether to print a staff line.
		/// </summary>
		private string tantoLocal;
		private string tantoLocal3;
		/// <summary>
		/// The three-way print measures entries 1 through 10 to size its right-hand box, so the
		/// array needs at least eleven entries.
		/// </summary>
		private string[] tnknItem = ConfOpt.tnknItem;
		/// <summary>
		/// Pages chosen in the dialog; 0 means no limit, and the button handlers convert them to
		/// pos and endPos.
		/// </summary>
		private int fromPage; private int toPage;
		/// <summary>
		/// Copied from ConfOpt in Load; every key built for ranks, ranks2 and comment2 uses it, so
		/// lookups match the cstm strings the print handlers format.
		/// </summary>
		private string cstmidFmt;
		/// <summary>
		/// Rank string mapped to a base charge that has been multiplied by ConfOpt.tax and
		/// truncated to int; kihonRyokin2 holds the same for the sewer table. Both are filled once
		/// in Load.
		/// </summary>
		Dictionary<string, int> kihonRyokin;
		Dictionary<string, int> kihonRyokin2;
		/// <summary>
		/// Filled only by confRanks, and only when checkBoxKihonJuryo is checked; the print
		/// handlers index it under that same check.
		/// </summary>
		Dictionary<string, string> ranks; // 顧客番号、ランク.
		Dictionary<string, string> ranks2; // 顧客番号、ランク.
		/// <summary>
		/// Filled in billprncommon only when checkBoxComment is checked; comment1 holds the file
		/// text, or "" if the file is absent.
		/// </summary>
		Dictionary<string, string> comment2; // 顧客番号、comment.
		string comment1; // 共通コメント
		private string[] oth4item = ConfOpt.oth4item;

		// 画面の生成時.
		public FormBill() {
			// Entry 0 is always added even if empty, while later empty entries are skipped. For
			// example, {"", "A", "", "B"} yields the items "", "A", "B", so the first item can be
			// a blank choice.
			InitializeComponent();
			for( int i=0; i < tanto.Length; i++ ) {
				if( i == 0 ) {
					comboBox1.Items.Add( tanto[i] );
				} else if( tanto[i] != "" ) {
					comboBox1.Items.Add( tanto[i] );
				}
			}
			// DropDownList makes comboBox1.Text always one of the listed names, which keeps
			// tantoLocal to known values.
			comboBox1.DropDownStyle = ComboBoxStyle.DropDownList; // コンボボックスの入力を不可.

			today = DateTime.Now;
			// A ja-JP culture with JapaneseCalendar makes the "gg" and "yy" in the wareki format
			// print the era name and the year within that era.
			jpCulture = new CultureInfo("ja-JP");
			jpCulture.DateTimeFormat.Calendar = new JapaneseCalendar();
		}

		// テキストボックス、キーを押した時
		private void textBox1_KeyDown( object sender, KeyEventArgs e ) {
			// Enter in the start field jumps to the end field, so a range can be typed without the
			// mouse.
			if( e.KeyCode == Keys.Return ) {
				textBox2.Focus( );
			}
		}

		// テキストボックス、keyを押していたとき.
		private void textBox1_KeyPress( object sender, KeyPressEventArgs e ) {
			if( e.KeyChar =='\r' ) {
				e.Handled = true; // ピッと鳴るのを防ぐ.
			}
		}

		// CSVファイル、ボタンクリック時
		private void buttonCSV_Click( object sender, EventArgs e ) {
			// Set before billprncommon so the CSV covers every latest row in the range, paid or
			// not, in the chosen order.
			hyo = true;
			if( billprncommon( ) == false ) return;

			// Written with append false, so each run overwrites the same fixed file under
			// workdir\csv in the system default encoding.
			StreamWriter sw = new StreamWriter( ConfOpt.workdir + @"\csv\水道検針結果.csv", false, Encoding.Default ); // 保存ダイアログは使用しない.
			// The first line carries only the creation date; the column header follows on the
			// second line.
			sw.WriteLine( today.ToShortDateString() + " 作成" );
			sw.Write( "顧客番号," );
			sw.Write( "メータ番号," );
			sw.Write( "氏　名," );
			sw.Write( "検針日," );
			sw.Write( "今回指針," );
			sw.Write( "前回指針," );
			sw.Write( "使用量," );
			sw.Write( "前回使用量," );
			sw.Write( "水道料金," );
			sw.Write( "下水道料金," );
			sw.Write( "料金合計," );
			sw.Write( "前月残," );
			sw.Write( "合　計," );
			sw.Write( "集金日," );
			sw.Write( "集金額," );
			sw.Write( "振替日," );
			sw.Write( "振替額," );
			sw.Write( "差引残," );
			// WriteLine(",") adds one extra empty trailing field, matching the extra comma that
			// ends every data row.
			sw.WriteLine( "," );

			// Totals restart at zero each time, so pressing the button twice does not double them.
			syohiSum = 0;
			preSyohiSum = 0;
			ryokinSum  = 0; gesuiSum   = 0; gokeiSum  = 0; gokeiSum2 = 0; colSum   = 0; trnsSum   = 0; zan2Sum   = 0; zanSum  = 0;

			for( int i=0; i<dtbl.Rows.Count; i++ ) {
				// cstmid is formatted with cstmidFmt so the CSV shows the same padded number as
				// the printouts.
				sw.Write( string.Format(cstmidFmt,dtbl.Rows[i]["cstmid"]) );   sw.Write( "," );
				sw.Write( dtbl.Rows[i]["meterNo"].ToString() ); sw.Write( "," );
				sw.Write( dtbl.Rows[i]["name"].ToString() );    sw.Write( "," );
				// Keeps only the first ten characters of the date text; the value must be at least
				// ten characters long or Substring throws.
				sw.Write( dtbl.Rows[i]["検針日"].ToString().Substring(0,10) );  sw.Write( "," );
				sw.Write( dtbl.Rows[i]["指針"].ToString() ); sw.Write( "," );
				sw.Write( dtbl.Rows[i]["前指針"].ToString());sw.Write( "," );
				sw.Write( dtbl.Rows[i]["消費量"].ToString());sw.Write( "," );
				sw.Write( dtbl.Rows[i]["preSyohi"].ToString());sw.Write( "," );
				sw.Write( dtbl.Rows[i]["料金"].ToString());   sw.Write( "," );
				sw.Write( dtbl.Rows[i]["gesui"].ToString());  sw.Write( "," );
				sw.Write( dtbl.Rows[i]["gokei2"].ToString()); sw.Write( "," );
				sw.Write( dtbl.Rows[i]["前月残"].ToString()); sw.Write( "," );
				sw.Write( dtbl.Rows[i]["gokei"].ToString());  sw.Write( "," );
				if( dtbl.Rows[i]["集金日"].ToString() != "" ) sw.Write( dtbl.Rows[i]["集金日"].ToString().Substring(0,10) ); sw.Write( "," );
				sw.Write( dtbl.Rows[i]["集金額"].ToString()); sw.Write( "," );
				if( dtbl.Rows[i]["振替日"].ToString() != "" ) sw.Write( dtbl.Rows[i]["振替日"].ToString().Substring(0,10) ); sw.Write( "," );
				sw.Write( dtbl.Rows[i]["振替額"].ToString()); sw.Write( "," );
				sw.Write( dtbl.Rows[i]["差引残"].ToString());sw.Write( "," );
				// Ends the row with an empty trailing field, like the header.
				sw.WriteLine( "," ); // last ,
				double d; d = 0;
				// TryParse writes 0 to d on failure, so a blank or non-numeric cell adds nothing
				// to the total instead of throwing.
				double.TryParse( dtbl.Rows[i]["消費量"].ToString(), out d ); syohiSum += d;
				double.TryParse( dtbl.Rows[i]["preSyohi"].ToString(), out d ); preSyohiSum += d;
				// The same rule holds for the integer columns: a cell that does not parse
				// contributes 0.
				int n; n = 0;
				int.TryParse(dtbl.Rows[i]["料金"].ToString(),   out n); ryokinSum += n;
				int.TryParse(dtbl.Rows[i]["gesui"].ToString(),  out n); gesuiSum += n;
				int.TryParse(dtbl.Rows[i]["gokei"].ToString(),  out n); gokeiSum += n;
				int.TryParse(dtbl.Rows[i]["gokei2"].ToString(), out n); gokeiSum2 += n;
				int.TryParse(dtbl.Rows[i]["集金額"].ToString(), out n); colSum += n;
				n = 0;
				int.TryParse(dtbl.Rows[i]["振替額"].ToString(), out n); trnsSum += n;
				int.TryParse(dtbl.Rows[i]["前月残"].ToString(), out n); zanSum  += n;
				int.TryParse(dtbl.Rows[i]["差引残"].ToString(), out n); zan2Sum += n;
			}
			// Six leading commas skip 顧客番号 through 前回指針, so {0} falls under 使用量. {4} is gokeiSum2
			// under 料金合計, {6} is gokeiSum under 合計, and the empty fields between {6}, {7} and {8}
			// leave 集金日 and 振替日 blank.
			sw.WriteLine( string.Format( ",,,,,,{0},{1},{2},{3},{4},{5},{6},,{7},,{8},{9},",
						syohiSum,
						preSyohiSum,
						ryokinSum,
						gesuiSum,
						gokeiSum2,
						zanSum,
						gokeiSum,
						colSum,
						trnsSum,
						zan2Sum ) );
			// Close flushes the buffered text; the message below only appears after the file is
			// complete.
			sw.Close();
			MessageBox.Show( ConfOpt.workdir + "\\csv\\水道検針結果.csv \nを作成しました" );
		}

		/// <summary>
		/// Landscape list, 20 rows per page.
		/// </summary>
		private void btnHyo_Click( object sender, EventArgs e ) { // 一覧表の作成
			hyo = true;
			hyoYoko = true;
			int winWidth = 1000; double zfactor = 1.0;
			// pos 0 and endPos 10000 let the preview render the whole table.
			line4page = 20; pos = 0; endPos = 10000;
			if( billprncommon()==false ) return;

			// The totals cover every row in dtbl. The footer shows them even when the printed page
			// range starts later.
			syohiSum = 0;     preSyohiSum = 0;
			ryokinSum  = 0; gesuiSum   = 0; gokeiSum  = 0; gokeiSum2 = 0; colSum   = 0; trnsSum   = 0; zan2Sum   = 0; zanSum  = 0;
			double d; d = 0;
			for( int i=0; i<dtbl.Rows.Count; i++ ) {
				d = 0;
				double.TryParse( dtbl.Rows[i]["preSyohi"].ToString(), out d ); preSyohiSum += d;
				double.TryParse( dtbl.Rows[i]["消費量"].ToString(), out d ); syohiSum += d;
				int n; n = 0;
				int.TryParse(dtbl.Rows[i]["料金"].ToString(),   out n); ryokinSum += n;
				int.TryParse(dtbl.Rows[i]["gesui"].ToString(),  out n); gesuiSum += n;
				int.TryParse(dtbl.Rows[i]["gokei"].ToString(),  out n); gokeiSum += n;
				int.TryParse(dtbl.Rows[i]["gokei2"].ToString(), out n); gokeiSum2 += n;
				int.TryParse(dtbl.Rows[i]["集金額"].ToString(), out n); colSum += n;
				int.TryParse(dtbl.Rows[i]["振替額"].ToString(), out n); trnsSum += n;
				int.TryParse(dtbl.Rows[i]["前月残"].ToString(), out n); zanSum  += n;
				int.TryParse(dtbl.Rows[i]["差引残"].ToString(), out n); zan2Sum += n;
			}

			// The preview dialog renders printDocumentHyo by calling its PrintPage handler, which
			// moves pos to the end.
			prtDlg = new SelectPrintPreviewDialog();
			prtDlg.Document = printDocumentHyo;
			prtDlg.Width = winWidth; prtDlg.Height = 700;
			prtDlg.PrintPreviewControl.Zoom = zfactor;
			prtDlg.AutoClose = true;
			// Set on the document before the preview, so both the preview and the real print use
			// landscape pages.
			printDocumentHyo.DefaultPageSettings.Landscape = true;
			// Both start at 0, which the code below reads as "all pages" unless the user enters a
			// range.
			prtDlg.FromPage = 0; prtDlg.ToPage = 0;
			
			// mOK is read instead of the DialogResult; only when it is true does the real print
			// run.
			prtDlg.ShowDialog();
			if( prtDlg.mOK ) {
				// The preview left pos at the end, so the range is mapped back to rows. With 20
				// rows per page, pages 3 to 3 give pos 40 and endPos 60, so list rows 41–60 print.
				fromPage = prtDlg.FromPage; toPage = prtDlg.ToPage;
				if( fromPage>0 ) {
					pos = line4page * (fromPage-1);
				} else { pos = 0; }
				if( toPage>0 ) {
					endPos = line4page * toPage;
				} else { endPos = 10000; }
				// Printing again uses the pos/endPos just computed; BeginPrint and EndPrint only
				// touch margins in preview mode.
				printDocumentHyo.Print();
				prtDlg.Dispose();
			} else { prtDlg.Dispose(); }
		}

		/// <summary>
		/// Portrait list, 35 rows per page and fewer columns; otherwise the same flow as the
		/// landscape button.
		/// </summary>
		private void btnHyoTate_Click( object sender, EventArgs e ) { // 一覧表の作成
			hyo = true;
			hyoYoko = false;
			int winWidth = 1000; double zfactor = 1.0;
			line4page = 35; pos = 0; endPos = 10000;
			if( billprncommon()==false ) return;

			syohiSum = 0;     preSyohiSum = 0;
			ryokinSum  = 0; gesuiSum   = 0; gokeiSum  = 0; gokeiSum2 = 0; colSum   = 0; trnsSum   = 0; zan2Sum   = 0; zanSum  = 0;
			double d; d = 0;
			for( int i=0; i<dtbl.Rows.Count; i++ ) {
				d = 0;
				double.TryParse( dtbl.Rows[i]["preSyohi"].ToString(), out d ); preSyohiSum += d;
				double.TryParse( dtbl.Rows[i]["消費量"].ToString(), out d ); syohiSum += d;
				int n; n = 0;
				int.TryParse(dtbl.Rows[i]["料金"].ToString(),   out n); ryokinSum += n;
				int.TryParse(dtbl.Rows[i]["gesui"].ToString(),  out n); gesuiSum += n;
				int.TryParse(dtbl.Rows[i]["gokei"].ToString(),  out n); gokeiSum += n;
				int.TryParse(dtbl.Rows[i]["gokei2"].ToString(), out n); gokeiSum2 += n;
				int.TryParse(dtbl.Rows[i]["集金額"].ToString(), out n); colSum += n;
				int.TryParse(dtbl.Rows[i]["振替額"].ToString(), out n); trnsSum += n;
				int.TryParse(dtbl.Rows[i]["前月残"].ToString(), out n); zanSum  += n;
				int.TryParse(dtbl.Rows[i]["差引残"].ToString(), out n); zan2Sum += n;
			}

			prtDlg = new SelectPrintPreviewDialog();
			prtDlg.Document = printDocumentHyo;
			prtDlg.Width = winWidth; prtDlg.Height = 700;
			prtDlg.PrintPreviewControl.Zoom = zfactor;
			prtDlg.AutoClose = true;
			// Portrait is chosen here, before the preview, so the preview and the print match.
			printDocumentHyo.DefaultPageSettings.Landscape = false;
			prtDlg.FromPage = 0; prtDlg.ToPage = 0;
			
			prtDlg.ShowDialog();
			if( prtDlg.mOK ) {
				fromPage = prtDlg.FromPage; toPage = prtDlg.ToPage;
				if( fromPage>0 ) {
					pos = line4page * (fromPage-1);
				} else { pos = 0; }
				if( toPage>0 ) {
					endPos = line4page * toPage;
				} else { endPos = 10000; }
				printDocumentHyo.Print();
				prtDlg.Dispose();
			} else { prtDlg.Dispose(); }
		}

		// 一覧表の印字
		private void printDocumentHyo_PrintPage(object sender, PrintPageEventArgs e) {
			// Fonts are created on every page call; ft_hsg is used only for the meter number.
			Font ft_hsg = new Font("ＭＳ ゴシック", 9);
			Font ft_h   = new Font("ＭＳ 明朝", 9);
			Font ft_m   = new Font("ＭＳ 明朝", 10);

			// X is the row pitch and Y is how far each row's top rule sits above its text
			// baseline; portrait later narrows X to 28.
			float X = 30.0f; // 各行間隔.
			float Y = 12.0f; // 行線の高さ.
			float x1,x2,x3,x4,x5,x6,x7,x8,x9,x10,x11;
			float y1 = 0.0f, y2 = 0.0f, y3 = 0.0f, y4 = 0.0f;
			float x12, x13, x14, x15, x16, x17, x18, x19, x20, x21;
			float MOJIWARI = 6.0f; // 文字の間隔調整
			float Xst = 12.0f;  // 見出し位置調整
			// 縦と横では座標が異なるため調整する。
			if( hyoYoko ) {
				// 横方向の場合
				x1 = 10 -ConfOpt.cstm_keta;
				// Columns are laid out left to right from x1. The customer-number column is 7.8
				// units per digit, so with cstm_keta 5, x1 = 5 and x2 = 44.
				x2  = x1 + 7.8f * ConfOpt.cstm_keta;
				x3  = x2 + 15.0f;
				x4  = x3 + 115.0f;
				x5  = x4 + 52.0f;
				x6  = x5 + 52.0f;
				x7  = x6 + 60.0f;
				x8  = x7 + 60.0f;
				x9  = x8 + 52.0f;
				x10 = x9 + 52.0f;
				x11 = x10 + 52.0f;
				// x17 marks where the second white fill starts; in landscape that is the 検針日
				// column.
				x17 = x5; // 検針日
				x12 = x11 + 52.0f;
				x13 = x12 + 52.0f;
				x14 = x13 + 52.0f;
				x15 = x14 + 52.0f;
				x16 = x15 + 52.0f;
				x18 = x16 + 52.0f;
				x19 = x18 + 52.0f;
				x20 = x19 + 52.0f;
				// The right border sits a fixed 1050 past x2, after the メータ番号 column that starts
				// at x20.
				x21 = x2 + 1050.0f;    // 右端

			} else {
				// Portrait starts further in at 50 and adds MOJIWARI between columns. It collapses
				// the columns it does not print by giving them the same x as their neighbour.
				Xst = 8.0f;
				X = 28.0f; // 各行間隔.
				//縦
				x1 = 50 - ConfOpt.cstm_keta; // 顧客番号が5桁に拡張された場合もカバー
				// With cstm_keta 5: x1 = 45, x2 = 45 + 39 + 6 = 90, and x3 = 90 + 15 + 6 = 111.
				x2  = x1 + 7.8f * ConfOpt.cstm_keta + MOJIWARI;
				x3  = x2 + 15.0f + MOJIWARI;
				x4  = x3 + 135.0f + MOJIWARI;
				// x5 equals x4, so the 検針日 column has zero width in portrait.
				x5  = x4;
				x6  = x5 + 52.0f + MOJIWARI;
				x7  = x6 + 60.0f + MOJIWARI;
				x8  = x7 + 60.0f + MOJIWARI;
				x9  = x8 + 52.0f + MOJIWARI;
				x10 = x9 + 52.0f + MOJIWARI;
				x11 = x10 + 52.0f + MOJIWARI;
				x17 = x6; // 検針日
				// x12 equals x11, so the 前月残 column also has zero width; the portrait grid ends at
				// x14.
				x12 = x11;
				x13 = x12 + 52.0f + MOJIWARI;
				x14 = x13 + 52.0f + MOJIWARI;
				x15 = x14 + 52.0f;
				x16 = x15 + 52.0f;
				x18 = x16 + 52.0f;
				x19 = x18 + 52.0f;
				x20 = x19 + 52.0f;
				x21 = x2 + 1050.0f;    // 右端
			}

			// Rows drawn on this page; it restarts at 0 on each call, so the header is drawn
			// exactly once per page.
			int pageCount = 0;
			while( pos<dtbl.Rows.Count ) {
				// Stops at the end of the chosen range without setting HasMorePages, which ends
				// the print job; in that case no totals row is drawn.
				if( pos >= endPos ) break;
				// Because pageCount is 0 only for the first row of a call, this is the per-page
				// header.
				if( pageCount%line4page==0 ) { // ページの見出し
					e.Graphics.DrawString( today.ToShortDateString()+" 作成 　 ★は振替", ft_m, Brushes.Black, x1, y1+4.0f*Xst );
					// With Xst 12, y2 = 89, and the header's ruled box runs from y3 = 77 to y4 =
					// 107.
					y2 =  y1 + 5.0f + 7*Xst;
					y3 = y2 - Y;
					y4 = y3 + X; // 明細部 横線
					e.Graphics.DrawString( " No."            ,     ft_m, Brushes.Black, x1, y2+3.0f );
					e.Graphics.DrawString( "　　氏　　名"   ,     ft_m, Brushes.Black, x3, y2+3.0f );
					e.Graphics.DrawString( "　種別"          ,     ft_m, Brushes.Black, x4, y2+3.0f );
					if( hyoYoko ) {
						e.Graphics.DrawString( "検針日"          ,     ft_m, Brushes.Black, x5+4, y2+3.0f );
					}
					e.Graphics.DrawString( "今回指針"        ,     ft_m, Brushes.Black, x6, y2+3.0f );
					e.Graphics.DrawString( "前回指針"        ,     ft_m, Brushes.Black, x7, y2+3.0f );
					e.Graphics.DrawString( "使用量"          ,     ft_m, Brushes.Black, x8+4, y2+3.0f );
					e.Graphics.DrawString( "前　回"          ,     ft_m, Brushes.Black, x9+4, y2-11.0f );
					e.Graphics.DrawString( "使用量"          ,     ft_m, Brushes.Black, x9+4, y2+3.0f );
					e.Graphics.DrawString( "水　道"          ,     ft_m, Brushes.Black, x10+4, y2-11.0f );
					e.Graphics.DrawString( "料　金"          ,     ft_m, Brushes.Black, x10+4, y2+3.0f );
					e.Graphics.DrawString( "下水道"          ,     ft_m, Brushes.Black, x11+4, y2-11.0f );	
					e.Graphics.DrawString( "料　金"        ,       ft_m, Brushes.Black, x11+4, y2+3.0f );
					if( hyoYoko ) {
						e.Graphics.DrawString( "前月残"           ,     ft_m, Brushes.Black, x12+4, y2+3.0f );
					}
					e.Graphics.DrawString( "合 計 "		  ,  ft_m, Brushes.Black, x13+4, y2+3.0f );
					if( hyoYoko ) {
						e.Graphics.DrawString( "集金日"           ,     ft_m, Brushes.Black, x14+4, y2+3.0f );
						e.Graphics.DrawString( "集金額"           ,     ft_m, Brushes.Black, x15+4, y2+3.0f );
						e.Graphics.DrawString( "振替日"           ,     ft_m, Brushes.Black, x16+4, y2+3.0f );
						e.Graphics.DrawString( "振替額"           ,     ft_m, Brushes.Black, x18+4, y2+3.0f );
						e.Graphics.DrawString( "差引残"           ,     ft_m, Brushes.Black, x19+4, y2+3.0f );
						e.Graphics.DrawString( "メータ番号"           ,     ft_m, Brushes.Black, x20+5, y2+3.0f );

						// The landscape header box uses every column line through x21; portrait
						// draws only up to x14.
						e.Graphics.DrawLine( new Pen(Color.Black), x1, y3, x1, y4 );  //番号印字開始位置のタテ線
						e.Graphics.DrawLine( new Pen(Color.Black), x2, y3, x2, y4 );  //氏名印字開始位置のタテ線
						e.Graphics.DrawLine( new Pen(Color.Black), x4, y3, x4, y4 );  //種別印字開始位置のタテ線
						e.Graphics.DrawLine( new Pen(Color.Black), x5, y3, x5, y4 );  // 検針日印字開始位置のタテ線
						e.Graphics.DrawLine( new Pen(Color.Black), x6, y3, x6, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x7, y3, x7, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x8, y3, x8, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x9, y3, x9, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x10, y3, x10, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x11, y3, x11, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x12, y3, x12, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x13, y3, x13, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x14, y3, x14, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x15, y3, x15, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x16, y3, x16, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x18, y3, x18, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x19, y3, x19, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x20, y3, x20, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x21, y3, x21, y4 );  //右端の罫線
						e.Graphics.DrawLine( new Pen(Color.Black), x1, y3, x21, y3 ); // 顧客範囲の上の罫線
						e.Graphics.DrawLine( new Pen(Color.Black), x1, y4, x21, y4 ); // 顧客範囲の下の罫線
					} else {
						// Portrait skips x5 and x12, which coincide with x4 and x11, and closes
						// the box at x14.
						e.Graphics.DrawLine( new Pen(Color.Black), x1, y3, x1, y4 );  //番号印字開始位置のタテ線
						e.Graphics.DrawLine( new Pen(Color.Black), x2, y3, x2, y4 );  //氏名印字開始位置のタテ線
						e.Graphics.DrawLine( new Pen(Color.Black), x4, y3, x4, y4 );  //種別印字開始位置のタテ線
						e.Graphics.DrawLine( new Pen(Color.Black), x6, y3, x6, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x7, y3, x7, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x8, y3, x8, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x9, y3, x9, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x10, y3, x10, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x11, y3, x11, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x13, y3, x13, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x14, y3, x14, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x1, y3, x14, y3 ); // 顧客範囲の上の罫線
						e.Graphics.DrawLine( new Pen(Color.Black), x1, y4, x14, y4 ); // 顧客範囲の下の罫線
					}
				
				}

				// Each data row sits X below the previous one. y3/y4 frame that row, and its
				// bottom rule is drawn at y4.
				y2 = y2 + X;
				y3 = y2 - Y;
				y4 = y3 + X; // 明細部 横線

				// The row number is pos+1 over the whole table, so the first row of landscape page
				// 3 shows 41; it is drawn 30 left of x1, outside the grid.
				e.Graphics.DrawString( (pos+1).ToString().PadLeft(4) ,           ft_h, Brushes.Black, x1-30, y2 );
				string cstm = String.Format(cstmidFmt, dtbl.Rows[pos]["cstmid"] );
				e.Graphics.DrawString(cstm                          , ft_m, Brushes.Black, x1, y2 );
				string name; string koza="";
				// koza "0" means no bank transfer; any other value prints the ★ mark that the
				// header explains.
				if( dtbl.Rows[pos]["koza"].ToString()=="0" ) { } else { koza = "★"; }
				name = dtbl.Rows[pos]["name"].ToString();
				e.Graphics.DrawString( koza          ,           ft_m, Brushes.Black, x2, y2 );
				e.Graphics.DrawString( name          ,           ft_m, Brushes.Black, x3, y2 );
				// Paints white from the 種別 column across the reading columns before the rank text
				// is drawn over it.
				e.Graphics.FillRectangle( Brushes.White, MySub.rct( x4, y2, x10-x4, X) );
				// A rank that does not parse becomes 0; the value indexes CalcRate.rankname, so it
				// must be within that array.
				int nrank = 0; int.TryParse(dtbl.Rows[pos]["rank"].ToString(), out nrank);
				e.Graphics.DrawString( CalcRate.rankname[nrank] , ft_m, Brushes.Black, x4, y2 );
				// Starts at x17, past the 種別 column, so any rank text that runs long is painted
				// over before the readings are drawn.
				e.Graphics.FillRectangle( Brushes.White, MySub.rct( x17, y2, x10-x17, X) );
				if( hyoYoko ) {
					// Characters 5–9 of the date text, the MM/dd part of a yyyy/MM/dd string,
					// padded to six characters.
					e.Graphics.DrawString( dtbl.Rows[pos]["検針日"].ToString().Substring(5,5).PadLeft(6)     ,     ft_m, Brushes.Black, x5, y2 );
				}
				e.Graphics.DrawString( dtbl.Rows[pos]["指針"].ToString().PadLeft(8)     ,     ft_m, Brushes.Black, x6-2, y2 );
				e.Graphics.DrawString( dtbl.Rows[pos]["前指針"].ToString().PadLeft(8)   ,     ft_m, Brushes.Black, x7-2, y2 );
				e.Graphics.DrawString( dtbl.Rows[pos]["消費量"].ToString().PadLeft(7)          ,     ft_m, Brushes.Black, x8-2, y2 );
				// preSyohi is right-aligned in seven characters with one decimal; the totals row
				// uses the same format so the columns line up.
				e.Graphics.DrawString( string.Format("{0,7:F1}",dtbl.Rows[pos]["preSyohi"])        ,     ft_m, Brushes.Black, x9-2, y2 );
				e.Graphics.DrawString( dtbl.Rows[pos]["料金"].ToString().PadLeft(7)    ,     ft_m, Brushes.Black, x10-2, y2 );
				e.Graphics.DrawString( dtbl.Rows[pos]["gesui"].ToString().PadLeft(7)    ,     ft_m, Brushes.Black, x11-2, y2 );
				if( hyoYoko ) {
					// Landscape shows the previous balance and gokei (charges plus balance) in the
					// 合計 column.
					e.Graphics.DrawString( dtbl.Rows[pos]["前月残"].ToString().PadLeft(7)  ,     ft_m, Brushes.Black, x12-2, y2 );
					e.Graphics.DrawString( dtbl.Rows[pos]["gokei"].ToString().PadLeft(7)  ,     ft_m, Brushes.Black, x13-2, y2 );
				} else {
					// Portrait has no 前月残 column, so its 合計 column shows gokei2, the charges
					// alone.
					e.Graphics.DrawString( dtbl.Rows[pos]["gokei2"].ToString().PadLeft(7)  ,     ft_m, Brushes.Black, x13-2, y2 );
				}
				if( hyoYoko ) {
					// The date is drawn only if present; the amount columns that follow are drawn
					// either way.
					if( dtbl.Rows[pos]["集金日"].ToString() != "" ) e.Graphics.DrawString(dtbl.Rows[pos]["集金日"].ToString().Substring(5,5).PadLeft(7)  ,     ft_m, Brushes.Black,x14-6, y2 );
					e.Graphics.DrawString( dtbl.Rows[pos]["集金額"].ToString().PadLeft(7)  ,     ft_m, Brushes.Black, x15-2, y2 );
					if( dtbl.Rows[pos]["振替日"].ToString() != "" ) e.Graphics.DrawString(dtbl.Rows[pos]["振替日"].ToString().Substring(5,5).PadLeft(7)  ,     ft_m, Brushes.Black, x16-6, y2 );
					e.Graphics.DrawString( dtbl.Rows[pos]["振替額"].ToString().PadLeft(7)  ,     ft_m, Brushes.Black, x18-2, y2 );
					e.Graphics.DrawString( dtbl.Rows[pos]["差引残"].ToString().PadLeft(7)  ,     ft_m, Brushes.Black, x19-2, y2 );
					e.Graphics.DrawString( dtbl.Rows[pos]["meterNo"].ToString()  ,     ft_hsg, Brushes.Black, x20+2, y2 );

					e.Graphics.DrawLine( new Pen(Color.Black), x1, y3, x1, y4 );  //番号印字開始位置のタテ線
					e.Graphics.DrawLine( new Pen(Color.Black), x2, y3, x2, y4 );  //氏名印字開始位置のタテ線
					e.Graphics.DrawLine( new Pen(Color.Black), x4, y3, x4, y4 );  //種別印字開始位置のタテ線
					e.Graphics.DrawLine( new Pen(Color.Black), x5, y3, x5, y4 );  // 検針日印字開始位置のタテ線
					e.Graphics.DrawLine( new Pen(Color.Black), x6, y3, x6, y4 );
					e.Graphics.DrawLine( new Pen(Color.Black), x7, y3, x7, y4 );
					e.Graphics.DrawLine( new Pen(Color.Black), x8, y3, x8, y4 );
					e.Graphics.DrawLine( new Pen(Color.Black), x9, y3, x9, y4 );
					e.Graphics.DrawLine( new Pen(Color.Black), x10, y3, x10, y4 );
					e.Graphics.DrawLine( new Pen(Color.Black), x11, y3, x11, y4 );
					e.Graphics.DrawLine( new Pen(Color.Black), x12, y3, x12, y4 );
					e.Graphics.DrawLine( new Pen(Color.Black), x13, y3, x13, y4 );
					e.Graphics.DrawLine( new Pen(Color.Black), x14, y3, x14, y4 );
					e.Graphics.DrawLine( new Pen(Color.Black), x15, y3, x15, y4 );
					e.Graphics.DrawLine( new Pen(Color.Black), x16, y3, x16, y4 );
					e.Graphics.DrawLine( new Pen(Color.Black), x18, y3, x18, y4 );
					e.Graphics.DrawLine( new Pen(Color.Black), x19, y3, x19, y4 );
					e.Graphics.DrawLine( new Pen(Color.Black), x20, y3, x20, y4 );
					e.Graphics.DrawLine( new Pen(Color.Black), x21, y3, x21, y4 );
					// Only the bottom rule is drawn per row; the top rule comes from the previous
					// row's bottom or the header box.
					e.Graphics.DrawLine( new Pen(Color.Black), x1, y4, x21, y4 ); // 顧客範囲の下の罫線
				} else {
					e.Graphics.DrawLine( new Pen(Color.Black), x1, y3, x1, y4 );  //番号印字開始位置のタテ線
					e.Graphics.DrawLine( new Pen(Color.Black), x2, y3, x2, y4 );  //氏名印字開始位置のタテ線
					e.Graphics.DrawLine( new Pen(Color.Black), x4, y3, x4, y4 );  //種別印字開始位置のタテ線
					e.Graphics.DrawLine( new Pen(Color.Black), x6, y3, x6, y4 );
					e.Graphics.DrawLine( new Pen(Color.Black), x7, y3, x7, y4 );
					e.Graphics.DrawLine( new Pen(Color.Black), x8, y3, x8, y4 );
					e.Graphics.DrawLine( new Pen(Color.Black), x9, y3, x9, y4 );
					e.Graphics.DrawLine( new Pen(Color.Black), x10, y3, x10, y4 );
					e.Graphics.DrawLine( new Pen(Color.Black), x11, y3, x11, y4 );
					e.Graphics.DrawLine( new Pen(Color.Black), x13, y3, x13, y4 );
					e.Graphics.DrawLine( new Pen(Color.Black), x14, y3, x14, y4 );
					e.Graphics.DrawLine( new Pen(Color.Black), x1, y3, x14, y3 ); // 顧客範囲の上の罫線
					e.Graphics.DrawLine( new Pen(Color.Black), x1, y4, x14, y4 ); // 顧客範囲の下の罫線
				}
				// Both counters advance after a row is fully drawn, so the checks below see the
				// row count including this row.
				pos++;
				pageCount++;
				// After the last row in the table, one more ruled row carries the totals, and the
				// handler returns without HasMorePages.
				if( pos==dtbl.Rows.Count ) {
					y2 = y2 + X;
					y3 = y2 - Y; y4 = y3 + X; // 合計行 横線
					if( hyoYoko ) {
						e.Graphics.DrawLine( new Pen(Color.Black), x1, y3, x1, y4 );  //番号印字開始位置のタテ線
						e.Graphics.DrawLine( new Pen(Color.Black), x2, y3, x2, y4 );  //氏名印字開始位置のタテ線
						e.Graphics.DrawLine( new Pen(Color.Black), x4, y3, x4, y4 );  //種別印字開始位置のタテ線
						e.Graphics.DrawLine( new Pen(Color.Black), x5, y3, x5, y4 );  // 検針日印字開始位置のタテ線
						e.Graphics.DrawLine( new Pen(Color.Black), x6, y3, x6, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x7, y3, x7, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x8, y3, x8, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x9, y3, x9, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x10, y3, x10, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x11, y3, x11, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x12, y3, x12, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x13, y3, x13, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x14, y3, x14, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x15, y3, x15, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x16, y3, x16, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x18, y3, x18, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x19, y3, x19, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x20, y3, x20, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x21, y3, x21, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x1, y4, x21, y4 ); // 顧客範囲の下の罫線
					} else {
						e.Graphics.DrawLine( new Pen(Color.Black), x1, y3, x1, y4 );  //番号印字開始位置のタテ線
						e.Graphics.DrawLine( new Pen(Color.Black), x2, y3, x2, y4 );  //氏名印字開始位置のタテ線
						e.Graphics.DrawLine( new Pen(Color.Black), x4, y3, x4, y4 );  //種別印字開始位置のタテ線
						e.Graphics.DrawLine( new Pen(Color.Black), x6, y3, x6, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x7, y3, x7, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x8, y3, x8, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x9, y3, x9, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x10, y3, x10, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x11, y3, x11, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x13, y3, x13, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x14, y3, x14, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), x1, y3, x14, y3 ); // 顧客範囲の上の罫線
						e.Graphics.DrawLine( new Pen(Color.Black), x1, y4, x14, y4 ); // 顧客範囲の下の罫線
					}
					// The totals follow the same alignment as the data rows: F1 for volumes,
					// seven-character padding for yen.
					e.Graphics.DrawString( string.Format("{0,7:F1}",syohiSum)     ,     ft_m, Brushes.Black, x8-2, y2 ); // 消費量　計
					e.Graphics.DrawString( string.Format("{0,7:F1}",preSyohiSum)     ,     ft_m, Brushes.Black, x9-2, y2 ); // 前回使用量　計
					e.Graphics.DrawString( ryokinSum.ToString().PadLeft(7)   ,     ft_m, Brushes.Black, x10-2, y2 ); // 料金 計
					e.Graphics.DrawString( gesuiSum.ToString().PadLeft(7)   ,     ft_m, Brushes.Black, x11-2, y2 ); // 料金 下水 の合計
					if( hyoYoko ) {
						e.Graphics.DrawString( zanSum.ToString().PadLeft(7)   ,     ft_m, Brushes.Black, x12-2, y2 ); // 前月残
						e.Graphics.DrawString( gokeiSum.ToString().PadLeft(7)   ,     ft_m, Brushes.Black, x13-2, y2 ); // 合計
						e.Graphics.DrawString( colSum.ToString().PadLeft(7)   ,     ft_m, Brushes.Black, x15-2, y2 ); // 集金額
						e.Graphics.DrawString( trnsSum.ToString().PadLeft(7)   ,     ft_m, Brushes.Black, x18-2, y2 ); // 振替額
						e.Graphics.DrawString( zan2Sum.ToString().PadLeft(7)   ,     ft_m, Brushes.Black, x19-2, y2 ); // 差引残.
						// Landscape returns here, so the gokeiSum2 line below prints only in
						// portrait, in the same x13 column that showed gokei2 per row.
						return;
					}
					e.Graphics.DrawString( gokeiSum2.ToString().PadLeft(7)   ,     ft_m, Brushes.Black, x13-2, y2 ); // 料金合計
					return;
				}
				// A full page returns with HasMorePages; the next call resumes at pos and draws a
				// fresh header.
				if( pageCount==line4page ) {
					y2 = y1;
					e.HasMorePages = true;
					return;
				}
			}
		}

		// 請求・領収、共通処理
		private bool billprncommon( ) {
			// Shared setup for every button. It returns false, after showing a message, when the
			// range is missing or not numeric or when no rows match; otherwise it fills dtbl and
			// the optional lookups.
			string startstring = textBox1.Text;
			string endstring   = textBox2.Text;
			startstring = startstring.Trim();
			endstring   = endstring.Trim();
			// Whitespace-only input counts as empty after the trim.
			if( startstring == "" || endstring == "" ) { 
				MessageBox.Show( "顧客範囲を指定してください" ); 
				return false; 
			}
			int startNo, endNo;
			// Both ends must parse as int, so text such as "12a" is rejected before any query
			// runs.
			if( !int.TryParse( startstring, out startNo ) || !int.TryParse( endstring, out endNo ) ) {
				MessageBox.Show( "顧客範囲を指定してください" ); 
				return false; 
			}
			// The parsed numbers are written back, so only integer text is pasted into the SQL
			// below; for example "007" becomes "7".
			startstring = startNo.ToString();
			endstring   = endNo.ToString();
			// tantoLocal3 carries the same name with a full-width space prefix.
			tantoLocal = "担当者:" + comboBox1.Text;
			tantoLocal3 = "　" + comboBox1.Text;
			// For bills, only rows with a positive remaining balance and with nothing collected or
			// transferred are selected.
			string upd = "and d.差引残>0 and d.集金額=0 and d.振替額=0"; 
			string ordby = " order by d.cstmid;";
			// 一覧表の場合はこの条件を付けない.
			if( hyo ) {
				// Lists, the CSV and reading slips take every latest row in the range.
				upd="";
				if( radioButton2.Checked ) {
					// Meter-number order is used only for lists and reading slips. Bills always
					// use customer-number order.
					ordby = " order by c.meterNo, d.cstmid ";
				}
			}

			// 基本料金、従量料金に分割する場合
			if( checkBoxKihonJuryo.Checked ) {
				// The rank maps exist only when this box is checked, and every later lookup into
				// ranks or ranks2 sits behind the same check.
				confRanks( startstring, endstring ); // ランクを設定
			}
			// lastflag=1 picks each customer's latest data row. gokei adds the water charge, sewer
			// charge and carried-over balance; gokei2 leaves the balance out.
			string selectstr = @"select
		    c.cstmid
		    ,c.name
		    ,c.koza
			,c.rank
			,c.no_zan
			,c.meterNo
		    ,d.検針日
		    ,d.指針
		    ,d.消費量
		    ,d.料金
		    ,d.前月残
		    ,d.料金 + d.gesui + d.前月残 as gokei
		    ,d.料金 + d.gesui            as gokei2
		    ,d.集金日
		    ,d.集金額
		    ,d.振替日
		    ,d.振替額
		    ,d.差引残 
		    ,d.期間
		    ,d.前指針
		    ,d.前検針日
		    ,d.請求発行済
		    ,d.領収発行済
		    ,d.振替済日
		    ,d.振替済額
		    ,d.chng
		    ,d.交換日
		    ,d.前検針日4chng
		    ,d.旧前指針
		    ,d.旧指針
		    ,d.新指針
		    ,d.旧消費量
			,d.preSyohi
			,d.gesui
		    from data d, cstminfo c
		    where d.lastflag=1 " + upd + @" 
		    and c.cstmid=d.cstmid ";
			// BETWEEN includes both ends, so 10 to 20 covers 11 customers if all exist. A start
			// above the end matches nothing and leads to the "no data" message.
			string sqlstr = selectstr + " and ( d.cstmid between "+startstring+" and "+endstring+" )  " + ordby;
			
			// A fresh table each time, so rows from an earlier button press never mix in.
			dtbl = new DataTable();
			DbFunc.createAdapter( sqlstr );
			DbFunc.adpt.Fill( dtbl );
			// An empty result stops the caller before any dialog opens.
			if( dtbl.Rows.Count == 0 ) { 
				MessageBox.Show( "\n\n該当するデータがありませんでした\n\n" );
				return false;
			}

			// コメント関連.
			if( checkBoxComment.Checked ) {
				// Rebuilt on every call so comments match the current range.
				comment2 = new Dictionary<string, string>();
				DbFunc.cmd.CommandText = "select * from comment where cstmid between " + startstring + " and " + endstring;
				DbFunc.reader=DbFunc.cmd.ExecuteReader(); // 顧客ごとのコメントを取得しておく.
				while( DbFunc.reader.Read( ) ) {
					// Keys use cstmidFmt to match the cstm strings in the print handlers;
					// Dictionary.Add throws if the comment table has two rows for one customer.
					comment2.Add( String.Format(cstmidFmt,DbFunc.reader[0]), DbFunc.reader[1].ToString() );
				}
				DbFunc.reader.Close();
				// 共通コメントファイルを取得
				string fn = ConfOpt.workdir + @"\set\comment_all";
				// A missing common-comment file gives an empty comment1, and only per-customer
				// comments print.
				if( File.Exists(fn) ) {
					StreamReader sr = new StreamReader( fn, Encoding.Default );
					comment1 = sr.ReadToEnd();
					sr.Close();
				} else {
					comment1 = "";
				}
			}
			// true means dtbl has at least one row and, when checked, the comment data is loaded.
			return true;
		}

		// 閉じるボタンを押した時.
		private void btnClose_Click( object sender, EventArgs e ) {
			// The checkbox and order choices are saved as 0/1 through ConfOpt; these saves run
			// only from this button's handler.
			if( checkBoxWareki.Checked ) {
				ConfOpt.saveWareki( 1 );
			} else {
				ConfOpt.saveWareki( 0 );
			}
			if( checkBoxOmitDays.Checked ) {
				ConfOpt.saveOmitDays( 1 );
			} else {
				ConfOpt.saveOmitDays( 0 );
			}
			if( checkBoxKihonJuryo.Checked ) {
				ConfOpt.saveKihonJuryo( 1 );
			} else {
				ConfOpt.saveKihonJuryo( 0 );
			}
			// The saved value is 0 for customer-number order and 1 for meter-number order; Load
			// reads it back into the radio buttons.
			if( radioButton1.Checked ) {
				ConfOpt.saveOrderByPos( 0 );
			} else {
				ConfOpt.saveOrderByPos( 1 );
			}

			// Close runs only after all four settings are saved.
			Close( );
		}

		// ランク一覧を顧客番号でアクセスできるようにする.
		// 引数は顧客範囲
		private void confRanks( string startstring, string endstring ) {
			// Two maps keyed by formatted customer number: ranks holds rank (water) and ranks2
			// holds rank2 (sewer), both looked up in the base-charge tables.
			ranks = new Dictionary<string, string>();
			ranks2 = new Dictionary<string, string>();
			// Limited to the same numeric range as dtbl and excluding cstmid 0, so every bill row
			// in range has a key.
			DbFunc.cmd.CommandText = string.Format("select cstmid,rank,rank2 from cstminfo where cstmid>0 and cstmid between {0} and {1}",startstring,endstring);
			DbFunc.reader = DbFunc.cmd.ExecuteReader();
			while( DbFunc.reader.Read() ) {
				// The id is parsed to int before formatting, so it takes the same form as
				// String.Format(cstmidFmt, row["cstmid"]) in the print handlers.
				ranks.Add( String.Format(cstmidFmt,int.Parse(DbFunc.reader[0].ToString())), DbFunc.reader[1].ToString() );
				ranks2.Add( String.Format(cstmidFmt,int.Parse(DbFunc.reader[0].ToString())), DbFunc.reader[2].ToString() );
			}
			DbFunc.reader.Close();
		}

		// 4分割の検針票の印字
		private void btnDenpyo4_Click( object sender, EventArgs e ) {
			// Reading slips: hyo is true, so paid customers are included and meter order may
			// apply; printDocument4a draws up to four slips per sheet.
			billType = "denpyo";
			hyo = true;
			// The preview limit is 1000 here, while the post-dialog default below is 10000.
			pos = 0; endPos = 1000; 
			if( billprncommon()==false ) return;

			int winWidth = 1000; double zfactor = 0.75;
			// line4page is used only in the page-to-row arithmetic below, as two rows per page.
			line4page = 2;
			prtDlg = new SelectPrintPreviewDialog();
			prtDlg.Document = printDocument4a;
			prtDlg.Width = winWidth; prtDlg.Height = 700;
			prtDlg.PrintPreviewControl.Zoom = zfactor;
			prtDlg.AutoClose = true;

			printDocument4a.DefaultPageSettings.Landscape = false;
			prtDlg.ShowDialog();
			if( prtDlg.mOK ) {
				fromPage = prtDlg.FromPage; toPage = prtDlg.ToPage;
				if( fromPage>0 ) {
					// Uses the same arithmetic as the bill button: pos = 2 × (fromPage − 1),
					// endPos = 2 × toPage.
					pos = line4page * (fromPage-1);
				} else { pos = 0; }
				if( toPage>0 ) {
					endPos = line4page * toPage;
				} else { endPos = 10000; }
				printDocument4a.Print();
			}
			prtDlg.Dispose();
		}
		// 4分割の請求書、領収書の印字
		private void btnBill4_Click( object sender, EventArgs e ) {
			// Bills: hyo is false, so only unpaid rows in customer order are printed, two
			// customers per sheet, each with a receipt on the left and a bill on the right.
			billType = "bill";
			hyo = false;
			pos = 0; endPos = 1000; 
			if( billprncommon()==false ) return;

			int winWidth = 1000; double zfactor = 0.75;
			line4page = 2;
			prtDlg = new SelectPrintPreviewDialog();
			prtDlg.Document = printDocument4a;
			prtDlg.Width = winWidth; prtDlg.Height = 700;
			prtDlg.PrintPreviewControl.Zoom = zfactor;
			prtDlg.AutoClose = true;

			printDocument4a.DefaultPageSettings.Landscape = false;
			prtDlg.ShowDialog();
			if( prtDlg.mOK ) {
				fromPage = prtDlg.FromPage; toPage = prtDlg.ToPage;
				if( fromPage>0 ) {
					// Two customers per sheet: pages 3 to 3 give pos 4 and endPos 6, so table rows
					// 5 and 6 print.
					pos = line4page * (fromPage-1);
				} else { pos = 0; }
				if( toPage>0 ) {
					endPos = line4page * toPage;
				} else { endPos = 10000; }
				printDocument4a.Print();
			}
			prtDlg.Dispose();
		}
		// 三分割の検針票の印字
		private void btnDenpyo3_Click( object sender, EventArgs e ) {
			// Three-way reading slip, one customer per page; its button is hidden in the designer
			// layout.
			billType = "denpyo";
			hyo = true;
			pos = 0; endPos = 10000; 
			if( billprncommon()==false ) return;

			int winWidth = 1000; double zfactor = 1.0;
			// One customer per page, so pages 2 to 4 map directly to rows 2–4 (pos 1, endPos 4).
			line4page = 1;
			prtDlg = new SelectPrintPreviewDialog();
			prtDlg.Document = printDocument3;
			prtDlg.Width = winWidth; prtDlg.Height = 700;
			prtDlg.PrintPreviewControl.Zoom = zfactor;
			prtDlg.AutoClose = true;

			printDocument3.DefaultPageSettings.Landscape = false;
			prtDlg.ShowDialog();
			if( prtDlg.mOK ) {
				fromPage = prtDlg.FromPage; toPage = prtDlg.ToPage;
				if( fromPage>0 ) {
					pos = line4page * (fromPage-1);
				} else { pos = 0; }
				if( toPage>0 ) {
					endPos = line4page * toPage;
				} else { endPos = 10000; }
				printDocument3.Print();
			}
			prtDlg.Dispose();
		}
		private void btnBill3_Click( object sender, EventArgs e ) {
			// Three-way bill, one customer per page: bill, receipt and sales slip stacked top to
			// bottom.
			billType = "bill";
			hyo = false;
			pos = 0; endPos = 10000; 
			if( billprncommon()==false ) return;

			int winWidth = 1000; double zfactor = 1.0;
			line4page = 1;
			prtDlg = new SelectPrintPreviewDialog();
			prtDlg.Document = printDocument3;
			prtDlg.Width = winWidth; prtDlg.Height = 700;
			prtDlg.PrintPreviewControl.Zoom = zfactor;
			prtDlg.AutoClose = true;

			printDocument3.DefaultPageSettings.Landscape = false;
			prtDlg.ShowDialog();
			if( prtDlg.mOK ) {
				fromPage = prtDlg.FromPage; toPage = prtDlg.ToPage;
				if( fromPage>0 ) {
					pos = line4page * (fromPage-1);
				} else { pos = 0; }
				if( toPage>0 ) {
					endPos = line4page * toPage;
				} else { endPos = 10000; }
				printDocument3.Print();
			}
			prtDlg.Dispose();
		}

		// 3分割の検針票、請求書、領収書
		private void printDocument3_PrintPage( object sender, PrintPageEventArgs e ) {
			// Draws one customer per page as up to three stacked forms. It shares pos/endPos with
			// the other handlers and reads ranks, kihonRyokin and the comment data prepared
			// earlier.
			Font ft_h  = new Font("ＭＳ 明朝", 9);
			Font ft_m  = new Font("ＭＳ 明朝", 10);
			Font ft_hsg = new Font("ＭＳ ゴシック", 10);
			Font ft_kaisya = new Font("ＭＳ ゴシック", 11);

			float X = 18.0f; // 下線のピッチ
			float Y = 14.0f; // 下線の高さ.
			float adjst = 3.0f; // 下げ調整.
			// 単価項目名の最大幅
			int len; int maxLen = 0; float mojimax = 0;
			// Picks the entry with the most characters among 1–10 (the first one on a tie) and
			// measures it in ft_h; that width sizes the right-hand box.
			for( int c=1; c < 11; c++ ) {
				len = tnknItem[c].Length;
				if( len > maxLen ) {
					maxLen = len;
					mojimax = e.Graphics.MeasureString( tnknItem[c], ft_h ).Width;
				}
			}

			// 印刷位置
			float HDR; // 見出しの幅
			float L0, L1, L2, L3, L4, L5, L6, L7;
			// L0 is the left edge, and HDR is a third-width band; the business name block is
			// centred in the third band starting at L0 + 2×HDR.
			L0 = 80.0f;
			HDR = 208.0f;
			L1 = L0; // 番号、住所
			L2 = L1+50.0f;
			L3 = 213.0f;
			L4 = 192.0f;
			L5 = 263.0f;
			L6 = 340.0f;
			L7 = 416.0f;

			// Index 0 is the bill, 1 the receipt, 2 the sales slip; the loop below uses the index
			// as the form type.
			string[] kishu = new string[3] { "水道検針票・請求書","　　領　収　証　　", "　　売　上　票　　" };
			// All three titles are nine full-width characters, so the receipt title's measured
			// width centres each of them on a 720-wide line.
			float LTITLE = (720.0f - e.Graphics.MeasureString( "　　領　収　証　　", ft_kaisya ).Width )/2; // タイトル位置
			// 屋号は右側に中央寄せ
			float L8t   = L0 + HDR*2 + ( HDR-e.Graphics.MeasureString( ConfOpt.yago[1] , ft_h ).Width )/2;
			// Each name line is centred in the band 496–704 (L0 + 2×HDR plus HDR), measured with
			// the font it is drawn in.
			float L8o   = L0 + HDR*2 + ( HDR-e.Graphics.MeasureString( ConfOpt.yago[2] , ft_kaisya ).Width )/2;
			float yago3 = L0 + HDR*2 + ( HDR-e.Graphics.MeasureString( ConfOpt.yago[3] , ft_h ).Width )/2;
			float yago4 = L0 + HDR*2 + ( HDR-e.Graphics.MeasureString( ConfOpt.yago[4] , ft_h ).Width )/2;
			float yago5 = L0 + HDR*2 + ( HDR-e.Graphics.MeasureString( ConfOpt.yago[5] , ft_h ).Width )/2;
			// Lif starts the meter-number and comment box just right of the L7 table edge.
			float Lif = L7 + 5.0f; // メータ番号、コメント欄
			float Lval = mojimax + Lif + 10.0f;
			// With mojimax 60: Lif = 421, Lval = 491, and the right border is 541 plus the width
			// of one character.
			float Lright = e.Graphics.MeasureString( "良", ft_h ).Width + Lval + 50.0f; // 右端の罫線
			int pageCount = 0;
			float ypos = 0.0f;
			float y3 = ypos - adjst;
			float y4 = y3 + X;
			// One customer per call: the page-break test at the end always fires after the first
			// customer unless it was the last row.
			while( pos<dtbl.Rows.Count ) {
				if( pos >= endPos ) break;
				string cstm = String.Format(cstmidFmt, dtbl.Rows[pos]["cstmid"] );

				// Spacing and columns are restored each time because the split-charge branch below
				// changes L5, L6, line and mojikanAll.
				X = 20.0f;  // 下線のピッチ
				Y = 14.0f;  // 下線の高さ
				adjst =  4.0f; // 下げ調整
				L1 = L0; // 番号、住所
				L2 = L1 + 50.0f;
				L3 = 213.0f;
				L4 = 192.0f;
				L5 = 263.0f;
				L6 = 340.0f;
				L7 = 416.0f;

				string name;
				int line=7; // 印字桁数
				float mojikanAll = 10.0f; // 帳票間の間隔
				bool kihon = false;
				// Rank "100" keeps the combined layout; other ranks get separate base and metered
				// rows. The ranks lookup needs confRanks to have run, which the same checkbox
				// ensures.
				if( checkBoxKihonJuryo.Checked && ranks[cstm] != "100" ) { // ランク100以外は基本、従量に分ける
					kihon = true;
					X = 20.0f;  // 下線のピッチ
					Y = 14.0f;  // 下線の高さ
					adjst =  4.0f; // 下げ調整
					L1 = L0; // 番号、住所
					L2 = L1 + 50.0f;
					L3 = 213.0f;
					L4 = 192.0f;
					L5 = 270.0f;
					L6 = 270.0f;
					L7 = 416.0f;
					line=15; // 印字桁数
					mojikanAll = 8.0f; // 帳票間の間隔
				}
				int n = 0;
				name = dtbl.Rows[pos]["name"].ToString();
				// Names longer than 20 characters are cut so the 様 suffix stays inside the form.
				if( name.Length > 20 ) name = name.Substring( 0, 20 );

				bool chng = false;
				string ymdl = dtbl.Rows[pos]["前検針日"].ToString();
				string ymdt = ""; string oldS=""; string newS=""; string shishin;
				// A non-empty 交換日 means the meter was changed: the previous-reading date becomes
				// the MM/dd of 前検針日4chng, and a change note is printed later. Without a change,
				// ymdl is the 前検針日 text as stored.
				if( dtbl.Rows[pos]["交換日"].ToString() != "" ) {
					chng = true;
					ymdl = dtbl.Rows[pos]["前検針日4chng"].ToString().Substring( 5, 5 );
					ymdt = dtbl.Rows[pos]["交換日"].ToString().Substring( 5, 5 );
					oldS = dtbl.Rows[pos]["旧指針"].ToString();
					newS = dtbl.Rows[pos]["新指針"].ToString();
				}
			
				// Three forms per customer: 0 is the bill, 1 the receipt, 2 the sales slip.
				for( int type=0; type<3; type++ ) {
					// Bank-transfer customers get no receipt; ypos is not moved here, so the sales
					// slip takes the receipt's band.
					if( type==1 && dtbl.Rows[pos]["koza"].ToString()!="0" ) continue; // 口座振替は領収証なし
					ypos += mojikanAll;
					e.Graphics.DrawString( kishu[type], ft_kaisya, Brushes.Black, LTITLE, ypos ); 
					if( type==0 ) {
						if( checkBoxWareki.Checked ) {
							// The bill shows today's date, in the Japanese era calendar when
							// wareki is checked; the other forms get a blank date template.
							e.Graphics.DrawString( today.ToString("ggyy年MM月dd日",jpCulture), ft_m, Brushes.Black, 580f, ypos ); 
						} else {
							e.Graphics.DrawString( today.ToLongDateString(), ft_m, Brushes.Black, 580f, ypos ); 
						}
					} else {
						e.Graphics.DrawString( "　 　 年　 月　 日", ft_m, Brushes.Black, 550f, ypos ); 
					}
					float ypos1 = ypos;
					// The name lines are stacked Y apart, starting Y+10 below the title; ypos is
					// then reset from ypos1, so this block does not push the table down.
					ypos = ypos1 + Y + 10.0f;
					e.Graphics.DrawString( ConfOpt.yago[1] , ft_h, Brushes.Black, L8t, ypos );
					ypos += Y;
					e.Graphics.DrawString( ConfOpt.yago[2] , ft_kaisya, Brushes.Black, L8o, ypos-2.0f );
					ypos += Y;
					e.Graphics.DrawString( ConfOpt.yago[3] , ft_h, Brushes.Black, yago3, ypos );
					ypos += Y;
					e.Graphics.DrawString( ConfOpt.yago[4] , ft_h, Brushes.Black, yago4, ypos );
					ypos += Y;
					e.Graphics.DrawString( ConfOpt.yago[5] , ft_h, Brushes.Black, yago5, ypos );
					// The customer number starts 2×X below the title line, left of the name block.
					ypos = ypos1 + X*2;
					y3 = ypos+X;
					y4 = y3+X; 
					e.Graphics.DrawString( cstm,     ft_h, Brushes.Black, L1, ypos );
					ypos += X;
					y3 += X; 
					y4 = y3+X; 
					e.Graphics.DrawString( name + " 様", ft_hsg, Brushes.Black, L1, ypos );
					ypos += Y;
					string koza = dtbl.Rows[pos]["koza"].ToString();
					if( koza!="0" ) {
						// koza is parsed as an index into ConfOpt.banks. The transfer date's
						// characters 5–9 (MM/dd) become "MM月dd" plus "日".
						int mn = int.Parse(koza); // 振替予定日は、銀行テーブルから読み取る
						string trnsDate = "振替予定日は " + ConfOpt.banks[mn].trnsDate.Substring(5,5).Replace("/","月")  + "日です";
						e.Graphics.DrawString( trnsDate, ft_h, Brushes.Black, L2, ypos +10.0f );
					}
					// The sales slip records that this customer's bill leaves out the carry-over
					// row, which the type 0 branch below does.
					if( type==2 && dtbl.Rows[pos]["no_zan"].ToString()=="1" ) {
						e.Graphics.DrawString( "請求書の前回繰越金の行なし", ft_h, Brushes.Black, L2+60, ypos +10.0f );
					}
					// Here an already-issued bill or receipt is only annotated, not skipped as in
					// the four-way print.
					if( type == 0 && checkBoxOmitBill.Checked && dtbl.Rows[pos]["請求発行済"].ToString()=="1" )
					{
						e.Graphics.DrawString( "ハンディで発行済", ft_h, Brushes.Black, L2 + 60, ypos + 10.0f );
					}
					if( type == 1 && checkBoxOmitBill.Checked && dtbl.Rows[pos]["領収発行済"].ToString()=="1" )
					{
						e.Graphics.DrawString( "ハンディで発行済", ft_h, Brushes.Black, L2+60, ypos +10.0f );
					}
					ypos += Y;
					y3 = ypos-adjst;
					y4 = y3+X; 
					// yposTbl remembers the table top, so the meter number can later be placed at
					// the top of the right-hand box.
					float yposTbl = ypos;
					// Ten ruled rows, or twelve in the split layout. The text below must fit
					// within these rows, or it runs past the frame.
					int lastln = 10; // 請求書は10行
					if( kihon ) lastln = 12;
					// Ten rows without split charges, twelve with them: four reading rows, two or
					// four charge rows, carry-over, total, payment and balance.
					for( int ln=0; ln<lastln; ln++ ) {
						y3 = y3 + X;
						y4 = y4 + X;
						e.Graphics.DrawLine( new Pen(Color.Black), L2, y3, L2, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), L5, y3, L5, y4 );
						if( !kihon ) e.Graphics.DrawLine( new Pen(Color.Black), L6, y3, L6, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), L7, y3, L7, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), Lif, y3, Lif, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), Lright, y3, Lright, y4 );
						// Only the first row's top rule spans to Lright. Later rules stop at L7,
						// leaving the Lif–Lright box open for the meter number and comment.
						if( ln==0) {
							e.Graphics.DrawLine( new Pen(Color.Black), L2, y3, Lright, y3 );
						} else {
							e.Graphics.DrawLine( new Pen(Color.Black), L2, y3, L7, y3 );
						}
					}
					// The bottom rule spans the full width and closes both the table and the
					// right-hand box.
					e.Graphics.DrawLine( new Pen(Color.Black), L2, y4, Lright, y4 );
					// Text is drawn at ypos + X while the first row's top rule is at ypos + X −
					// adjst, so text sits adjst below each rule.
					ypos += X;
					e.Graphics.DrawString( "今 回 指 針(",    ft_m, Brushes.Black, L2, ypos );
					e.Graphics.DrawString( dtbl.Rows[pos]["検針日"].ToString().Substring(5,5)+")",    ft_m, Brushes.Black, L3, ypos );
					// line is 7, or 15 in the split layout, so figures are right-aligned by
					// padding before the unit.
					e.Graphics.DrawString( dtbl.Rows[pos]["指針"].ToString().PadLeft(line)+" m3", ft_hsg, Brushes.Black, L5, ypos );
					ypos += X;
					e.Graphics.DrawString( "前 回 指 針(",    ft_m, Brushes.Black, L2, ypos );
					// ymdl is the changed-meter MM/dd when a change was recorded; otherwise it is
					// the stored 前検針日 text.
					e.Graphics.DrawString( ymdl+")",    ft_m, Brushes.Black, L3, ypos );
					e.Graphics.DrawString( dtbl.Rows[pos]["前指針"].ToString().PadLeft(line)+" m3", ft_hsg, Brushes.Black, L5, ypos );
					ypos += X;
					e.Graphics.DrawString( "使 用 量",    ft_m, Brushes.Black, L2, ypos );
					if( !checkBoxOmitDays.Checked ) {
						e.Graphics.DrawString( "(" + dtbl.Rows[pos]["期間"].ToString() +"日間)",    ft_m, Brushes.Black, L4, ypos );
					}
					e.Graphics.DrawString( dtbl.Rows[pos]["消費量"].ToString().PadLeft(line)+" m3",    ft_hsg, Brushes.Black, L5, ypos );
					ypos += X;
					e.Graphics.DrawString( "前　回　使 用 量",  ft_m, Brushes.Black, L2, ypos );
					e.Graphics.DrawString( string.Format("{0,7:F1}",dtbl.Rows[pos]["preSyohi"]).PadLeft(line)+" m3", ft_m, Brushes.Black, L5, ypos );

					if( kihon ) {
						// 基本料金はランクごと、従量料金は料金から基本料金を引いた額
						ypos += X;
						e.Graphics.DrawString( "基 本 料 金",       ft_m, Brushes.Black, L2, ypos );
						// The base charge comes from the rank table and is already tax-included
						// and truncated in Load.
						e.Graphics.DrawString( kihonRyokin[ranks[cstm]].ToString().PadLeft(line)+" 円",      ft_hsg, Brushes.Black, L6, ypos );
						ypos += X;
						e.Graphics.DrawString( "従 量 料 金",       ft_m, Brushes.Black, L2, ypos );
						// The metered charge is whatever remains after the base: with 料金 3000 and
						// a base of 1357, 1643 is printed. 料金 must parse as an int.
						n = int.Parse(dtbl.Rows[pos]["料金"].ToString()) - kihonRyokin[ranks[cstm]];
						e.Graphics.DrawString( n.ToString().PadLeft(line)+" 円",      ft_hsg, Brushes.Black, L6, ypos );
						if( dtbl.Rows[pos]["gesui"].ToString()=="0" ) {
							if( ConfOpt.print_other==1 ) {
								ypos += X;
								e.Graphics.DrawString( "基本料金（下水）",       ft_m, Brushes.Black, L2, ypos );
								e.Graphics.DrawString( "0".PadLeft(line)+" 円",      ft_hsg, Brushes.Black, L6, ypos );
								ypos += X;
								e.Graphics.DrawString( "従量料金（下水）",       ft_m, Brushes.Black, L2, ypos );
								n = 0;
								e.Graphics.DrawString( n.ToString().PadLeft(line)+" 円",      ft_hsg, Brushes.Black, L6, ypos );
							}
						} else {
							ypos += X;
							e.Graphics.DrawString( "基本料金（下水）",       ft_m, Brushes.Black, L2, ypos );
							e.Graphics.DrawString( kihonRyokin2[ranks2[cstm]].ToString().PadLeft(line)+" 円",      ft_hsg, Brushes.Black, L6, ypos );
							ypos += X;
							e.Graphics.DrawString( "従量料金（下水）",       ft_m, Brushes.Black, L2, ypos );
							n = int.Parse(dtbl.Rows[pos]["gesui"].ToString()) - kihonRyokin2[ranks2[cstm]];
							e.Graphics.DrawString( n.ToString().PadLeft(line)+" 円",      ft_hsg, Brushes.Black, L6, ypos );
						}
					} else {
						ypos += X;
						e.Graphics.DrawString( "水 道 料 金",       ft_m, Brushes.Black, L2, ypos );
						e.Graphics.DrawString( dtbl.Rows[pos]["料金"].ToString().PadLeft(line)+" 円",      ft_hsg, Brushes.Black, L6, ypos );
						// With no sewer charge, the sewer row is printed as 0 only when
						// print_other is 1; otherwise the row is left out.
						if( dtbl.Rows[pos]["gesui"].ToString()=="0" ) {
							if( ConfOpt.print_other==1 ) {
								ypos += X;
								e.Graphics.DrawString( "下 水 道 料 金",       ft_m, Brushes.Black, L2, ypos );
								e.Graphics.DrawString( dtbl.Rows[pos]["gesui"].ToString().PadLeft(line)+" 円",      ft_hsg, Brushes.Black, L6, ypos );
							}
						} else {
							ypos += X;
							e.Graphics.DrawString( "下 水 道 料 金",       ft_m, Brushes.Black, L2, ypos );
							e.Graphics.DrawString( dtbl.Rows[pos]["gesui"].ToString().PadLeft(line)+" 円",      ft_hsg, Brushes.Black, L6, ypos );
						}
					}
					// For the bill, no_zan "1" drops the carry-over row and totals with gokei2.
					// The receipt and sales slip always show it and use gokei.
					if( type==0 && dtbl.Rows[pos]["no_zan"].ToString()=="1" ) {
						// 請求書の前回繰越金の行なし
					} else {
						ypos += X;
						e.Graphics.DrawString( "前　回　繰　越　金",   ft_m, Brushes.Black, L2, ypos );
						e.Graphics.DrawString( dtbl.Rows[pos]["前月残"].ToString().PadLeft(line)+" 円",    ft_hsg, Brushes.Black, L6, ypos );
					}
					ypos += X;
					e.Graphics.DrawString( "請　求　額　合　計",   ft_m, Brushes.Black, L2, ypos );
					if( type==0 && dtbl.Rows[pos]["no_zan"].ToString()=="1" ) {
						e.Graphics.DrawString( dtbl.Rows[pos]["gokei2"].ToString().PadLeft(line)+" 円",    ft_hsg, Brushes.Black, L6, ypos );
					} else {
						e.Graphics.DrawString( dtbl.Rows[pos]["gokei"].ToString().PadLeft(line)+" 円",    ft_hsg, Brushes.Black, L6, ypos );
					}
					// The payment and balance rows advance ypos even on the bill, which leaves
					// them blank, so every form keeps the same height.
					ypos += X;

					if( type !=0 ) {
						// 今回入金額と差引残高を印字
						e.Graphics.DrawString( "今　回　ご　入　金",   ft_m, Brushes.Black, L2, ypos );
						e.Graphics.DrawString( " 円".PadLeft(line+2),    ft_hsg, Brushes.Black, L6, ypos );
					}
					// The balance row follows the same rule: its slot is kept on the bill but left
					// empty.
					ypos += X;
					if( type !=0 ) {
						e.Graphics.DrawString( "差　引　残　高",   ft_m, Brushes.Black, L2, ypos );
						e.Graphics.DrawString( " 円".PadLeft(line+2),    ft_hsg, Brushes.Black, L6, ypos );
					}
					ypos += X;
					// The change note is written under the table at L2, showing the old and new
					// readings on a single line.
					if( chng ) {
						shishin = ymdt + " メータ交換. 旧" + oldS + "m3 = 新" + newS + "m3";
						e.Graphics.DrawString( shishin,    ft_h, Brushes.Black, L2, ypos );
					}
					// The meter number goes into the right-hand box, starting one X below the
					// table top, whatever rows were printed on the left.
					if( dtbl.Rows[pos]["meterNo"].ToString()!="" ) {
						ypos = yposTbl + X;
						y3 = ypos + X-adjst;
						y4 = y3+X; 
						e.Graphics.DrawString( "メータ番号 ",    ft_h, Brushes.Black, Lif+5, ypos );
						ypos += X;
						e.Graphics.DrawString( dtbl.Rows[pos]["meterNo"].ToString(),    ft_h, Brushes.Black, Lif+5, ypos );
					}
					// コメントを印字
					if( checkBoxComment.Checked ) {
						string comment = "";
						// On a miss, TryGetValue sets comment to null; concatenating null gives
						// "", so the common comment still prints. Colons are removed from the
						// customer comment.
						if( comment2.TryGetValue( cstm, out comment ) ) { // 該当顧客番号になければ共通コメントのみ
							comment = comment.Replace(":","");
						}
						// The common comment comes first, then a newline, then the per-customer
						// text.
						comment = comment1 + "\n" + comment;
						ypos += X;
						// The text box is 8 rows tall less 10 (150 with X at 20).
						float height = X*8.0f-10.0f;
						// Mono の印刷は枠の切り取りがずれてコメントが消えるので、枠で切らない
						e.Graphics.DrawString( comment, ft_h, Brushes.Black, MySub.rct( Lif+5, ypos, Lright-Lif-10, height ), new StringFormat( StringFormatFlags.NoClip ) );
					}
					// Each form starts at a multiple of 380: after the bill ypos is 380, after the
					// sales slip 1140. With the receipt skipped, the sales slip sits in the middle
					// band and the bottom band is empty.
					ypos = 380 * (type+1); // 次の帳票の位置
				}
				pos++;
				pageCount++;
				// The last row ends the job with HasMorePages left false.
				if( pos==dtbl.Rows.Count ) break;
				// pageCount is at least 1 after any customer, so every further customer starts a
				// new page at ypos 0.
				if( pageCount >= 1 ) {
					ypos = 0.0f;
					e.HasMorePages = true;
					return;
				}
			}
		}

		// 担当者でEnter
		private void comboBox1_SelectedIndexChanged( object sender, EventArgs e ) {
			// Choosing a staff name moves focus to the range start, which continues the keyboard
			// flow into textBox2.
			textBox1.Focus();
		}

		// 画面立ち上がり時
		private void FormBill_Load( object sender, EventArgs e ) {
			// Runs before any button can be pressed, so cstmidFmt and the base-charge tables exist
			// before any query or print.
			checkBoxKihonJuryo.Checked = false;
			// Must be set before billprncommon, confRanks or any PrintPage handler formats a
			// customer number.
			cstmidFmt = ConfOpt.cstmidFmt;
			// Already-issued bills are always omitted or annotated by default; the checkbox itself
			// is hidden in the layout.
			checkBoxOmitBill.Checked = true;
			if( ConfOpt.getWareki()==0 ) {
				checkBoxWareki.Checked = false;
			} else {
				checkBoxWareki.Checked = true;
			}
			if( ConfOpt.getOmitDays()==0 ) {
				checkBoxOmitDays.Checked = false;
			} else {
				checkBoxOmitDays.Checked = true;
			}
			if( ConfOpt.getKihonJuryo()==0 ) {
				checkBoxKihonJuryo.Checked = false;
			} else {
				checkBoxKihonJuryo.Checked = true;
			}
			// This runs after the saved value is read, so the split-charge option always starts
			// unchecked.
			checkBoxKihonJuryo.Checked = false;
			if( ConfOpt.getOrderByPos()==0 ) {
				radioButton1.Checked = true;
			} else {
				radioButton2.Checked = true;
			}

			// ランクごとの基本料金テーブルを作成しておく. ただし課税されているので、税込みの値となる.
			kihonRyokin = new Dictionary<string, int>();
			kihonRyokin2 = new Dictionary<string, int>();
			// Rows come in rank order, and the rank text is the key; a duplicate rank would make
			// Add throw.
			DbFunc.cmd.CommandText = "select rank,基本料金 from Mryokinsyubetu order by rank";
			DbFunc.reader=DbFunc.cmd.ExecuteReader();
			while( DbFunc.reader.Read() ) {
				// The base is multiplied by ConfOpt.tax and truncated, e.g. 1234 × 1.1 = 1357.4
				// becomes 1357. A blank value fails double.Parse.
				kihonRyokin.Add( DbFunc.reader[0].ToString(), (int)(double.Parse(DbFunc.reader[1].ToString()) * ConfOpt.tax) ); //文字列として取得してないと空白はエラー
			}
			DbFunc.reader.Close();
			DbFunc.cmd.CommandText = "select rank,基本料金 from Mryokinsyubetu2 order by rank";
			DbFunc.reader=DbFunc.cmd.ExecuteReader();
			while( DbFunc.reader.Read() ) {
				kihonRyokin2.Add( DbFunc.reader[0].ToString(), (int)(double.Parse(DbFunc.reader[1].ToString()) * ConfOpt.tax) ); //文字列として取得してないと空白はエラー
			}
			DbFunc.reader.Close();
		}

		// 印刷開始時.
		private void printDocument3_BeginPrint(object sender, PrintEventArgs e){
			// Shared by all three documents. Margins are adjusted only while the preview renders.
			if(e.PrintAction == PrintAction.PrintToPreview)
			{
				PrintDocument myPrintDocument = (PrintDocument)sender;
				myPrintDocument.OriginAtMargins = true; // ここがtrueでないと余白が何やっても動かない.
				// The configured margins are cloned so that adding the hard margins below does not
				// change the shared MainForm.mrgns object.
				myPrintDocument.DefaultPageSettings.Margins = (Margins )MainForm.mrgns.Clone(); // 画面設定ok
				// In preview only, the printer's hard-margin offsets are added to the configured
				// left and top margins.
				myPrintDocument.DefaultPageSettings.Margins.Left += MainForm.hardMrgns.Left;
				myPrintDocument.DefaultPageSettings.Margins.Top += MainForm.hardMrgns.Top;
			}
		}

		// 印刷終了時
		private void printDocument3_EndPrint(object sender, PrintEventArgs e){
			// After the preview, a fresh copy of the configured margins replaces the adjusted one,
			// so the later printer job starts from the configured margins alone.
			if(e.PrintAction == PrintAction.PrintToPreview)
			{
				PrintDocument myPrintDocument = (PrintDocument)sender;
				myPrintDocument.DefaultPageSettings.Margins = (Margins )MainForm.mrgns.Clone(); // 設定画面の
			}
		}

		// A4４分割　印刷
		private void printDocument4a_PrintPage( object sender, PrintPageEventArgs e ) {
			// Four-way sheet. Bills place one customer per half-height row, with the receipt in
			// the left half and the bill in the right; reading slips fill four quadrants in order.
			Font ft_h  = new Font("ＭＳ 明朝", 9);
			Font ft_m  = new Font("ＭＳ 明朝", 10);
			Font ft_hsg = new Font("ＭＳ ゴシック", 11);
			Font ft_kaisya = new Font("ＭＳ ゴシック", 13);
			// X spaces the receipt rows, Y the bill and slip rows, and YS the name, staff and
			// comment lines.
			float X = 28.0f;  // 領収証の行間隔
			float Y = 30.0f;  // 請求書、検針票の行間隔
			float YS = 18.0f; // 屋号等の行間隔
			float adjst;      // 罫線の上げ調整
			int pageCount = 0;

			// 印刷位置
			float ytop = 0.0f;
			// Titles and name lines are centred in a 413-wide half, then all are moved left 40
			// further below.
			float LRCPT = (413.0f - e.Graphics.MeasureString( "領　収　証", ft_kaisya ).Width) / 2; // 領収証タイトル
			string title = "水道検針票・請求書";
			float LTITLE;
			// The bill and reading-slip titles differ, and each is centred on its own measured
			// width.
			if( billType == "bill" ) {
				LTITLE = (413.0f - e.Graphics.MeasureString( title, ft_kaisya ).Width)/2;
			} else {
				title = "水道検針票";
				LTITLE = (413.0f - e.Graphics.MeasureString( title, ft_kaisya ).Width)/2;
			}
			// Centred using a sample sentence of typical length; the real transfer-date text is
			// drawn from this x.
			float LKOZA = (413.0f - e.Graphics.MeasureString( "振替予定日は 12月10日 です", ft_m ).Width)/2;

			// 屋号の位置
			float L8t   = ( 413.0f - e.Graphics.MeasureString( ConfOpt.yago[1] , ft_m ).Width )/2;
			float L8o   = ( 413.0f - e.Graphics.MeasureString( ConfOpt.yago[2] , ft_kaisya ).Width )/2; 
			float yago3 = ( 413.0f - e.Graphics.MeasureString( ConfOpt.yago[3] , ft_m ).Width )/2; 
			float yago4 = ( 413.0f - e.Graphics.MeasureString( ConfOpt.yago[4] , ft_m ).Width )/2; 
			float yago5 = ( 413.0f - e.Graphics.MeasureString( ConfOpt.yago[5] , ft_m ).Width )/2; 
			float LTANTO = 0.0f;
			float LDATE = 212.0f;
			// tantoLocal always carries the "担当者:" prefix, so this position is always computed;
			// whether the line prints is decided later.
			if( tantoLocal != "" ) {
				LTANTO = (413.0f - e.Graphics.MeasureString( tantoLocal, ft_h ).Width )/2; // 担当者の位置
			}
			// The same 40-point left shift applies to every centred item, so their relative layout
			// is kept.
			LTITLE -= 40.0f;
			LKOZA  -= 40.0f;
			L8t    -= 40.0f;
			L8o    -= 40.0f;
			yago3  -= 40.0f;
			yago4  -= 40.0f;
			yago5  -= 40.0f;
			LTANTO -= 40.0f;
			LRCPT  -= 40.0f;

			float ypos, y3, y4;
			int line;
			// pageCount counts slots used on this sheet; bills stop at 2 and reading slips at 4.
			while( pos<dtbl.Rows.Count ) {
				if( pos >= endPos ) break;
				// Stays 0 when no receipt is drawn, which puts the bill's change note at HDR + 50.
				float xchng = 0.0f; // 領収証のメータ交換の位置
				string cstm = String.Format(cstmidFmt, dtbl.Rows[pos]["cstmid"] );
				// Column offsets within one half; HDR adds 413 for the right half.
				float L1 = 32.0f; // 番号、氏名
				float L2 = L1+20.0f;
				float L3 = L2+62.0f;
				float L4 = L2+62.0f;
				float L5 = L2+135.0f;
				float L6 = L5;
				float L7 = L2+245.0f;

				float HDR, yofs; // 右半分、下半分の調整
				// Bills always use the right half and move down by 584 for the second customer on
				// the sheet.
				if( billType == "bill" ) {
					HDR = 413.0f;
					yofs = 0.0f;
					if( pageCount%2==1 ) yofs = 584.0f;
				} else {
					// Reading slips alternate halves: even slots left, odd slots right.
					if( pageCount%2==0 ) {
						HDR = 0.0f;
					} else {
						HDR = 413.0f;
					}
					// Slots 0 and 1 are the top row and slots 2 and 3 the bottom, so the order is
					// top-left, top-right, bottom-left, bottom-right.
					if( pageCount%4 < 2 ) {
						yofs = 0.0f;
					} else {
						yofs = 584.0f;
					}
				}
				float XTITLE = LTITLE+HDR;
				float X1 = L1+HDR;
				float X2 = L2+HDR;
				float X5 = L5+HDR;
				float X6 = L6+HDR;
				float X7 = L7+HDR;
				float X3 = L3+HDR;
				float X4 = L4+HDR;
				float XDATE  = LDATE+HDR;
				float XKOZA  = LKOZA+HDR;
				float XTANTO = LTANTO+HDR;
				float X8t    = L8t+HDR;
				float X8o    = L8o+HDR;
				float Xyago3 = yago3+HDR;
				float Xyago4 = yago4+HDR;
				float Xyago5 = yago5+HDR;
				// ytop is 0, so each slot starts at its yofs.
				ypos = ytop + yofs;
				adjst = 9.0f;
				line = 9;
				bool kihon = false;
				// Unlike the three-way print, rank "100" is not excluded here; the checkbox alone
				// decides.
				if( checkBoxKihonJuryo.Checked ) {
					kihon = true;
				}
				string name = dtbl.Rows[pos]["name"].ToString();
				if( name.Length > 20 ) name = name.Substring( 0, 20 );
				int n = 0;
				bool chng = false;
				string ymdl = dtbl.Rows[pos]["前検針日"].ToString();
				string ymdt = ""; string oldS=""; string newS="";
				if( dtbl.Rows[pos]["交換日"].ToString() != "" ) {
					chng = true;
					ymdl = dtbl.Rows[pos]["前検針日4chng"].ToString().Substring( 5, 5 );
					ymdt = dtbl.Rows[pos]["交換日"].ToString().Substring( 5, 5 );
					oldS = dtbl.Rows[pos]["旧指針"].ToString();
					newS = dtbl.Rows[pos]["新指針"].ToString();
				}
				// y3 and y4 frame a table row; they are advanced along with ypos so the rules
				// follow the text.
				y3 = ypos - adjst;
				y4 = y3 + Y;
				string trnsDate = "";
				// koza is an index into ConfOpt.banks; the MM/dd of the bank's transfer date
				// becomes "MM月dd日".
				if( dtbl.Rows[pos]["koza"].ToString() != "0" ) { // 振替予定日は、銀行テーブルから読み取る
					trnsDate = "振替予定日は " + ConfOpt.banks[int.Parse(dtbl.Rows[pos]["koza"].ToString())].trnsDate.Substring(5,5).Replace("/","月") + "日です";
				}
				if( billType == "bill" ) {
					// 左半分は領収証（口座振替の場合はなし）
					if( dtbl.Rows[pos]["koza"].ToString() == "0" ) {
						// The receipt is drawn only for customers without a bank transfer, using
						// the unshifted left-half positions plus yofs.
						e.Graphics.DrawString( "領　収　証", ft_kaisya, Brushes.Black, LRCPT, ypos );
						ypos += X; y3 += X; y4 += X;
						e.Graphics.DrawString( cstm, ft_h, Brushes.Black, L1, ypos );
						e.Graphics.DrawString( "　 　 年　 月　 日", ft_m, Brushes.Black, 200f, ypos );
						ypos += YS; y3 += YS; y4 += YS;
						e.Graphics.DrawString( name + " 様", ft_hsg, Brushes.Black, L1, ypos );
						if( dtbl.Rows[pos]["meterNo"].ToString() != "" ) {
							ypos += YS; y3 += YS; y4 += YS;
							e.Graphics.DrawString( "メータ番号 " + dtbl.Rows[pos]["meterNo"].ToString(), ft_h, Brushes.Black, L1, ypos );
						}
						// Row count from the content: 10 by default, one fewer without a sewer
						// row, and two fewer in the split layout when both sewer rows are omitted.
						// The split layout adds 2 base/metered rows, giving 12 with a sewer
						// charge.
						int lastln = 10;
						if( dtbl.Rows[pos]["gesui"].ToString() == "0" && ConfOpt.print_other == 0 ) {
							lastln--;
							if( kihon ) lastln--;
						}
						if( kihon ) lastln += 2;
						// Each row draws three vertical rules and its top rule; only the last row
						// adds the bottom rule.
						for( int ln=0; ln<lastln; ln++ ) {
							y3 += X;
							y4 += X;
							e.Graphics.DrawLine( new Pen(Color.Black), L2-5, y3, L2-5, y4 );
							e.Graphics.DrawLine( new Pen(Color.Black), L5-5, y3, L5-5, y4 );
							e.Graphics.DrawLine( new Pen(Color.Black), L7-5, y3, L7-5, y4 );
							e.Graphics.DrawLine( new Pen(Color.Black), L2-5, y3, L7-5, y3 );
							// The bottom rule is drawn once, under the final row.
							if( ln == lastln-1 ) {
								e.Graphics.DrawLine( new Pen(Color.Black), L2-5, y4, L7-5, y4 );
							}
						}
						ypos += X;
						e.Graphics.DrawString( "今回指針(", ft_m, Brushes.Black, L2, ypos );
						e.Graphics.DrawString( dtbl.Rows[pos]["検針日"].ToString().Substring(5,5)+")", ft_m, Brushes.Black, L3, ypos );
						e.Graphics.DrawString( dtbl.Rows[pos]["指針"].ToString().PadLeft(line)+" m3", ft_hsg, Brushes.Black, L5, ypos );
						ypos += X;
						e.Graphics.DrawString( "前回指針(", ft_m, Brushes.Black, L2, ypos );
						e.Graphics.DrawString( ymdl+")", ft_m, Brushes.Black, L3, ypos );
						e.Graphics.DrawString( dtbl.Rows[pos]["前指針"].ToString().PadLeft(line)+" m3", ft_hsg, Brushes.Black, L5, ypos );
						ypos += X;
						e.Graphics.DrawString( "使 用 量", ft_m, Brushes.Black, L2, ypos );
						if( !checkBoxOmitDays.Checked ) {
							e.Graphics.DrawString( "(" + dtbl.Rows[pos]["期間"].ToString() +"日間)", ft_m, Brushes.Black, L4, ypos );
						}
						e.Graphics.DrawString( dtbl.Rows[pos]["消費量"].ToString().PadLeft(line)+" m3", ft_hsg, Brushes.Black, L5, ypos );
						ypos += X;
						e.Graphics.DrawString( "前 回 使 用 量", ft_m, Brushes.Black, L2, ypos );
						// Padded one wider than the other figures because the F1 text has no
						// unit-width spacing of its own.
						e.Graphics.DrawString( string.Format("{0,7:F1}",dtbl.Rows[pos]["preSyohi"]).PadLeft(line+1)+" m3", ft_m, Brushes.Black, L5, ypos );
						if( kihon ) {
							ypos += X;
							e.Graphics.DrawString( "基 本 料 金", ft_m, Brushes.Black, L2, ypos );
							// The ranks lookup requires confRanks to have run in billprncommon,
							// which the same checkbox ensures.
							e.Graphics.DrawString( kihonRyokin[ranks[cstm]].ToString().PadLeft(line)+" 円", ft_hsg, Brushes.Black, L6, ypos );
							ypos += X;
							e.Graphics.DrawString( "従 量 料 金", ft_m, Brushes.Black, L2, ypos );
							n = int.Parse(dtbl.Rows[pos]["料金"].ToString()) - kihonRyokin[ranks[cstm]];
							e.Graphics.DrawString( n.ToString().PadLeft(line)+" 円", ft_hsg, Brushes.Black, L6, ypos );
							if( dtbl.Rows[pos]["gesui"].ToString()=="0" ) {
								if( ConfOpt.print_other==1 ) {
									ypos += X;
									e.Graphics.DrawString( "基本料金（下水）", ft_m, Brushes.Black, L2, ypos );
									e.Graphics.DrawString( "0".PadLeft(line)+" 円", ft_hsg, Brushes.Black, L6, ypos );
									ypos += X;
									e.Graphics.DrawString( "従量料金（下水）", ft_m, Brushes.Black, L2, ypos );
									n = 0;
									e.Graphics.DrawString( n.ToString().PadLeft(line)+" 円", ft_hsg, Brushes.Black, L6, ypos );
								}
							} else {
								ypos += X;
								e.Graphics.DrawString( "基本料金（下水）", ft_m, Brushes.Black, L2, ypos );
								e.Graphics.DrawString( kihonRyokin2[ranks2[cstm]].ToString().PadLeft(line)+" 円", ft_hsg, Brushes.Black, L6, ypos );
								ypos += X;
								e.Graphics.DrawString( "従量料金（下水）", ft_m, Brushes.Black, L2, ypos );
								n = int.Parse(dtbl.Rows[pos]["gesui"].ToString()) - kihonRyokin2[ranks2[cstm]];
								e.Graphics.DrawString( n.ToString().PadLeft(line)+" 円", ft_hsg, Brushes.Black, L6, ypos );
							}
						} else {
							ypos += X;
							e.Graphics.DrawString( "水  道  料  金", ft_m, Brushes.Black, L2, ypos );
							e.Graphics.DrawString( dtbl.Rows[pos]["料金"].ToString().PadLeft(line)+" 円", ft_hsg, Brushes.Black, L6, ypos );
							if( dtbl.Rows[pos]["gesui"].ToString()=="0" ) {
								if( ConfOpt.print_other==1 ) {
									ypos += X;
									e.Graphics.DrawString( "下 水 道 料 金", ft_m, Brushes.Black, L2, ypos );
									e.Graphics.DrawString( dtbl.Rows[pos]["gesui"].ToString().PadLeft(line)+" 円", ft_hsg, Brushes.Black, L6, ypos );
								}
							} else {
								ypos += X;
								e.Graphics.DrawString( "下 水 道 料 金", ft_m, Brushes.Black, L2, ypos );
								e.Graphics.DrawString( dtbl.Rows[pos]["gesui"].ToString().PadLeft(line)+" 円", ft_hsg, Brushes.Black, L6, ypos );
							}
						}
						ypos += X;
						e.Graphics.DrawString( "前 回 繰 越 金", ft_m, Brushes.Black, L2, ypos );
						e.Graphics.DrawString( dtbl.Rows[pos]["前月残"].ToString().PadLeft(line)+" 円", ft_hsg, Brushes.Black, L6, ypos );
						ypos += X;
						e.Graphics.DrawString( "請 求 額 合 計", ft_m, Brushes.Black, L2, ypos );
						e.Graphics.DrawString( dtbl.Rows[pos]["gokei"].ToString().PadLeft(line)+" 円", ft_hsg, Brushes.Black, L6, ypos );
						ypos += X;
						e.Graphics.DrawString( "今 回 ご 入 金", ft_m, Brushes.Black, L2, ypos );
						e.Graphics.DrawString( " 円".PadLeft(line+2), ft_hsg, Brushes.Black, L6, ypos );
						ypos += X;
						e.Graphics.DrawString( "差　引　残　高", ft_m, Brushes.Black, L2, ypos );
						e.Graphics.DrawString( " 円".PadLeft(line+2), ft_hsg, Brushes.Black, L6, ypos );
						ypos += YS;
						// A name line that is exactly one space is skipped and takes no vertical
						// room.
						if( ConfOpt.yago[1] != " " ) {
							ypos += 10.0f;
							e.Graphics.DrawString( ConfOpt.yago[1], ft_m, Brushes.Black, L8t, ypos );
						}
						if( ConfOpt.yago[2] != " " ) {
							ypos += YS;
							e.Graphics.DrawString( ConfOpt.yago[2], ft_kaisya, Brushes.Black, L8o, ypos-2.0f );
						}
						if( ConfOpt.yago[3] != " " ) {
							ypos += YS;
							e.Graphics.DrawString( ConfOpt.yago[3], ft_m, Brushes.Black, yago3, ypos );
						}
						if( ConfOpt.yago[4] != " " ) {
							ypos += YS;
							e.Graphics.DrawString( ConfOpt.yago[4], ft_m, Brushes.Black, yago4, ypos );
						}
						if( ConfOpt.yago[5] != " " ) {
							ypos += YS;
							e.Graphics.DrawString( ConfOpt.yago[5], ft_m, Brushes.Black, yago5, ypos );
						}
						if( chng ) {
							ypos += YS + 5.0f;
							string shishin = ymdt + " メータ交換. 旧" + oldS + " m3 = 新" + newS + " m3";
							// The change note is centred within the first 340 points of the
							// receipt; xchng is reused for the bill note's position.
							xchng = (340.0f - e.Graphics.MeasureString( shishin, ft_h ).Width)/2;
							e.Graphics.DrawString( shishin, ft_h, Brushes.Black, xchng, ypos );
						}
					}
					// Returns to the slot top so the bill in the right half starts level with the
					// receipt. The receipt is drawn before the already-issued test below, so a
					// skipped bill still leaves its receipt.
					ypos = ytop + yofs;
					y3 = ypos - adjst;
					y4 = y3 + Y;
				}
				// The meter-change note for the bill is placed 50 to the right of xchng, which the
				// receipt block sets (0 without a receipt).
				float xchng2 = xchng + HDR + 50.0f;
				// An already-issued bill skips the customer without drawing. For bills pageCount
				// still advances, so that slot stays blank, and a full sheet turns the page. For
				// reading slips it does not, so the next customer takes the slot.
				if( checkBoxOmitBill.Checked && dtbl.Rows[pos]["請求発行済"].ToString()=="1" ) {
					// ハンディで発行済の場合は印字しない
					pos++;
					// After a skip, the loop condition ends the job if that was the last row,
					// since the page-break test requires pos to be within the table.
					if( billType == "bill" ) pageCount++;
					if( billType == "bill" && pageCount >= 2 && pos < dtbl.Rows.Count ) {
						e.HasMorePages = true;
						return;
					}
				} else {
					// 請求書、検針票
					e.Graphics.DrawString( title, ft_kaisya, Brushes.Black, XTITLE, ypos );
					ypos += Y; y3 += Y; y4 += Y;
					e.Graphics.DrawString( cstm, ft_h, Brushes.Black, X1, ypos );
					// Today's date, in the era calendar when wareki is checked, at a fixed 212
					// from the half's left edge.
					if( checkBoxWareki.Checked ) {
						e.Graphics.DrawString( today.ToString("ggyy年MM月dd日",jpCulture), ft_m, Brushes.Black, XDATE, ypos );
					} else {
						e.Graphics.DrawString( today.ToLongDateString(), ft_m, Brushes.Black, XDATE, ypos );
					}
					ypos += Y; y3 += Y; y4 += Y;
					e.Graphics.DrawString( name + " 様", ft_hsg, Brushes.Black, X1, ypos );
					if( dtbl.Rows[pos]["meterNo"].ToString() != "" ) {
						ypos += Y; y3 += Y; y4 += Y;
						e.Graphics.DrawString( "メータ番号 " + dtbl.Rows[pos]["meterNo"].ToString(), ft_h, Brushes.Black, X1, ypos );
					}
					// Reading slips need 7 rows (readings, charges, total). Bills add a carry-over
					// row unless no_zan is "1". The sewer and split adjustments match the
					// receipt's.
					int lastln2 = 7;
					if( billType == "bill" ) {
						lastln2++;
						if( dtbl.Rows[pos]["no_zan"].ToString()=="1" ) lastln2--;
					}
					if( dtbl.Rows[pos]["gesui"].ToString() == "0" && ConfOpt.print_other == 0 ) {
						lastln2--;
						if( kihon ) lastln2--;
					}
					if( kihon ) lastln2 += 2;
					// Unlike the receipt, the bottom rule is drawn once after the loop.
					for( int ln=0; ln<lastln2; ln++ ) {
						y3 += Y;
						y4 += Y;
						e.Graphics.DrawLine( new Pen(Color.Black), X2-5, y3, X2-5, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), X5-5, y3, X5-5, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), X7-5, y3, X7-5, y4 );
						e.Graphics.DrawLine( new Pen(Color.Black), X2-5, y3, X7-5, y3 );
					}
					e.Graphics.DrawLine( new Pen(Color.Black), X2-5, y4, X7-5, y4 );
					ypos += Y;
					e.Graphics.DrawString( "今回指針(", ft_m, Brushes.Black, X2, ypos );
					e.Graphics.DrawString( dtbl.Rows[pos]["検針日"].ToString().Substring(5,5)+")", ft_m, Brushes.Black, X3, ypos );
					// line is 9 in this layout, so readings and yen amounts right-align in nine
					// characters.
					e.Graphics.DrawString( dtbl.Rows[pos]["指針"].ToString().PadLeft(line)+" m3", ft_hsg, Brushes.Black, X5, ypos );
					ypos += Y;
					e.Graphics.DrawString( "前回指針(", ft_m, Brushes.Black, X2, ypos );
					e.Graphics.DrawString( ymdl+")", ft_m, Brushes.Black, X3, ypos );
					e.Graphics.DrawString( dtbl.Rows[pos]["前指針"].ToString().PadLeft(line)+" m3", ft_hsg, Brushes.Black, X5, ypos );
					ypos += Y;
					e.Graphics.DrawString( "使 用 量", ft_m, Brushes.Black, X2, ypos );
					if( !checkBoxOmitDays.Checked ) {
						e.Graphics.DrawString( "(" + dtbl.Rows[pos]["期間"].ToString() +"日間)", ft_m, Brushes.Black, X4, ypos );
					}
					e.Graphics.DrawString( dtbl.Rows[pos]["消費量"].ToString().PadLeft(line)+" m3", ft_hsg, Brushes.Black, X5, ypos );
					ypos += Y;
					e.Graphics.DrawString( "前 回 使 用 量", ft_m, Brushes.Black, X2, ypos );
					e.Graphics.DrawString( string.Format("{0,7:F1}",dtbl.Rows[pos]["preSyohi"]).PadLeft(line+1)+" m3", ft_m, Brushes.Black, X5, ypos );
					if( kihon ) {
						ypos += Y;
						e.Graphics.DrawString( "基 本 料 金", ft_m, Brushes.Black, X2, ypos );
						// Same base/metered split as the receipt: base from kihonRyokin, metered =
						// 料金 minus base.
						e.Graphics.DrawString( kihonRyokin[ranks[cstm]].ToString().PadLeft(line)+" 円", ft_hsg, Brushes.Black, X6, ypos );
						ypos += Y;
						e.Graphics.DrawString( "従 量 料 金", ft_m, Brushes.Black, X2, ypos );
						n = int.Parse(dtbl.Rows[pos]["料金"].ToString()) - kihonRyokin[ranks[cstm]];
						e.Graphics.DrawString( n.ToString().PadLeft(line)+" 円", ft_hsg, Brushes.Black, X6, ypos );
						if( dtbl.Rows[pos]["gesui"].ToString()=="0" ) {
							if( ConfOpt.print_other==1 ) {
								ypos += Y;
								e.Graphics.DrawString( "基本料金（下水）", ft_m, Brushes.Black, X2, ypos );
								e.Graphics.DrawString( "0".PadLeft(line)+" 円", ft_hsg, Brushes.Black, X6, ypos );
								ypos += Y;
								e.Graphics.DrawString( "従量料金（下水）", ft_m, Brushes.Black, X2, ypos );
								n = 0;
								e.Graphics.DrawString( n.ToString().PadLeft(line)+" 円", ft_hsg, Brushes.Black, X6, ypos );
							}
						} else {
							ypos += Y;
							e.Graphics.DrawString( "基本料金（下水）", ft_m, Brushes.Black, X2, ypos );
							e.Graphics.DrawString( kihonRyokin2[ranks2[cstm]].ToString().PadLeft(line)+" 円", ft_hsg, Brushes.Black, X6, ypos );
							ypos += Y;
							e.Graphics.DrawString( "従量料金（下水）", ft_m, Brushes.Black, X2, ypos );
							n = int.Parse(dtbl.Rows[pos]["gesui"].ToString()) - kihonRyokin2[ranks2[cstm]];
							e.Graphics.DrawString( n.ToString().PadLeft(line)+" 円", ft_hsg, Brushes.Black, X6, ypos );
						}
					} else {
						ypos += Y;
						e.Graphics.DrawString( "水  道  料  金", ft_m, Brushes.Black, X2, ypos );
						e.Graphics.DrawString( dtbl.Rows[pos]["料金"].ToString().PadLeft(line)+" 円", ft_hsg, Brushes.Black, X6, ypos );
						if( dtbl.Rows[pos]["gesui"].ToString()=="0" ) {
							if( ConfOpt.print_other==1 ) {
								ypos += Y;
								e.Graphics.DrawString( "下 水 道 料 金", ft_m, Brushes.Black, X2, ypos );
								e.Graphics.DrawString( dtbl.Rows[pos]["gesui"].ToString().PadLeft(line)+" 円", ft_hsg, Brushes.Black, X6, ypos );
							}
						} else {
							ypos += Y;
							e.Graphics.DrawString( "下 水 道 料 金", ft_m, Brushes.Black, X2, ypos );
							e.Graphics.DrawString( dtbl.Rows[pos]["gesui"].ToString().PadLeft(line)+" 円", ft_hsg, Brushes.Black, X6, ypos );
						}
					}
					// Bills show carry-over and a total that includes it, or gokei2 when no_zan is
					// "1"; reading slips show only the gokei2 total.
					if( billType == "bill" ) {
						if( dtbl.Rows[pos]["no_zan"].ToString() != "1" ) {
							ypos += Y;
							e.Graphics.DrawString( "前 回 繰 越 金", ft_m, Brushes.Black, X2, ypos );
							e.Graphics.DrawString( dtbl.Rows[pos]["前月残"].ToString().PadLeft(line)+" 円", ft_hsg, Brushes.Black, X6, ypos );
						}
						ypos += Y;
						e.Graphics.DrawString( "請 求 額 合 計", ft_m, Brushes.Black, X2, ypos );
						if( dtbl.Rows[pos]["no_zan"].ToString()=="1" ) {
							e.Graphics.DrawString( dtbl.Rows[pos]["gokei2"].ToString().PadLeft(line)+" 円", ft_hsg, Brushes.Black, X6, ypos );
						} else {
							e.Graphics.DrawString( dtbl.Rows[pos]["gokei"].ToString().PadLeft(line)+" 円", ft_hsg, Brushes.Black, X6, ypos );
						}
					} else {
						ypos += Y;
						// The reading slip's total is gokei2, the current charges without any
						// balance.
						e.Graphics.DrawString( "　 合　　計", ft_m, Brushes.Black, X2, ypos );
						e.Graphics.DrawString( dtbl.Rows[pos]["gokei2"].ToString().PadLeft(line)+" 円", ft_hsg, Brushes.Black, X6, ypos );
					}
					// Both bill types reach this test, so the transfer date prints on bills and
					// slips alike whenever koza is not "0".
					if( billType == "bill" || billType == "denpyo" ) {
						if( trnsDate != "" ) {
							ypos += Y;
							e.Graphics.DrawString( trnsDate, ft_m, Brushes.Black, XKOZA, ypos );
							// Pulls the following lines up 10 so the transfer-date line adds less
							// height than a full row.
							ypos -= 10.0f;
						}
					}
					ypos += YS;
					// Name lines work as on the receipt, but at the HDR-shifted x, so they stay in
					// this slot's half.
					if( ConfOpt.yago[1] != " " ) {
						ypos += 10.0f;
						e.Graphics.DrawString( ConfOpt.yago[1], ft_m, Brushes.Black, X8t, ypos );
					}
					if( ConfOpt.yago[2] != " " ) {
						ypos += YS;
						e.Graphics.DrawString( ConfOpt.yago[2], ft_kaisya, Brushes.Black, X8o, ypos-2.0f );
					}
					if( ConfOpt.yago[3] != " " ) {
						ypos += YS;
						e.Graphics.DrawString( ConfOpt.yago[3], ft_m, Brushes.Black, Xyago3, ypos );
					}
					if( ConfOpt.yago[4] != " " ) {
						ypos += YS;
						e.Graphics.DrawString( ConfOpt.yago[4], ft_m, Brushes.Black, Xyago4, ypos );
					}
					if( ConfOpt.yago[5] != " " ) {
						ypos += YS;
						e.Graphics.DrawString( ConfOpt.yago[5], ft_m, Brushes.Black, Xyago5, ypos );
					}
					// 担当者が選択されていれば印字
					if( tantoLocal != "担当者:" ) {
						// Printed only when a staff name was chosen, i.e. when the text is longer
						// than the bare prefix.
						ypos += YS;
						e.Graphics.DrawString( tantoLocal, ft_h, Brushes.Black, XTANTO, ypos );
					}
					// The change note uses xchng2, which follows the receipt's centred position,
					// or 50 in from the half when there is no receipt.
					if( chng ) {
						ypos += YS + 5.0f;
						string shishin = ymdt + " メータ交換. 旧" + oldS + "m3 = 新" + newS + "m3";
						e.Graphics.DrawString( shishin, ft_h, Brushes.Black, xchng2, ypos );
					}
					// コメントを印字
					if( checkBoxComment.Checked ) {
						string comment = "";
						if( comment2.TryGetValue( cstm, out comment ) ) {
							comment = comment.Replace(":","");
						}
						// Here the common and per-customer comments are joined with no newline,
						// unlike the three-way print.
						comment = comment1 + comment;
						ypos += YS;
						float height = 50.0f;
						// Without a staff line the comment box gets that line's height as well.
						if( tantoLocal == "担当者:" ) height += YS;
						// 枠で切らない（3分割と同じ）
						e.Graphics.DrawString( comment, ft_h, Brushes.Black, MySub.rct( X1, ypos, 280.0f, height ), new StringFormat( StringFormatFlags.NoClip ) );
					}
					// Both advance only for a drawn slot; for reading slips this keeps skipped
					// customers from leaving gaps.
					pos++;
					pageCount++;
					if( pos == dtbl.Rows.Count ) break;
					// Bills break after two customers and reading slips after four; the break is
					// skipped when this was the last row.
					if( billType == "bill" ) {
						if( pageCount >= 2 ) {
							e.HasMorePages = true;
							return;
						}
					} else if( pageCount >= 4 ) {
						e.HasMorePages = true;
						return;
					}
				}
			}
		}
	}
}
