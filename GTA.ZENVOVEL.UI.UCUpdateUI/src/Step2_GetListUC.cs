/*
 * Fetches the remote update list on a background thread and reports the outcome through two
 * events, while a marquee bar and a label built from resource Step2_1 and the SoftUpdateName
 * setting stay on screen. FindUpdateFile starts GetList, and StopUpdateFile aborts it. GetList
 * stores the list before raising GetListEnt, so a handler can read RemoteFileList. Both events run
 * on the worker thread, so handlers that touch controls must marshal to the UI thread.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace GTA.ZENVOVEL.UI.UCUpdateUI
{
    /// <summary>
    /// 第二步:从更新服务取得更新包列表
    /// </summary>
    public class Step2_GetListUC : UserControl
    {
        /// <summary>
        /// 取得列表完成委托:GetListEnt为true表示有更新包;AbortEnt为true表示用户中止,false表示取列表失败
        /// </summary>
        public delegate void GetListHandler(bool _IsSuccess);
        public event GetListHandler GetListEnt;
        public event GetListHandler AbortEnt;

        private UpdateHandle m_UpdateHandle = new UpdateHandle();
        private Thread m_thread;
        private GTA.ZENVOVEL.COMM.EntityClass.SoftUpdateTypeDataSet.DsSoftSysUpdate m_RemoteFileList;

        /// <summary>
        /// 远程要更新的文件列表
        /// </summary>
        public GTA.ZENVOVEL.COMM.EntityClass.SoftUpdateTypeDataSet.DsSoftSysUpdate RemoteFileList
        {
            get { return m_RemoteFileList; }
        }

        public Step2_GetListUC()
        {
            InitializeComponent();
            label1.Text = string.Format(Properties.Resources.Step2_1, m_UpdateHandle.ReadAppConfig("SoftUpdateName"));
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(132, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(268, 40);
            this.progressBar.Location = new System.Drawing.Point(132, 60);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(268, 23);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar);
            this.Name = "Step2_GetListUC";
            this.Size = new System.Drawing.Size(430, 242);
            this.ResumeLayout(false);
        }

        private Label label1;
        private ProgressBar progressBar;

        /// <summary>
        /// 开始取更新包列表(工作线程)
        /// </summary>
        public void FindUpdateFile()
        {
            // Each call starts a new thread and replaces m_thread, so StopUpdateFile can only
            // abort the latest one.
            m_thread = new Thread(GetList);
            m_thread.IsBackground = true;
            m_thread.Start();
        }

        /// <summary>
        /// 停止取列表线程
        /// </summary>
        public void StopUpdateFile()
        {
            // Before FindUpdateFile there is no thread and the call does nothing.
            if (m_thread != null)
            {
                m_thread.Abort();
            }
        }

        private void GetList()
        {
            try
            {
                m_RemoteFileList = m_UpdateHandle.GetRemoteFileList();
                // 取不到列表(服务不可达等)时为null
                if (m_RemoteFileList == null)
                {
                    if (AbortEnt != null)
                        AbortEnt(false);
                    return;
                }
                // The argument is true when the CLIENTVERSION table holds at least one row. An
                // exception thrown by a handler here falls into the general catch below and is
                // reported as AbortEnt(false).
                if (GetListEnt != null)
                    GetListEnt(m_RemoteFileList.CLIENTVERSION.Rows.Count > 0);
            }
            catch (ThreadAbortException _threadex)
            {
                // Reached through the Abort in StopUpdateFile. The runtime raises the exception
                // again when this block ends, so the thread still finishes.
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.Step2_GetListUC", "GetList", _threadex.ToString(), "软件更新", "取得更新列表");
                if (AbortEnt != null)
                    AbortEnt(true);
            }
            catch (Exception _ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.Step2_GetListUC", "GetList", _ex.ToString(), "软件更新", "取得更新列表");
                if (AbortEnt != null)
                    AbortEnt(false);
            }
        }
    }
}
