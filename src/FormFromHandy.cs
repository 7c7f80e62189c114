/*
 * Imports files from handheld terminals in three modes. kensin books meter readings, syukin books
 * payments, and rescue re-reads copied reading files while skipping readings already saved.
 * buttonImport_Click reads every line of every file before booking anything, collecting the
 * 12-field inspection lines into tenken, so inspections are available to the readings that use
 * them. read parses each line; rejected lines are added to skipped and reported with the count at
 * the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace csSuido
{
    public partial class FormFromHandy : Form
    {
        string localmode;                   // kensin: 検針結果、syukin: 集金結果、rescue: handyDataTmp の検針結果の未保存分
        int count;                          // 取り込んだ件数
        string skipped;                     // 取り込まなかった行とその理由
        Dictionary<string, int[]> tenken;   // "顧客番号,検針日" ごとの点検結果 t0～t9

        public FormFromHandy(string mode)
        {
            InitializeComponent();
            localmode = mode;
            if (mode == "syukin") this.Text = "集金結果の一括取込";
            if (mode == "rescue") this.Text = "レスキューモード";
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            string dir = ConfOpt.workdir + (localmode == "rescue" ? "\\handyDataTmp" : "\\dataFromHandy\\data");
            // Files are sorted by path, so lines are booked in file-name order.
            List<string> files = Directory.GetFiles(dir).OrderBy(f => f).ToList();
            // Only kensin also reads the inspection folder; its lines have 12 fields and go to
            // tenken.
            if (localmode == "kensin") files.AddRange(Directory.GetFiles(ConfOpt.workdir + "\\dataFromHandy\\tenken").OrderBy(f => f));
            count = 0;
            skipped = "";
            tenken = new Dictionary<string, int[]>();
            List<string[]> lines = new List<string[]>();
            foreach (string f in files)
            {
                foreach (string l in File.ReadAllLines(f))
                {
                    if (l.Trim() == "") continue;
                    string[] v = l.Split(',');
                    // 点検結果の行は 顧客番号,検針日,t0～t9 の１２項目
                    if (localmode != "syukin" && v.Length == 12) addTenken(v); else lines.Add(v);
                }
            }
            foreach (string[] v in lines)
            {
                if (localmode == "syukin") bookPayment(v); else bookReading(v);
            }
            // Rescue mode keeps its files, so it can be run again; readings already saved are
            // skipped on the next run.
            if (localmode != "rescue")
            {
                // 読んだファイルは消す（二度は記帳しない）。検針結果は handyDataTmp に移す（レスキューモードで読み直す）
                foreach (string f in files)
                {
                    // The copy overwrites any earlier file with the same name and is made before
                    // the delete.
                    if (localmode == "kensin") File.Copy(f, ConfOpt.workdir + "\\handyDataTmp\\" + Path.GetFileName(f), true);
                    File.Delete(f);
                }
            }
            MessageBox.Show(count + " 件を取り込みました" + (skipped == "" ? "" : "\n\n取り込まなかった行\n" + skipped));
        }

        // 顧客番号,日付（yyyy/MM/dd）,数字… の n 項目の行を読む。読めなければその行を飛ばす
        private bool read(string[] v, int n, out int cstm, out DateTime d, out double[] x)
        {
            cstm = 0;
            d = DateTime.MinValue;
            // x holds the fields after the number and the date, so n 4 gives two values.
            x = new double[n - 2];
            // The && chain stops early, so the date is parsed only when the length and number are
            // valid.
            bool ok = v.Length == n && int.TryParse(v[0], out cstm) && MySub.dateCheck(MySub.dateAddSlash(v[1].Trim()));
            if (ok) d = DateTime.Parse(MySub.dateAddSlash(v[1].Trim()));
            // Parsing stops at the first field that is not a number.
            for (int i = 2; ok && i < n; i++) ok = double.TryParse(v[i], out x[i - 2]);
            if (!ok) skip(v, "読めない行です");
            return ok;
        }

        private void skip(string[] v, string why)
        {
            skipped += string.Join(",", v) + "　" + why + "\n";
        }

        private void addTenken(string[] v)
        {
            if (!read(v, 12, out int cstm, out DateTime d, out double[] x)) return;
            // The key is "number,yyyy/MM/dd"; a later line with the same key replaces an earlier
            // one, and fractions are cut off by the int cast.
            tenken[cstm + "," + d.ToString("yyyy/MM/dd")] = x.Select(t => (int)t).ToArray();
        }

        // ２つ目の接続で読む（書込みは DbFunc.cn で行う）
        static DataTable lookup(string sql, params object[] vals)
        {
            DataTable dt = new DataTable();
            // The lookup runs on cmd3, so it leaves DbFunc.cmd and any transaction set on it
            // untouched.
            new OleDbDataAdapter(DbFunc.command(DbFunc.cmd3, sql, vals)).Fill(dt);
            return dt;
        }

        // 検針結果（顧客番号,検針日,指針,請求発行済）を FormKensin の保存と同じに記帳する
        private void bookReading(string[] v)
        {
            if (!read(v, 4, out int cstm, out DateTime kdate, out double[] x)) return;
            // レスキューモードでは保存済みの検針を飛ばす
            if (localmode == "rescue" && lookup("select cstmid from data where cstmid=? and 検針日=?", cstm, kdate).Rows.Count > 0) return;
            // The previous reading is the customer's lastflag=1 row; without one, or without
            // cstminfo, the line is skipped.
            DataTable dt = lookup("select * from data where cstmid=? and lastflag=1", cstm);
            MySub.cstminfo ci = MySub.get_cstm_info(cstm.ToString());
            if (ci.cstmid == 0 || dt.Rows.Count == 0)
            {
                skip(v, "顧客番号が存在しません");
                return;
            }
            DataRow r = dt.Rows[0];
            DateTime pkdate = Convert.ToDateTime(r["検針日"]);
            // A previous reading 30 days earlier gives 30; zero or fewer days is refused, which
            // also keeps the average below from dividing by zero.
            int days = (kdate - pkdate).Days;
            if (days <= 0)
            {
                skip(v, "検針日が前検針日 " + pkdate.ToString("yyyy/MM/dd") + " より後ではありません");
                return;
            }
            double meter = MySub.ToHalfAdjust(x[0], 1);
            double pmeter = MySub.ToHalfAdjust(r["指針"].ToString(), 1);
            int zan = int.Parse(r["差引残"].ToString());
            // A missing or unparsable point leaves prePt at 0.
            int.TryParse(r["point"].ToString(), out int prePt);
            bool mchng = r["chng"].ToString() == "chng";
            // メータ交換の後は、旧メータの消費量に新メータの進んだ分を足す
            double syohi = mchng ? MySub.ToHalfAdjust(r["旧消費量"].ToString(), 1) + meter - MySub.ToHalfAdjust(r["新指針"].ToString(), 1) : meter - pmeter;
            // Formatting to one decimal before rounding drops floating residue; for example 123.4
            // - 120.1 gives 3.3000000000000114, which becomes 3.3.
            syohi = MySub.ToHalfAdjust(string.Format("{0:F1}", syohi), 1);
            // Water and sewer charges come from the customer's rank and rank2 for the same usage.
            int ryokin = CalcRate.calcRate(ci.rank, syohi);
            int ryokin2 = CalcRate2.calcRate(ci.rank2, syohi);
            // 翌月集金なら入金予定額は前月残のみ
            int nyukinPlan = ci.nyukinNextMonth == 1 ? zan : zan + ryokin + ryokin2;
            // 点検結果が無ければ FormKensin の既定（全て良の 0）
            if (!tenken.TryGetValue(cstm + "," + kdate.ToString("yyyy/MM/dd"), out int[] t)) t = new int[10];

            // The writes below commit together or not at all, so a failure never leaves a customer
            // without a lastflag=1 row.
            DbFunc.sTrans = DbFunc.cn.BeginTransaction();
            try
            {
                DbFunc.cmd.Transaction = DbFunc.sTrans;
                //  顧客の最終行を最終行でなくする
                DbFunc.exec("update data set nyukin_plan=0,lastflag=0 where lastflag=1 and cstmid=?", cstm);
                // 予想日、その他、ポイントは FormKensin の保存と同じ
                DbFunc.exec(@"insert into data (cstmid,検針日,予想日,前検針日,指針,消費量,平均,料金,切指針,前月残,期間,前指針,差引残,nyukin_plan,
                    oth1,oth2,oth3,oth4,prePt,addPt,point,chng,lastflag,preSyohi,gesui,請求発行済)
                    values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,0,0,0,0,?,0,?,'',1,?,?,?)",
                    cstm, kdate, new DateTime(2030, 12, 12), pkdate.ToString("MM/dd"), meter, syohi, MySub.ToHalfAdjust(syohi / days, 3),
                    ryokin, MySub.ToHalfAdjust(r["切指針"].ToString(), 1), zan, days, pmeter, zan + ryokin + ryokin2, nyukinPlan,
                    prePt, prePt, MySub.ToHalfAdjust(r["消費量"].ToString(), 1), ryokin2, (int)x[1]);
                // メータ交換の値は新しい最終行に引き継ぐ
                if (mchng)
                {
                    // This targets the row just inserted, which is now the customer's only
                    // lastflag=1 row.
                    DbFunc.exec("update data set 交換日=?,前検針日4chng=?,旧前指針=?,旧指針=?,新指針=?,旧消費量=? where lastflag=1 and cstmid=?",
                        r["交換日"], r["前検針日4chng"], r["旧前指針"], r["旧指針"], r["新指針"], r["旧消費量"], cstm);
                }
                // 同じ日の点検結果は置き換える
                DbFunc.exec("delete from tenken where cstmid=? and tdate=?", cstm, kdate);
                DbFunc.exec("update tenken set lastflag=0 where cstmid=?", cstm);
                // The row holds the number, the date and t0 to t9, with lastflag 1, making it the
                // only current inspection for the customer.
                DbFunc.exec("insert into tenken values (?,?,?,?,?,?,?,?,?,?,?,?,1)", new object[] { cstm, kdate }.Concat(t.Cast<object>()).ToArray());
                DbFunc.sTrans.Commit();
                // A reading is counted only after its commit.
                count++;
            }
            catch (Exception eq)
            {
                DbFunc.sTrans.Rollback();
                // A rolled-back reading is reported with the database message and not counted.
                skip(v, "保存できませんでした " + eq.Message);
            }
        }

        // 集金結果（顧客番号,集金日,集金額,領収発行済）を FormNyukinEach と同じに最終行に記帳する
        private void bookPayment(string[] v)
        {
            if (!read(v, 4, out int cstm, out DateTime d, out double[] x)) return;
            // Only a lastflag=1 row is required; the payment is booked against that row.
            if (lookup("select cstmid from data where lastflag=1 and cstmid=?", cstm).Rows.Count == 0)
            {
                skip(v, "顧客番号が存在しません");
                return;
            }
            // The amount is the first number cut to an int, and it is booked on the collection
            // date read from the line.
            FormNyukinEach.book(cstm, d, (int)x[0], false);
            // The receipt-issued flag from the second number is written to the same last row.
            DbFunc.exec("update data set 領収発行済=? where lastflag=1 and cstmid=?", (int)x[1], cstm);
            count++;
        }
    }
}
