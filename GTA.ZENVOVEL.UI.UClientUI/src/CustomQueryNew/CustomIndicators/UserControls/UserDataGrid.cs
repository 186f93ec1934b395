/*
 * A reusable panel that shows a read-only grid with a right-click menu offering "delete record"
 * and "clear list". Double-clicks, row cell styling and clear-list clicks are only passed on to
 * subscribers. Deleting a record does its own work first: it checks the XML file at path for
 * indicators that reference the row and stops if any exist. It then removes the row, renumbers the
 * "#n" column and rewrites the "#n" references in the formula text of the memo editor. Only after
 * that does it raise itemDeleteClickEventHandler. The memo editor must be assigned through
 * memoEdit before a delete runs, because the delete reads and writes its Text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.Data;

using GTA.ZENVOVEL.COMM.CommonClass.EnumClass;


namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicators.UserControls
{
    /// <summary>
    /// 数据列表用户自定义控件
    /// </summary>
    public partial class UserDataGrid : XtraUserControl
    {
        #region 私有变量声明
        /// <summary>
        /// Caption used for the message box shown when a delete is refused.
        /// </summary>
        private const string System_Error = "系统提示";
        #endregion 

        #region 属性访问器

        /// <summary>
        /// 访问XML数据路径
        /// </summary>
        public string path
        {
            get
            {
                // Built again on every read: the application folder, plus the subfolder from the
                // client configuration, plus the fixed file name.
                string path = Path.Combine(UserDataConfig.GetApplicationPath(), UserDataConfig.configXml.GetTypeVaule(ClientConfigEnmu.UserClientSystemPath));
                path = Path.Combine(path, "CustomIndicatorsData.xml");
                return path;
            }
        }
        /// <summary>
        /// The setter only swaps the field; handlers wired by the designer and the constructor stay
        /// on the grid that was there before.
        /// </summary>
        public GridControl GridControlObject
        {
            get
            {
                return this.UsergridControl;
            }
            set
            {
                UsergridControl = value;
            }
        }
        /// <summary>
        /// 访问数据列表
        /// </summary>
        public GridView GridViewataObject
        {
            get
            {
                return this.UsergridView;
            }
        }
        /// <summary>
        /// TextBox访问器
        /// </summary>
        public MemoEdit memoEdit
        {
            get
            {
                return this.m_memoEditText;
            }
            set
            {
                this.m_memoEditText = value;
            }
        }      
        #endregion 
 
        #region 事件声明及实现
        /// <summary>
        /// GridView双击事件
        /// </summary>
        public event System.EventHandler doubleClick;
        /// <summary>
        /// Forwards the grid's double-click with the grid as sender.
        /// </summary>
        private void UsergridControl_DoubleClick(object sender, EventArgs e)
        {
            if (doubleClick != null)
            {
                this.doubleClick(sender, e);
            }
        }
        
        /// <summary>
        /// 用户右键清空列表
        /// </summary>
        public event ItemClickEventHandler itemClickEventHandler;
        /// <summary>
        /// 用户右键删除
        /// </summary>
        public event ItemClickEventHandler itemDeleteClickEventHandler;
        /// <summary>
        /// 行单元格样式事件
        /// </summary>
        public event RowCellStyleEventHandler RowColorHandler;
        #endregion 

        /// <summary>
        /// 公用接口构造函数
        /// </summary>
        public UserDataGrid()
        {
            this.InitializeComponent();

            // These menu and double-click handlers are attached here, after InitializeComponent
            // has created the items.
            this.barButtonDeleteAll.ItemClick += new ItemClickEventHandler(barButtonDeleteAll_ItemClick);
            this.barButtonDeleteCode.ItemClick += new ItemClickEventHandler(barButtonDeleteCode_ItemClick);
            this.UsergridControl.DoubleClick += new System.EventHandler(this.UsergridControl_DoubleClick);

        }

        #region 右键删除事件

        /// <summary>
        /// 右键删除当前记录
        /// </summary>
        private void barButtonDeleteCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The menu opens only over a row cell, so the first selected row is taken as the one
            // to delete.
            int[] selections = this.UsergridView.GetSelectedRows();
            // Returns null when the XML file does not exist, and then the reference check is
            // skipped.
            DataSet ds = ReturnDt();

            DataRowView drv = this.UsergridView.GetRow(selections[0]) as DataRowView;
            if (drv == null)
            {
                return;
            }
            else
            {
                if (ds != null)
                {
                    if (ds.Tables.Contains("ParatersInfo"))
                    {
                        DataView dv = ds.Tables["ParatersInfo"].DefaultView;
                        // Single quotes are doubled so the value stays a valid RowFilter string
                        // literal; any ParatersInfo row whose ComplexGuid equals the first column
                        // of this row blocks the delete.
                        dv.RowFilter = "ComplexGuid='" + drv[0].ToString().Replace("'", "''") + "'";
                        if (dv.Count > 0)
                        {
                            MessageBox.Show("请选删除引用该自定义指标的指标！", System_Error);
                            return;
                        }
                    }
                }
            }
            DeleteIndicatorsHandleArgs deleteHandle = null;

            // Rows with an empty ComplexGuid are identified by their first column instead.
            if (drv["ComplexGuid"].ToString() == "")
            {
                deleteHandle = new DeleteIndicatorsHandleArgs(drv[0].ToString(), drv[1].ToString());			
            }
            else
            {
                deleteHandle = new DeleteIndicatorsHandleArgs(drv["ComplexGuid"].ToString(), drv[1].ToString());
            }


            // Column 1 holds the sequence label, for example "#3", which becomes 3.
            int currentRow = int.Parse(drv[1].ToString().Replace("#", ""));
            //删除当前行
            this.UsergridView.DeleteSelectedRows();

            //序列号经此应该被修改
            DataView dataView = this.UsergridView.DataSource as DataView;

            // Labels are renumbered from #1 in view order; for example, deleting #2 of three rows
            // leaves #1 and #2.
            int i = 0;
            foreach (DataRowView view in dataView)
            {
                view[1] = "#" + (i + 1);
                i++;
            }

            #region 能有效实现文本框内容中的字段序号逻辑修改

            Regex indicatorRegex = null;
            #region 正则表达式实例化
            // Matches each "#" followed by digits as one token, so "#12" is never read as "#1".
            indicatorRegex = new Regex("#\\d+");
            #endregion
            string indicatorString = this.m_memoEditText.Text;
            // Match positions are taken from the original text, and the new text is built
            // from it in a single pass.
            MatchCollection matchColl = indicatorRegex.Matches(indicatorString);
            System.Text.StringBuilder newText = new System.Text.StringBuilder();
            int lastIndex = 0;

            //遍历存放对指标引用公式中的编号文本框访问对象(例如："#1+#5"），对文本中的序列进行修改
            for (int j = 0; j < matchColl.Count; j++)
            {
                // Worked through for "#1+#2*#3" with row 2 deleted: "#1" is kept; at "#2" the text
                // "#1+" loses its "+"; "*" is copied and "#3" becomes "#2", giving "#1*#2".
                int code = int.Parse(matchColl[j].Value.Replace("#", ""));
                newText.Append(indicatorString, lastIndex, matchColl[j].Index - lastIndex);
                lastIndex = matchColl[j].Index + matchColl[j].Length;

                if (code > currentRow)
                {
                    // Each whole match is rewritten on its own, so "#1" and "#12" stay distinct.
                    newText.Append("#" + (code - 1));
                }
                else if (code == currentRow)
                {
                    // Trim also drops spaces, so "#1 + " loses both the spaces and the operator.
                    // When the deleted reference comes first, nothing is removed before it, and
                    // the operator that follows stays in place.
                    string tempOPerator = newText.ToString().Trim();
                    int indexCode = tempOPerator.Length;

                    if (tempOPerator != "")
                    {
                        if (tempOPerator[tempOPerator.Length - 1] == '+' || tempOPerator[tempOPerator.Length - 1] == '-' || tempOPerator[tempOPerator.Length - 1] == '*' || tempOPerator[tempOPerator.Length - 1] == '/')
                        {
                            // The text built so far is kept without its trailing operator.
                            newText.Length = 0;
                            newText.Append(tempOPerator.Substring(0, indexCode - 1));
                        }
                    }

                }
                else
                {
                    newText.Append(matchColl[j].Value);
                }
            }
            // Copies whatever text follows the last match.
            newText.Append(indicatorString.Substring(lastIndex));
            this.m_memoEditText.Text = newText.ToString();
            #endregion

            // Subscribers are told only after the grid and the formula text have been updated.
            if (this.itemDeleteClickEventHandler != null)
            {
                this.itemDeleteClickEventHandler(sender, deleteHandle);
            }
        }
        /// <summary>
        /// Only raises the event; clearing the list is left to the subscriber.
        /// </summary>
        private void barButtonDeleteAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.itemClickEventHandler != null)
            {
                itemClickEventHandler(sender, e);
            }
        }

        /// <summary>
        /// 右键菜单打开事件
        /// </summary>
        private void UsergridControl_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Hit-tests the cursor in grid coordinates, so the menu does not appear over
                // headers, the group panel or empty space.
                GridHitInfo gView = UsergridView.CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));
                if (!gView.InColumn && !gView.InGroupPanel && !gView.InColumnPanel && !gView.InFilterPanel && gView.InRowCell)
                {
                    popupMenu1.ShowPopup(System.Windows.Forms.Control.MousePosition);
                }
            }
        }
        #endregion 

        #region  辅助函数
        /// <summary>
        /// 读xml取数据
        /// </summary>
        /// <returns></returns>
        private DataSet ReturnDt()
        {
            // Reads the whole file on every delete; there is no caching.
            DataSet dtSsss = new DataSet();
            if (File.Exists(path))
            {
                dtSsss.ReadXml(path);
                return dtSsss;
            }
            else
            {
                return null;
            }
        }
        #endregion 

        /// <summary>
        /// 行单元格样式设置时触发的事件
        /// </summary>
        private void UsergridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Lets the owner colour cells; nothing is styled when no handler is attached.
            if (this.RowColorHandler != null)
            {
                this.RowColorHandler(sender, e);
            }
        }
    }
}
