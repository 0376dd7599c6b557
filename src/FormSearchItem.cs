namespace 간편_장부
{
    /// <summary>
    /// Picks an item name into FormMain.gridviewItemString from those that the vouchers of the
    /// group already use. A typed new name is picked as typed.
    /// </summary>
    public class FormSearchItem : FormSearchName
    {
        public FormSearchItem(FormMain formMain, string groupName)
            : base("품목 선택", "품목명 :", 30,
                  text => new Mdb().selectQuery("SELECT DISTINCT pro_name FROM total WHERE group_name = ? AND pro_name LIKE ? ORDER BY pro_name ASC", groupName, "%" + text + "%"),
                  name => true,
                  name => formMain.gridviewItemString = name)
        {
        }
    }
}
