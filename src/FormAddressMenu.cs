namespace csSuido
{
    /// <summary>
    /// 顧客の住所の登録（pre_jusyo1 と、その code を city とする pre_jusyo2）
    /// </summary>
    public partial class FormAddressMenu : FormGridReg
    {
        public FormAddressMenu() : base("住所１", "select code,jusyo from pre_jusyo1 order by code",
            "住所２（city は住所１の code）", "select city,code,jusyo,jun from pre_jusyo2 order by city,code")
        {
            InitializeComponent();
        }
    }
}
