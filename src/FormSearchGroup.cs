using System.Windows.Forms;

namespace 간편_장부
{
    /// <summary>
    /// Picks a group from group_name into FormMain.gridviewGroupString. A typed name that is not
    /// listed is added to group_name after a Yes.
    /// </summary>
    public class FormSearchGroup : FormSearchName
    {
        public FormSearchGroup(FormMain formMain)
            : base("그룹 선택", "그룹명 :", 6,
                  text => new Mdb().selectQuery("SELECT name FROM group_name WHERE name LIKE ? ORDER BY name ASC", "%" + text + "%"),
                  addGroup,
                  name => formMain.gridviewGroupString = name)
        {
        }

        private static bool addGroup(string groupName)
        {
            if (MessageBox.Show("등록되지 않은 그룹입니다. " + groupName + " 그룹을 추가하시겠습니까?", "알림창", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return false;
            }

            Mdb db = new Mdb();
            db.updateQuery("INSERT INTO group_name (name) VALUES (?)", groupName);
            return true;
        }
    }
}
