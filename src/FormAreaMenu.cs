/*
 * Registers inspection areas through the shared grid editor base, passing one Tarea query and no
 * second table.
 */
namespace csSuido
{
    /// <summary>
    /// 検針地区（グループ）の登録。headnum は地区の顧客番号の先頭の数字
    /// </summary>
    public partial class FormAreaMenu : FormGridReg
    {
        public FormAreaMenu() : base("検針地区", "select id,headnum,name from Tarea order by id", null, null)
        {
            InitializeComponent();
        }
    }
}
