/*
 * Edits banks and their branches in two grids of the base editor. After saving, it reloads the
 * cached bank transfer dates so that printed bills follow the changes.
 */
namespace csSuido
{
    /// <summary>
    /// 銀行（Mginko、id は cstminfo.koza）とその支店（branch）の登録
    /// </summary>
    public partial class FormBankMenu : FormGridReg
    {
        public FormBankMenu() : base("銀行（id は 1 から）",
            "select id,銀行名,振替日,銀行番号,銀行名半角カナ,口座名,口座名半角カナ,口座番号,事業主番号,FDFile名,kaigyo,endoffile from Mginko order by id",
            "支店（bankid は銀行の id）", "select bankid,banknum,branchnum,name,kana from branch order by bankid,branchnum")
        {
            InitializeComponent();
        }

        // 振替日は請求書などに印字する
        protected override void saved()
        {
            ConfOpt.confBanks();
        }
    }
}
