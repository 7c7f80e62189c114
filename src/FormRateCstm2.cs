namespace csSuido
{
    /// <summary>
    /// 顧客別下水道料金種別登録（FormRateCstm を rank2 で使う）
    /// </summary>
    public class FormRateCstm2 : FormRateCstm
    {
        public FormRateCstm2() : base("rank2", CalcRate2.rankname, "下水道料金種別")
        {
            Text = "顧客別下水道料金種別登録";
        }
    }
}
