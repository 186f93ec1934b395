/*
 * A name dialog for a model. Before showing it, the caller sets IsAfresh and fills NodeNameList or
 * PAGENAMELIST, plus RecordModifiedName for a rename, then reads the result from Tag.
 * btn_Sure_Click trims the text and refuses names containing any of ? \ * | " < > : /. It then
 * checks the name against the list for the current mode; on success it sets Tag and
 * DialogResult.OK, which closes a modally shown form.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Collections;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery
{
    public partial class AfreshModelNameUI : DevExpress.XtraEditors.XtraForm
    {
        public AfreshModelNameUI()
        {
            // InitializeComponent must run first, since it creates txt_ModelName and btn_Sure and
            // attaches the Click handler.
            InitializeComponent();
        }

        /// <summary>
        /// 模型名称列表
        /// </summary>
        private List<string> m_PAGENAMELIST = new List<string>();
        /// <summary>
        /// 模型名称列表
        /// </summary>
        public List<string> PAGENAMELIST
        {
            get { return m_PAGENAMELIST; }
            set { m_PAGENAMELIST = value; }
        }

        /// <summary>
        /// 修改的模型名称
        /// </summary>
        private string m_RecordModifiedName = string.Empty;
        /// <summary>
        /// 修改的模型名称
        /// </summary>
        public string RecordModifiedName
        {
            get { return m_RecordModifiedName; }
            set { m_RecordModifiedName = value; }
        }

        /// <summary>
        /// 树节点名称列表
        /// </summary>
        private ArrayList m_NodeNameList = new ArrayList();
        /// <summary>
        /// 树节点名称列表
        /// </summary>
        public ArrayList NodeNameList
        {
            get { return m_NodeNameList; }
            set { m_NodeNameList = value; }
        }

        /// <summary>
        /// 重复另存为模型名称，　❍ฺ◡ ฺ❍
        /// </summary>
        private bool m_IsAfresh;
        /// <summary>
        /// 重复另存为模型名称，　❍ฺ◡ ฺ❍
        /// </summary>
        public bool IsAfresh
        {
            get { return m_IsAfresh; }
            set { m_IsAfresh = value; }
        }

        /// <summary>
        /// 按钮确定事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Sure_Click(object sender, EventArgs e)
        {
            // 不允许输入非法字符
            string strModelName = string.Empty;
            strModelName = txt_ModelName.Text.Trim();
            // Any rejected character shows the NAMERULE message and leaves the dialog open, with
            // Tag and DialogResult unchanged.
            if (strModelName.Contains("?") || strModelName.Contains(@"\") ||
                strModelName.Contains("*") || strModelName.Contains("|") ||
                strModelName.Contains(@"""") || strModelName.Contains("<") ||
                strModelName.Contains(">") || strModelName.Contains(":") ||
                strModelName.Contains("/"))
            {
                MessageBoxService.ShowMessageBox(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.NAMERULE);
                return;
            }
            // 另存为模型名称检测
            if (m_IsAfresh)
            {
                // In save-as mode an empty name skips the duplicate check and is returned as an
                // empty string. Otherwise the name is compared, case sensitive, with each entry of
                // NodeNameList as stored, without trimming.
                if (strModelName != null && strModelName != string.Empty)
                {
                    foreach (string name in m_NodeNameList)
                    {
                        if (name == strModelName)
                        {
                            MessageBoxService.ShowMessageBox(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ExistTheModelName);
                            return;
                        }
                    }
                }
            }
            else
            {
                // 修改模型名称
                if (strModelName == null || strModelName == string.Empty)
                {
                    // In rename mode an empty box keeps the old name from RecordModifiedName,
                    // which is returned without further checks.
                    strModelName = m_RecordModifiedName;
                }
                else
                {
                    foreach (string name in m_PAGENAMELIST)
                    {
                        // Here the list entries are trimmed before the case-sensitive comparison,
                        // so an entry "Model A " in PAGENAMELIST blocks the name "Model A".
                        if (strModelName == name.Trim())
                        {
                            MessageBoxService.ShowMessageBox(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ExistTheModelName);
                            return;
                        }
                    }
                }
            }

            // 解析出名称
            this.Tag = strModelName;
            // 对话框关闭标记
            this.DialogResult = DialogResult.OK;
        }
    }
}
