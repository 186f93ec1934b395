namespace GTA.ZENVOVEL.UI.UClientUI.IntroduceManage
{
    /// <summary>
    /// 数据库介绍浏览（主窗体帮助菜单打开的子窗体）
    /// </summary>
    public class IntroduceBrowseUI : DevExpress.XtraEditors.XtraForm
    {
        // The browse behaviour comes with issue 6 (client-start).
        public IntroduceBrowseUI()
        {
            this.Text = "数据库介绍";
        }
    }
}
