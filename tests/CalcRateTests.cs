using csSuido;
using Xunit;

namespace csSuido.Tests
{
    public class CalcRateTests
    {
        [Fact]
        public void ChargeFollowsStepsTaxAndRounding()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                // 見本: 水道 基本 1000、10 まで 0、20 まで 150、その上 200、十円単位で切捨て。税率 1.1
                Assert.Equal(1100, CalcRate.calcRate(0, 10));
                Assert.Equal(1590, CalcRate.calcRate(0, 13));
                Assert.Equal(2750, CalcRate.calcRate(0, 20));
                Assert.Equal(3850, CalcRate.calcRate(0, 25));
                // 下水道 (2652.48 + 15 × 17.28) × 1.1 = 3202.848 を十円単位で切捨て
                Assert.Equal(3200, CalcRate2.calcRate(0, 15));
                // 料金の無い種別は 0
                Assert.Equal(0, CalcRate.calcRate(9, 25));

                // 1005 × 1.1 = 1105.5 の端数処理
                DbFunc.open();
                for (int r = 1; r <= 4; r++)
                    DbFunc.exec("insert into Mryokinsyubetu values (?,?,?,?,?,0,null)", r, "種別" + r, r / 3, r % 2, 1005);
                CalcRate.confRate();
                Assert.Equal(1106, CalcRate.calcRate(1, 5));    // 一円単位、四捨五入
                Assert.Equal(1105, CalcRate.calcRate(2, 5));    // 一円単位、切捨て
                Assert.Equal(1110, CalcRate.calcRate(3, 5));    // 十円単位、四捨五入
                Assert.Equal(1100, CalcRate.calcRate(4, 5));    // 十円単位、切捨て
            });
        }
    }
}
