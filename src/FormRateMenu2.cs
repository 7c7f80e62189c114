/*
 * Runs the rate editor on the sewer tables and reloads sewer rates after saving.
 */
namespace csSuido
{
    /// <summary>
    /// 下水道料金改定（FormRateMenu を下水道の表で使う）
    /// </summary>
    public class FormRateMenu2 : FormRateMenu
    {
        public FormRateMenu2() : base("Mryokinsyubetu2", "Tryokin2", CalcRate2.confRate)
        {
            Text = "下水道料金改定";
        }
    }
}
