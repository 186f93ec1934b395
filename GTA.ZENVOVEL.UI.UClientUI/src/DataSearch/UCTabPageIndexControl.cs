/*
 * Builds one tab per row of the table assigned to FIELDSLISTTABLE. Each tab holds a UCFieldSelect
 * filled with the fields for that row's TBID, taken from m_COLUMDT, or from BackUpDT when
 * m_COLUMDT has none. Assigning FIELDSLISTTABLE is what starts the rebuild, so m_COLUMDT,
 * BackUpDT, TBIDTOFIELD and FLDNAMETOFIELD must be set before it. After the build, the tab whose
 * TBID equals TBIDTOFIELD is selected and its field grid is focused. Pages are added and the final
 * tab is selected with the change handler detached; later tab changes raise TabPageSelectIndex.
 */
using System;
using System.Data;
using System.Windows.Forms;

using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI;

namespace GTA.ZENVOVEL.UI.UClientUI.DataSearch
{
    /// <summary>
    /// 二级索引
    /// </summary>
    public partial class UCTabPageIndexControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Index of the tab to select after a build. It is set to the page whose TBID equals
        /// TBIDTOFIELD and is never reset between builds, so when no page matches, the previous
        /// build's index (0 at first) is used again.
        /// </summary>
        private int m_TabPageIndex = 0;

        //选择索引事件
        public event PageIndexDelegate TabPageSelectIndex;

        #region 一级索引-列名
        /// <summary>
        /// 一级索引-列名
        /// </summary>
        private DataTable m_FIELDSLISTTABLE = new DataTable();
        #endregion

        #region 二级列
        /// <summary>
        /// 二级列
        /// </summary>
        public DataTable m_COLUMDT = new DataTable();
        #endregion

        #region 备用索引
        /// <summary>
        /// 备用索引
        /// </summary>
        private DataTable m_backUpDT = new DataTable();
        #endregion

        #region 引导
        /// <summary>
        /// 引导
        /// </summary>
        private int m_TBIDTOFIELD = -1;

        /// <summary>
        /// 引导
        /// </summary>
        private int m_FLDNAMETOFIELD = -1;
        #endregion
        /// <summary>
        /// 二级索引构造函数
        /// </summary>
        public UCTabPageIndexControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 一级索引
        /// </summary>
        public DataTable FIELDSLISTTABLE
        {
            set
            {
                // A null table resets the field to an empty table without touching the tabs, so
                // the pages from the last build stay in place.
                if (value != null)
                {
                    m_FIELDSLISTTABLE = value;
                    SetIndexPage(m_FIELDSLISTTABLE);
                }
                else
                {
                    m_FIELDSLISTTABLE = new DataTable();
                }
            }
            get
            {
                return m_FIELDSLISTTABLE;
            }
        }

        /// <summary>
        /// 备用索引
        /// </summary>
        public DataTable BackUpDT
        {
            get { return m_backUpDT; }
            set { m_backUpDT = value; }
        }
        public int TBIDTOFIELD
        {
            set
            {
                m_TBIDTOFIELD = value;
            }
            get
            {
                return m_TBIDTOFIELD;
            }
        }
        public int FLDNAMETOFIELD
        {
            set
            {
                m_FLDNAMETOFIELD = value;
            }
            get
            {
                return m_FLDNAMETOFIELD;
            }
        }

        /// <summary>
        /// 生成索引
        /// </summary>
        /// <param name="_IndexDT"></param>
        private void SetIndexPage(DataTable _IndexDT)
        {
            xtc_PageIndex.TabPages.Clear();

            DataTable _dt = m_COLUMDT;
            for (int _index = 0; _index < _IndexDT.Rows.Count; _index++)
            {
                DevExpress.XtraTab.XtraTabPage xt = new DevExpress.XtraTab.XtraTabPage();
                xt.Name = string.Format("Xtratabel{0}", _index.ToString());
                xt.Text = _IndexDT.Rows[_index]["Title"].ToString();
                xt.Tag = _IndexDT.Rows[_index];

                UCFieldSelect uc = new UCFieldSelect();

                // This is m_COLUMDT's shared DefaultView, so its RowFilter is still set to the
                // last TBID after the loop; for TBID 7 the filter left behind is "TBID = 7".
                DataView _dv = _dt.DefaultView;
                _dv.RowFilter = string.Format("TBID = {0}", _IndexDT.Rows[_index]["TBID"]);
                // When m_COLUMDT has no rows for this TBID, the backup table's DefaultView is used
                // instead. With no backup the method returns here, keeping only the pages already
                // added and skipping the selection and focus steps below.
                if (_dv.Count < 1)
                {
                    _dv = new DataView();
                    if (m_backUpDT != null)
                    {
                        _dv = m_backUpDT.DefaultView;
                        _dv.RowFilter = string.Format("TBID = {0}", _IndexDT.Rows[_index]["TBID"]);
                    }
                    else
                    {
                        return;
                    }
                }

                // ToTable copies the filtered rows, so each page gets its own field table.
                // FieldCodeList and the two preset ids must be set before TableID, because the
                // TableID setter runs UCFieldSelect.LoadMethod on them.
                uc.FieldCodeList = _dv.ToTable();
                // The page for the preset table gets the preset table and field ids, which
                // LoadMethod uses to find the row to focus, and it becomes the page selected after
                // the loop.
                if (Convert.ToInt32(_IndexDT.Rows[_index]["TBID"]) == m_TBIDTOFIELD)
                {
                    uc.TBIDTOFIELD = m_TBIDTOFIELD;
                    uc.FLDNAMETOFIELD = FLDNAMETOFIELD;
                    m_TabPageIndex = _index;
                }
                uc.TableID = Convert.ToInt32(_IndexDT.Rows[_index]["TBID"]);

                uc.Dock = DockStyle.Fill;
                xt.Controls.Add(uc);

                // The handler is detached while the page is added, so any selection change caused
                // by the add does not raise TabPageSelectIndex. Removing it with a new delegate
                // instance works because delegates compare equal by target and method.
                xtc_PageIndex.SelectedPageChanged -= new DevExpress.XtraTab.TabPageChangedEventHandler(xtc_PageIndex_SelectedPageChanged);
                xtc_PageIndex.TabPages.Add(xt);
                xtc_PageIndex.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtc_PageIndex_SelectedPageChanged);
            }
            // The backup is dropped after each completed build, so a later build falls back to it
            // only if BackUpDT is assigned again.
            m_backUpDT = null;
            xtc_PageIndex.SelectedPageChanged -= new DevExpress.XtraTab.TabPageChangedEventHandler(xtc_PageIndex_SelectedPageChanged);
            xtc_PageIndex.SelectedTabPageIndex = m_TabPageIndex;
            xtc_PageIndex.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtc_PageIndex_SelectedPageChanged);
            // Moves focus inside the selected page's field grid to the row that UCFieldSelect
            // stored in its Tag.
            if (xtc_PageIndex.SelectedTabPage != null && xtc_PageIndex.SelectedTabPage.Controls.Count > 0)
            {
                for (int i = 0; i < xtc_PageIndex.SelectedTabPage.Controls.Count; i++)
                {
                    if (xtc_PageIndex.SelectedTabPage.Controls[i] is UCFieldSelect)
                    {
                        UCFieldSelect _uc = (UCFieldSelect)xtc_PageIndex.SelectedTabPage.Controls[i];
                        _uc.SetOrientationFocus();
                    }
                }
            }
        }


        /// <summary>
        /// 二级索引选择
        /// </summary>
        /// <param name="_ItemCaption">索引Caption</param>
        public void SettingSelectIndex(string _ItemCaption)
        {
            // Selects the first page whose caption equals the given text exactly; the attached
            // handler then raises TabPageSelectIndex. When nothing matches, the selection is left
            // unchanged.
            for (int i = 0; i < xtc_PageIndex.TabPages.Count; i++)
            {
                if (xtc_PageIndex.TabPages[i].Text == _ItemCaption)
                {
                    xtc_PageIndex.SelectedTabPage = xtc_PageIndex.TabPages[i];
                    break;
                }
            }
        }

        private void UCTabPageIndexControl_Load(object sender, EventArgs e)
        {
        }

        private void xtc_PageIndex_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Raised only when pages exist and there is a subscriber. The delegate carries no
            // arguments, so listeners must read any state they need themselves.
            if (xtc_PageIndex.TabPages.Count > 0 && TabPageSelectIndex != null)
            {
                TabPageSelectIndex();
            }
        }

    }
}
