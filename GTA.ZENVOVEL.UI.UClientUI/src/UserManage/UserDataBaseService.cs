/*
 * Shows the result of CCommonMethod.GetDataBaseInformation in a read-only grid. The data is
 * fetched once, while the form is built, so it does not refresh while the form stays open. An
 * exception from the fetch comes out of the constructor.
 */
using System.Windows.Forms;

namespace GTA.ZENVOVEL.UI.UClientUI.UserManage
{
    /// <summary>
    /// 数据库服务：列出当前用户可访问的数据库及其服务期限（到期提示中的链接打开）
    /// </summary>
    public class UserDataBaseService : DevExpress.XtraEditors.XtraForm
    {
        public UserDataBaseService()
        {
            DataGridView gridDataBase = new DataGridView();
            gridDataBase.Dock = DockStyle.Fill;
            gridDataBase.ReadOnly = true;
            gridDataBase.AllowUserToAddRows = false;
            gridDataBase.DataSource = CustomQuery.CCommonMethod.GetDataBaseInformation();
            this.Controls.Add(gridDataBase);
            this.Text = "数据库服务";
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
