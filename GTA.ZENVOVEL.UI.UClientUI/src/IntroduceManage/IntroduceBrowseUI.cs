/*
 * Fills a two-pane browser from the data service. The constructor loads the database list
 * synchronously, keeps only rows of the current language sorted by DBID, and stores each DBID as a
 * string in the item's Tag. Selecting a database runs ShowHelpList, which queries that DBID and
 * lists its documents with HELPID in the Tag. Double-clicking a document runs OpenHelp, which
 * fetches the bytes by HELPID, writes them to the temp folder and opens the file. A null or empty
 * result at any step leaves the list or the action empty.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.COMM.EntityClass;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using GTA.ZENVOVEL.UI.UClientUI.Common;

namespace GTA.ZENVOVEL.UI.UClientUI.IntroduceManage
{
    /// <summary>
    /// 数据库介绍浏览（主窗体帮助菜单打开的子窗体）：左边是各数据库（GetTSM_DBS，当前语言），右边是所选库的说明书
    /// （GetTSM_DBHELPPDF）；双击说明书取其内容（GetPDF_CONTENT），存到临时目录后打开。
    /// </summary>
    public class IntroduceBrowseUI : DevExpress.XtraEditors.XtraForm
    {
        private ListView lvDataBase = new ListView();
        private ListView lvHelp = new ListView();

        public IntroduceBrowseUI()
        {
            this.Text = "数据库介绍";
            lvDataBase.Dock = DockStyle.Left;
            lvDataBase.Width = 200;
            lvHelp.Dock = DockStyle.Fill;
            foreach (ListView lv in new ListView[] { lvDataBase, lvHelp })
            {
                lv.View = View.Details;
                lv.FullRowSelect = true;
                lv.MultiSelect = false;
            }
            lvDataBase.Columns.Add("数据库", 190);
            lvHelp.Columns.Add("说明书", 300);
            lvHelp.Columns.Add("语言", 100);
            // ListView raises SelectedIndexChanged on deselection as well, so ShowHelpList can run
            // with nothing selected; it then only clears the right list.
            lvDataBase.SelectedIndexChanged += delegate { ShowHelpList(); };
            lvHelp.DoubleClick += delegate { OpenHelp(); };
            // The Fill list is added before the Left list because docking is laid out from the
            // back of the z-order, so the left list takes its 200 pixels first and the help list
            // fills the rest.
            this.Controls.Add(lvHelp);
            this.Controls.Add(lvDataBase);

            DataSet dbs = new CGetService().GetTSM_DBS();
            if (dbs != null && dbs.Tables.Count > 0)
            {
                DataView view = new DataView(dbs.Tables[0], string.Format("LANGTYPEID = '{0}'", CDataQueryCommon.m_LangTypeID), "DBID", DataViewRowState.CurrentRows);
                foreach (DataRowView row in view)
                {
                    lvDataBase.Items.Add(new ListViewItem(row["TITLE"].ToString()) { Tag = row["DBID"].ToString() });
                }
            }
        }

        /// <summary>所选库的说明书</summary>
        private void ShowHelpList()
        {
            lvHelp.Items.Clear();
            if (lvDataBase.SelectedItems.Count == 0)
            {
                return;
            }
            DataSet help = new CGetService().GetTSM_DBHELPPDF((string)lvDataBase.SelectedItems[0].Tag);
            if (help != null && help.Tables.Count > 0)
            {
                foreach (DataRow row in help.Tables[0].Rows)
                {
                    lvHelp.Items.Add(new ListViewItem(new string[] { row["TITLE"].ToString(), row["UMLANGDESCRIPTION"].ToString() }) { Tag = row["HELPID"] });
                }
            }
        }

        /// <summary>取所选说明书的内容，存为临时目录下的“标题.pdf”后用系统的程序打开；打开失败写日志。</summary>
        private void OpenHelp()
        {
            if (lvHelp.SelectedItems.Count == 0)
            {
                return;
            }
            DataSet content = new CGetService().GetPDF_CONTENT(Convert.ToInt32(lvHelp.SelectedItems[0].Tag));
            if (content == null || content.Tables.Count == 0 || content.Tables[0].Rows.Count == 0)
            {
                return;
            }
            // The file is named after the document's TITLE, so opening a document with the same
            // title again overwrites the earlier temp file.
            string file = Path.Combine(Path.GetTempPath(), lvHelp.SelectedItems[0].Text + ".pdf");
            try
            {
                File.WriteAllBytes(file, (byte[])content.Tables[0].Rows[0]["CONTENT"]);
                // Failures in the write or the launch are logged and not shown to the user; errors
                // from the service call above fall outside this try.
                System.Diagnostics.Process.Start(file);
            }
            catch (Exception exp)
            {
                LogManage manage = new LogManage();
                manage.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity entity1 = manage.CreateErrorLog(this.GetType().FullName, "OpenHelp", EnumLogType.Operate, EnumLogLevel.High,
                    exp.ToString(), string.Empty, "打开说明书失败", file);
                manage.Wirte(entity1);
            }
        }
    }
}
