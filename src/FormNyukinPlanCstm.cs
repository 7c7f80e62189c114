namespace csSuido
{
    /// <summary>
    /// 入金予定の個別設定（FormRateCstm を nyukin_plan_month で使う）。各種設定の入金予定額が 2 のときに使われる
    /// </summary>
    public class FormNyukinPlanCstm : FormRateCstm
    {
        public FormNyukinPlanCstm() : base("nyukin_plan_month", new[] { "前月残＋今月分", "前月残のみ" }, "入金予定額")
        {
            Text = "入金予定の個別設定";
        }
    }
}
