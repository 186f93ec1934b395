/*
 * Paging bar of four buttons and a "current/total" label, all driven by CurrentPage. The buttons
 * assign to it, and its setter clamps the value, refreshes the label and buttons through
 * ShowState, and raises PageIndexChanged for a real change to a page above 0. PageCount pulls the
 * current page back when the page count shrinks. It does not move the page off 0 when pages
 * appear, so the caller sets CurrentPage to start.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GTA.ZENVOVEL.UI.UClientUI.Common
{
    /// <summary>
    /// 翻页导航控件：首页、上一页、下一页、末页，及"当前页/总页数"的显示。
    /// 修改CurrentPage（用户点击或代码赋值）会引发PageIndexChanged
    /// </summary>
    public class UCPageNavigation : UserControl
    {
        private int m_CurrentPage = 0;      //当前页
        private int m_PageCount = 0;        //总页数
        private int m_RowCount = 0;         //总记录数
        private readonly Button btn_First = new Button();
        private readonly Button btn_Prev = new Button();
        private readonly Button btn_Next = new Button();
        private readonly Button btn_Last = new Button();
        private readonly Label lbl_Page = new Label();

        /// <summary>
        /// 页码改变事件
        /// </summary>
        public event PageIndexChangedCallBack PageIndexChanged;

        public UCPageNavigation()
        {
            this.Size = new Size(260, 24);
            // Buttons are 30 wide at steps of 32 (x at 0, 32, 64 and 96), leaving x at 128. The
            // label then starts at 130, fills the remaining 130 pixels and stretches with the
            // control.
            int x = 0;
            foreach (Button btn in new Button[] { btn_First, btn_Prev, btn_Next, btn_Last })
            {
                btn.Size = new Size(30, 22);
                btn.Location = new Point(x, 1);
                x += 32;
                this.Controls.Add(btn);
            }
            btn_First.Text = "|<";
            btn_Prev.Text = "<";
            btn_Next.Text = ">";
            btn_Last.Text = ">|";
            lbl_Page.AutoSize = false;
            lbl_Page.TextAlign = ContentAlignment.MiddleLeft;
            lbl_Page.Location = new Point(x + 2, 1);
            lbl_Page.Size = new Size(this.Width - x - 2, 22);
            lbl_Page.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.Controls.Add(lbl_Page);
            btn_First.Click += delegate { CurrentPage = 1; };
            btn_Prev.Click += delegate { CurrentPage = m_CurrentPage - 1; };
            btn_Next.Click += delegate { CurrentPage = m_CurrentPage + 1; };
            btn_Last.Click += delegate { CurrentPage = m_PageCount; };
            ShowState();
        }

        /// <summary>
        /// 当前页（1起；0表示未定位）。超出总页数的值被限制在1..PageCount之内
        /// </summary>
        public int CurrentPage
        {
            get { return m_CurrentPage; }
            set
            {
                int page = value;
                if (page > m_PageCount) page = m_PageCount;
                // With 5 pages, 7 becomes 5, and 0 or -2 becomes 1. With no pages, 0 or a negative
                // value becomes 0.
                if (page < 1) page = m_PageCount > 0 ? 1 : value < 0 ? 0 : value;
                // Assigning the current page again neither redraws nor raises the event.
                if (page == m_CurrentPage) return;
                m_CurrentPage = page;
                ShowState();
                if (PageIndexChanged != null && m_CurrentPage > 0)
                {
                    PageIndexChanged(m_CurrentPage);
                }
            }
        }

        /// <summary>
        /// 总页数；当前页大于总页数时移到末页
        /// </summary>
        public int PageCount
        {
            get { return m_PageCount; }
            set
            {
                m_PageCount = value < 0 ? 0 : value;
                ShowState();
                if (m_CurrentPage > m_PageCount)
                {
                    // Goes through the setter. Going from page 5 to a count of 2 raises
                    // PageIndexChanged(2), while dropping to 0 pages moves to page 0 without
                    // raising it.
                    CurrentPage = m_PageCount;
                }
            }
        }

        /// <summary>
        /// 总记录数
        /// </summary>
        public int RowCount
        {
            get { return m_RowCount; }
            // Only stored; no paging logic here reads it.
            set { m_RowCount = value; }
        }

        private void ShowState()
        {
            lbl_Page.Text = string.Format("{0}/{1}", m_CurrentPage, m_PageCount);
            // On page 0 of 3, only Next and Last are enabled, and Next leads to page 1.
            btn_First.Enabled = btn_Prev.Enabled = m_CurrentPage > 1;
            btn_Next.Enabled = btn_Last.Enabled = m_CurrentPage < m_PageCount;
        }
    }
}
