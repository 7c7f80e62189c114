/*
 * Works out water and sewer charges from rate tables kept in the database. CalcRate and CalcRate2
 * each hold one static RateTable tied to its own master and step tables, and each shares its
 * rankname array with that table. confRate needs an open DbFunc connection and must run before
 * calcRate, because calc reads only the arrays that conf fills. The tax multiplier comes from
 * ConfOpt.tax, so ConfOpt.setOptions has to run first.
 */
using System;
using System.Collections.Generic;

namespace csSuido
{
    /// <summary>
    /// 水道料金（Mryokinsyubetu と Tryokin）
    /// </summary>
    public class CalcRate
    {
        /// <summary>
        /// RateTable keeps a reference to this array rather than a copy, so conf fills these names
        /// in place, indexed by rank 0 to 255.
        /// </summary>
        public static string[] rankname = new string[256];     // 料金種別名
        static RateTable rate = new RateTable("Mryokinsyubetu", "Tryokin", rankname);

        public static void confRate() { rate.conf(); }
        public static int calcRate(int rank, double syohi) { return rate.calc(rank, syohi); }
    }

    /// <summary>
    /// 下水道料金（Mryokinsyubetu2 と Tryokin2）
    /// </summary>
    public class CalcRate2
    {
        public static string[] rankname = new string[256];
        static RateTable rate = new RateTable("Mryokinsyubetu2", "Tryokin2", rankname);

        public static void confRate() { rate.conf(); }
        public static int calcRate(int rank, double syohi) { return rate.calc(rank, syohi); }
    }

    // 料金種別ごとの基本料金、端数処理と段階（上限の使用量と単価）
    class RateTable
    {
        string mTable, tTable;
        string[] rankname;
        decimal[] kihon = new decimal[256];
        int[] juen = new int[256];          // 1: 十円単位
        int[] sisya = new int[256];         // 1: 四捨五入、0: 切捨て
        /// <summary>
        /// For each rank the steps are kept in index order, and each one is a pair: element 0 is
        /// the step's upper usage limit, where -1 means no limit, and element 1 is its unit price.
        /// </summary>
        List<decimal[]>[] steps = new List<decimal[]>[256];

        public RateTable(string m, string t, string[] names)
        {
            mTable = m; tTable = t; rankname = names;
        }

        public void conf()
        {
            // Every rank is reset first, so a rank that no longer appears in the tables reads as
            // an empty name, a zero base charge and no steps. A rank above 255 in the tables
            // throws when it is stored.
            for (int i = 0; i < 256; i++)
            {
                rankname[i] = ""; kihon[i] = 0; juen[i] = 0; sisya[i] = 0;
                steps[i] = new List<decimal[]>();
            }
            DbFunc.cmd.CommandText = "select rank,料金種別,十円単位,四捨五入,基本料金 from " + mTable;
            DbFunc.reader = DbFunc.cmd.ExecuteReader();
            while (DbFunc.reader.Read())
            {
                int r = Convert.ToInt32(DbFunc.reader[0]);
                rankname[r] = DbFunc.reader[1].ToString();
                juen[r] = Convert.ToInt32(DbFunc.reader[2]);
                sisya[r] = Convert.ToInt32(DbFunc.reader[3]);
                kihon[r] = Convert.ToDecimal(DbFunc.reader[4]);
            }
            DbFunc.reader.Close();
            // Sorting by rank and then index puts each rank's steps in ascending order of limit,
            // and calc depends on that order.
            DbFunc.cmd.CommandText = "select rank,rateAry,tanka from " + tTable + " order by rank,[index]";
            DbFunc.reader = DbFunc.cmd.ExecuteReader();
            while (DbFunc.reader.Read())
                steps[Convert.ToInt32(DbFunc.reader[0])].Add(new[] { Convert.ToDecimal(DbFunc.reader[1]), Convert.ToDecimal(DbFunc.reader[2]) });
            DbFunc.reader.Close();
        }

        // (基本料金 + 段階ごとに、前の段階の上限を超えこの段階の上限（-1 は上限なし）までの使用量 × 単価) × 税率
        public int calc(int rank, double syohi)
        {
            // from holds the previous step's limit. For example, with base 1000, steps (10, 0),
            // (20, 150), (-1, 200) and use 25, the loop adds 0, then 10×150 = 1500, then 5×200 =
            // 1000, which gives 3500.
            decimal use = (decimal)syohi, sum = kihon[rank], from = 0;
            foreach (decimal[] s in steps[rank])
            {
                // Once usage falls below a limit, to equals use, so every later step has to ≤ from
                // and adds nothing.
                decimal to = s[0] == -1 ? use : Math.Min(use, s[0]);
                if (to > from) sum += (to - from) * s[1];
                if (s[0] == -1) break;
                from = s[0];
            }
            // For example, 3513 × 1.1 = 3864.3; with 十円単位 this is divided by 10 to get 386.43,
            // rounded to 386 and multiplied back to 3860. Without 十円単位 the result rounds to 3864.
            decimal unit = juen[rank] == 1 ? 10 : 1;
            sum = sum * (decimal)ConfOpt.tax / unit;
            // Floor(sum + 0.5) rounds halves up when sum is not negative. Any sisya value other
            // than 1 truncates.
            sum = sisya[rank] == 1 ? Math.Floor(sum + 0.5m) : Math.Floor(sum);
            return (int)(sum * unit);
        }
    }
}
