/*
 * Books transfer payments in bulk from a result file read by FormKekka.readKekka. Each record
 * holds the customer id in r[0], the amount in r[1] and the result code in r[2]. Only code 0 is
 * booked. The message reports how many were booked (with their total), how many were skipped as
 * already paid, and how many were rejected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace csSuido
{
    /// <summary>
    /// 銀行から戻った結果ファイルで、振替できた顧客の入金を一括して処理する
    /// </summary>
    public partial class FormNyukinFromFile : Form
    {
        public FormNyukinFromFile()
        {
            InitializeComponent();
        }

        // 振替結果コード 0 の顧客の、振替額がまだ 0 の最終行に振替日と振替額、差引残から引く
        private void btnRead_Click(object sender, EventArgs e)
        {
            List<int[]> recs = FormKekka.readKekka();
            // A null result books nothing and shows no summary.
            if (recs == null) return;
            int n = 0, sum = 0, done = 0, ng = 0;
            foreach (int[] r in recs)
            {
                if (r[2] != 0)
                {
                    ng++;
                    continue;
                }
                // The 振替額=0 condition keeps a customer from being booked twice if the same file is
                // read again. A zero result is counted as already paid.
                if (DbFunc.exec("update data set 振替日=?, 振替額=?, 差引残=差引残-? where cstmid=? and lastflag=1 and 振替額=0",
                    FormKekka.hikiDate, r[1], r[1], r[0]) == 0)
                {
                    done++;
                    continue;
                }
                n++;
                // sum covers only the rows actually booked.
                sum += r[1];
            }
            MessageBox.Show(string.Format("入金 {0}件　{1:#,0}円\n入金済のため省略 {2}件\n振替不能 {3}件", n, sum, done, ng));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
