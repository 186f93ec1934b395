/*
 * Static mouse handlers for a DevExpress GridView that turn a left-button drag into a contiguous
 * row selection. MouseDown records the start row, each MouseMove extends or shrinks the selection
 * to the row under the cursor through ChangeSelectRange, and a left-button MouseUp resets both
 * handles to -1. The start and last end handles are static, so every view wired to these handlers
 * shares one pair. All three handlers must be attached to the same view for the state to stay
 * consistent.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;


namespace GTA.ZENVOVEL.UI.UClientUI
{
    //功能描述：自定义GridView鼠标移动选择类

    class GridViewMoveSelect
    {
        //构造函数
        public GridViewMoveSelect()
        {
        }

        /// <summary>
        /// GridView鼠标按下时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static int m_StartHandle = -1;
        /// <summary>
        /// -1 means no drag in progress; m_EndHandle stays -1 until the first move over a row,
        /// which tells MouseMove to select the whole range at once.
        /// </summary>
        private static int m_EndHandle = -1;
        public static void GridView_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(e.X, e.Y);
                // Negative handles, from hits outside data rows such as group rows or empty space,
                // leave the start unchanged.
                if (hi.RowHandle > -1)
                {
                    m_StartHandle = hi.RowHandle;
                }
            }
        }

        /// <summary>
        /// GridView鼠标移动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void GridView_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            // Moves with the left button up, or after a press that hit no data row, are ignored.
            if ((e.Button & MouseButtons.Left) != 0 && m_StartHandle >= 0)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(e.X, e.Y);
                if (hi.RowHandle > -1)
                {
                    int NowEndHandle = hi.RowHandle;
                    if (m_EndHandle < 0)
                    {
                        view.SelectRange(m_StartHandle, NowEndHandle);
                    }
                    else
                    {
                        // SelectRange adds rows but does not remove ones the drag has left, so
                        // later moves go through ChangeSelectRange, which also unselects them.
                        ChangeSelectRange(view, m_StartHandle, m_EndHandle, NowEndHandle);

                    }
                    // The end is recorded only after a move over a row, so the next move compares
                    // against the last row actually reached.
                    m_EndHandle = NowEndHandle;
                }
            }
        }

        /// <summary>
        /// GridView鼠标弹起事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void GridView_MouseUp(object sender, MouseEventArgs e)
        {
            GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            //如果当前释放的是鼠标右键
            if ((e.Button & MouseButtons.Right) != 0)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(e.X, e.Y);
                // After a right-button release over a row other than the drag start, focus returns
                // to the start row.
                if (hi.RowHandle > -1)
                {
                    int NowEndHandle = hi.RowHandle;
                    if (m_StartHandle >= 0 && NowEndHandle != m_StartHandle)
                    {
                        view.FocusedRowHandle = m_StartHandle;
                    }
                }
            }
            //如果当前释放的是鼠标左键，初始化开始行号和结束行号
            if ((e.Button & MouseButtons.Left) != 0)
            {
                // Resetting here ends the drag, so the next MouseDown begins a fresh selection.
                m_StartHandle = -1;
                m_EndHandle = -1;
            }
        }

        /// <summary>
        /// 更改正确的选择范围
        /// </summary>
        /// <param name="_GridView"></param>
        /// <param name="_StartHandle"></param>
        /// <param name="_PreEndHandle"></param>
        /// <param name="_NowEndHandle"></param>
        private static void ChangeSelectRange(GridView _GridView, int _StartHandle, int _PreEndHandle, int _NowEndHandle)
        {
            //如果当前选择开始行小于等于结束行
            if (_PreEndHandle >= _StartHandle)
            {
                //如果现在选择的结束行大于等于以前选择的结束行
                if (_NowEndHandle >= _PreEndHandle)
                {
                    _GridView.SelectRange(_StartHandle, _NowEndHandle);
                }
                else
                {
                    //如果现在选择的结束行大于起始行
                    if (_PreEndHandle > _NowEndHandle && _NowEndHandle >= _StartHandle)
                    {
                        // Start 2, previous end 6, now 4: rows 5 and 6 are unselected (the
                        // arguments 6 and 5 are swapped by UnSelectRange), leaving 2 to 4
                        // selected.
                        UnSelectRange(_GridView, _PreEndHandle, _NowEndHandle + 1);
                    }
                    else
                    {
                        // The cursor moved above the start, so rows start+1..previous end are
                        // cleared and the rows from the cursor to the start are selected.
                        UnSelectRange(_GridView, _PreEndHandle, _StartHandle + 1);
                        // Start 5, previous end 7, now 3: rows 6 and 7 are cleared, then 3 to 5
                        // are selected.
                        _GridView.SelectRange(_StartHandle, _NowEndHandle);
                    }
                }
            }
            else
            {
                // This branch handles an upward drag, where the previous end lies above the start.
                if (_NowEndHandle <= _PreEndHandle)
                {
                    _GridView.SelectRange(_StartHandle, _NowEndHandle);
                }
                else
                {
                    //如果现在选择的结束行大于起始行
                    if (_PreEndHandle < _NowEndHandle && _NowEndHandle <= _StartHandle)
                    {
                        // Start 8, previous end 3, now 5: rows 3 and 4 are unselected, leaving 5
                        // to 8.
                        UnSelectRange(_GridView, _PreEndHandle, _NowEndHandle - 1);
                    }
                    else
                    {
                        // Start 8, previous end 3, now 10: rows 3 to 7 are cleared and 8 to 10
                        // selected.
                        UnSelectRange(_GridView, _PreEndHandle, _StartHandle - 1);
                        _GridView.SelectRange(_StartHandle, _NowEndHandle);
                    }
                }

            }

        }

        /// <summary>
        /// 去除选择的行
        /// </summary>
        /// <param name="_GridView"></param>
        /// <param name="_StartHandle"></param>
        /// <param name="_EndHandle"></param>
        private static void UnSelectRange(GridView _GridView, int _StartHandle, int _EndHandle)
        {
            //如果开始行大于结束行
            if (_StartHandle > _EndHandle)
            {
                // Bounds in either order are accepted; they are swapped so the loop always runs
                // upward and both ends are included.
                UnSelectRange(_GridView, _EndHandle, _StartHandle);
                return;
            }
            for (int i = _StartHandle; i <= _EndHandle; i++)
            {
                _GridView.UnselectRow(i);
            }
        }

    }
}
