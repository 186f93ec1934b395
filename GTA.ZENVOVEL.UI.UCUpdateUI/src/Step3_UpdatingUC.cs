/*
 * Runs the download-then-apply stage of a software update and shows each file's status in a list
 * view. Downloading fills the list from the remote CLIENTVERSION rows and starts a background
 * thread that fetches each file through the shared UpdateHandle. When that loop ends, Updating is
 * posted to the UI thread; it reloads the list from the handle's local file list and starts a
 * second thread that applies each file, then raises UpdateingEnt(true). A thread abort raises
 * AbortEnt(true) and any other exception raises AbortEnt(false). Both workers use m_thread, which
 * StopUpdating aborts, and append success text to m_UpdateMessage.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Collections;
using System.Runtime.CompilerServices;
using GTA.ZENVOVEL.COMM.EntityClass;
using GTA.ZENVOVEL.COMM.CommonClass;
using EnumClass = GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
using SoftUpdateTypeDataSet = GTA.ZENVOVEL.COMM.EntityClass.SoftUpdateTypeDataSet;

namespace GTA.ZENVOVEL.UI.UCUpdateUI
{
    public partial class Step3_UpdatingUC : UserControl
    {
        /// <summary>
        /// 远程要更新的文件列表
        /// </summary>
        private SoftUpdateTypeDataSet.DsSoftSysUpdate m_RemoteUpdateFile = null;

        /// <summary>
        /// Filled by ReflashList from UpdateHandle.GetLoacalFileList. Type 2 reads its elements as
        /// DataRow and the other branch reads them as string, so the element type must match the
        /// refresh type used.
        /// </summary>
        private ArrayList m_LocalUpdateFile = null;
        
        /// <summary>
        /// Created at field initialisation so that LoadGuideWords, called from the constructor, can
        /// already read configuration through it. The same instance does every download, update,
        /// issue and config read in this control.
        /// </summary>
        private UpdateHandle m_UpdateHandle = new UpdateHandle();

        /// <summary>
        /// 工作线程
        /// </summary>
        private Thread m_thread;

        /// <summary>
        /// 事件委托
        /// </summary>
        private UpdatingHandler  m_UpdateingEnt, m_AbortEnt;

        /// <summary>
        /// Grows by one entry for each file that downloads, updates or issues successfully, and is
        /// appended from worker threads. Nothing here clears it between runs; callers can reset or
        /// read it through UpdateMessage.
        /// </summary>
        private string m_UpdateMessage;

        /// <summary>
        /// Total size in bytes of the file now downloading, set by the Downloading handler. It
        /// stays at -100 until a positive size has been reported.
        /// </summary>
        private long m_FileSize = -100;

        /// <summary>
        /// 列表线程委托
        /// </summary>
        private delegate void DownListDelegate();
        private delegate void UpdateListDelegate();
        
        
        #region 外部访问

        /// <summary>
        /// 下载完成委托
        /// </summary>
        public delegate void UpdatingHandler(bool _IsSuccess);
        /// <summary>
        /// 更新完成事件
        /// </summary>
        public event UpdatingHandler UpdateingEnt
        {
            // Synchronized on an instance accessor locks the control itself, so subscriptions
            // added or removed from different threads are not lost.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_UpdateingEnt += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_UpdateingEnt -= value;
            }
        }

        /// <summary>
        /// Raised from a worker or from Updating/Issuing with true when the work was stopped by a
        /// thread abort, and with false for any other failure.
        /// </summary>
        public event UpdatingHandler AbortEnt
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_AbortEnt += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_AbortEnt -= value;
                
            }
        }

        /// <summary>
        /// Exposes the accumulated success text. The setter lets a caller clear or seed it before a
        /// run.
        /// </summary>
        public string UpdateMessage
        {
            get 
            {
                return this.m_UpdateMessage;
            }
            set 
            {
                this.m_UpdateMessage  = value;
            }
        }
        #endregion

        public Step3_UpdatingUC()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it writes into label1.
            LoadGuideWords();
        }

        #region 事件

        private void Step3_UpdatingUC_Load(object sender, EventArgs e)
        {
            // Creates a handle and hooks its progress events to the two handlers below when no
            // handle exists yet.
            if (m_UpdateHandle == null)
            {
                m_UpdateHandle = new UpdateHandle();
                m_UpdateHandle.BytesTransferred += new UpdateHandle.BytesTransferredEventHandler(m_UpdateHandle_BytesTransferred);
                m_UpdateHandle.Downloading += new UpdateHandle.FileTransferEventHandler(m_UpdateHandle_Downloading);
            }

        }

        /// <summary>
        /// Shows progress in thousands of bytes. For example, 2,500,000 of 3,000,000 bytes gives a
        /// bar value of 2500 against the maximum of 3000 set by the Downloading handler; a value
        /// above that maximum would make ProgressBar throw.
        /// </summary>
        void m_UpdateHandle_BytesTransferred(long _ByteCount, string _RemoteFile)
        {
            if (_ByteCount > 0)
            {
                // Integer division truncates, so 1999 bytes shows as 1.
                int _FileSize = Convert.ToInt32(_ByteCount / 1000);
                progressBar.Value = _FileSize;
                // Keeps only the text after the last backslash, so "A\B\f.zip" shows "f.zip". With
                // no backslash LastIndexOf gives -1 and the whole string is kept.
                string m_FileName = _RemoteFile.Substring(_RemoteFile.LastIndexOf("\\") + 1, _RemoteFile.Length - _RemoteFile.LastIndexOf("\\") - 1);
                lblMessage.Text = string.Format(UCUpdateUI.Properties.Resources.FileSize, m_FileName, _FileSize, Convert.ToInt32(m_FileSize / 1000));
            }
        }

        /// <summary>
        /// Reported at the start of a file: stores its size and sets the bar range, then shows "0
        /// of total". Sizes of zero or less are ignored, leaving the previous maximum and
        /// m_FileSize in place.
        /// </summary>
        void m_UpdateHandle_Downloading(long _FileSize, string _RemoteFile)
        {

            if (_FileSize > 0)
            {
                m_FileSize = _FileSize;
                // Uses the same divide-by-1000 scale as the byte handler, so the two values stay
                // comparable.
                progressBar.Maximum = Convert.ToInt32(_FileSize/1000);
                string m_FileName = _RemoteFile.Substring(_RemoteFile.LastIndexOf("\\") + 1, _RemoteFile.Length - _RemoteFile.LastIndexOf("\\") - 1);
                lblMessage.Text = string.Format(UCUpdateUI.Properties.Resources.FileSize, m_FileName, 0, Convert.ToInt32(m_FileSize / 1000));
            }
        }

        #endregion


        /// <summary>
        /// 开始下载更新包
        /// </summary>
        public void Downloading(SoftUpdateTypeDataSet.DsSoftSysUpdate _RemoteUpdateFile)
        {
            m_RemoteUpdateFile = _RemoteUpdateFile;
            // Fills the list on the calling thread, which must be the UI thread because it touches
            // the list view. This has to happen before the worker starts, since the worker reads
            // the list's items.
            ReflashList(1);
            m_thread = new Thread(DownloadAllFile);
            // A background thread does not keep the process alive if the window closes
            // mid-download.
            m_thread.IsBackground = true;
            m_thread.Start();
        }

        /// <summary>
        /// 停止更新线程
        /// </summary>
        public void StopUpdating()
        {
            if (m_thread != null)
            {
                // Aborts whichever worker m_thread currently points to. Updating and Issuing
                // reassign it, so this reaches the latest phase. The worker's ThreadAbortException
                // handler then raises AbortEnt(true).
                m_thread.Abort();
            }
        }

        /// <summary>
        /// Rebuilds the list. Type 1 uses the remote rows with image 0 and a "wait download"
        /// status. Type 2 uses the handle's local list as DataRows with image 2 and a "wait update"
        /// status. Any other type uses the local list as plain file names with a "wait issue"
        /// status.
        /// </summary>
        private void ReflashList(int _type)
        {
            if (_type == 1)
            {
                listUpdateFile.Items.Clear();
                if (m_RemoteUpdateFile != null)
                {
                    foreach (DataRow dr in m_RemoteUpdateFile.CLIENTVERSION.Rows)
                    {
                        // The item text is the file URL that DownFile and UpdateFile later
                        // receive.
                        ListViewItem item = new ListViewItem(dr[m_RemoteUpdateFile.CLIENTVERSION.CLIENTFILEURLColumn.ColumnName].ToString(),
                            0);
                        // The version code kept in Tag becomes the second argument of UpdateFile
                        // during the apply phase.
                        item.Tag = dr[m_RemoteUpdateFile.CLIENTVERSION.CLIENTVERSIONCODEColumn.ColumnName].ToString();
                        item.SubItems.Add(UCUpdateUI.Properties.Resources.WaitDown);
                        listUpdateFile.Items.Add(item);
                    }
                }
            }
            else if (_type == 2)
            {
                // The type 2 branch reads its column names from m_RemoteUpdateFile, so Downloading
                // must have set it first. A null list from the handle leaves the view empty.
                m_LocalUpdateFile = m_UpdateHandle.GetLoacalFileList();

                listUpdateFile.Items.Clear();
                if (m_LocalUpdateFile != null)
                {

                    // Each element is cast to DataRow. A different element type throws, which
                    // Updating catches and reports as AbortEnt(false).
                    foreach (DataRow dr in m_LocalUpdateFile)
                    {
                        ListViewItem item = new ListViewItem(dr[m_RemoteUpdateFile.CLIENTVERSION.CLIENTFILEURLColumn.ColumnName].ToString(),
                            2);
                        item.Tag = dr[m_RemoteUpdateFile.CLIENTVERSION.CLIENTVERSIONCODEColumn.ColumnName].ToString();
                        item.SubItems.Add(UCUpdateUI.Properties.Resources.WaitUpdate);
                        listUpdateFile.Items.Add(item);
                    }
                }
            }
            else
            {
                m_LocalUpdateFile = m_UpdateHandle.GetLoacalFileList();

                listUpdateFile.Items.Clear();
                if (m_LocalUpdateFile != null)
                {
                    // This branch treats each element as the file name itself and sets no Tag.
                    foreach (string file in m_LocalUpdateFile)
                    {
                        ListViewItem item = new ListViewItem(file, 2);
                        item.SubItems.Add(UCUpdateUI.Properties.Resources.WaitIssue);
                        listUpdateFile.Items.Add(item);
                    }
                }
            }
        }

        #region 下载文件
        /// <summary>
        /// 下载列表文件
        /// 注意：线程操作Text需要调用线程
        /// </summary>
        private void DownloadAllFile()
        {
            string m_result;

            
            

            try
            {
                // When called from the worker, InvokeRequired is true and DownList downloads on
                // the worker, marshalling only the item changes to the UI thread.
                if (this.listUpdateFile.InvokeRequired)
                {
                    DownList();
                }
                else
                {
                    if (listUpdateFile.Items.Count > 0)
                    {
                        foreach (ListViewItem item in listUpdateFile.Items)
                        {
                            item.SubItems[1].Text = UCUpdateUI.Properties.Resources.Downloading;
                            item.ImageIndex = 1;
                            // An empty result marks the file as failed. The loop goes on with the
                            // next file and does not stop the step.
                            m_result = m_UpdateHandle.DownFile(item.Text);
                            if (string.IsNullOrEmpty(m_result))
                            {
                                item.SubItems[1].Text = UCUpdateUI.Properties.Resources.DownloadFail;
                            }
                            else
                            {
                                item.SubItems[1].Text = UCUpdateUI.Properties.Resources.Downloaded;
                                m_UpdateMessage = m_UpdateMessage + item.SubItems[0].Text + UCUpdateUI.Properties.Resources.DownloadOK;
                            }
                            item.ImageIndex = 2;
                        }
                    }
                }
                // Posts Updating to the UI thread without waiting, so this worker ends and the
                // apply phase begins. It runs even when some downloads failed, but not when an
                // exception skipped it.
                this.BeginInvoke(new EventHandler(Updating), this, EventArgs.Empty);

            }
            catch (ThreadAbortException _threadex)
            {
                // The runtime rethrows ThreadAbortException when this block ends, so the thread
                // still terminates after logging and raising the event. The event handlers run on
                // this worker thread.
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.Step3_UpdatingUC", "DownloadAllFile", _threadex.ToString() + " _threadex.StackTrace" + _threadex.StackTrace.ToString(),"软件更新","下载文件");
                if (m_AbortEnt != null)
                {
                    m_AbortEnt(true);
                }    
            }
            catch (Exception _ex)
            {
                // Any other failure logs, raises AbortEnt(false), and leaves the apply phase
                // unstarted.
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.Step3_UpdatingUC", "DownloadAllFile", _ex.ToString() + " _ex.StackTrace" + _ex.StackTrace.ToString(),"软件更新","下载文件");
                if (m_AbortEnt != null)
                {
                    m_AbortEnt(false);
                }
            }
        }

        /// <summary>
        /// Downloads each listed file in order, recording each outcome in the file's status
        /// column; off the UI thread only the item changes are marshalled.
        /// </summary>
        private void DownList()
        {
            string m_result;

            // On a worker thread, each item change is done through Invoke while DownFile runs on
            // the worker, so the UI stays responsive during transfers.
            if (this.listUpdateFile.InvokeRequired)
            {
                // Loops over a snapshot array rather than the live collection.
                foreach (ListViewItem item in GetListItems())
                {
                    // Image indexes are positions in imageList1: 1 while downloading and 2 once
                    // the file has finished or failed.
                    SetItemState(item, UCUpdateUI.Properties.Resources.Downloading, 1);
                    m_result = m_UpdateHandle.DownFile(item.Text);
                    if (string.IsNullOrEmpty(m_result))
                    {
                        SetItemState(item, UCUpdateUI.Properties.Resources.DownloadFail, 2);
                    }
                    else
                    {
                        SetItemState(item, UCUpdateUI.Properties.Resources.Downloaded, 2);
                        m_UpdateMessage = m_UpdateMessage + item.SubItems[0].Text + UCUpdateUI.Properties.Resources.DownloadOK;
                    }
                }
            }
            else
            {
                if (listUpdateFile.Items.Count > 0)
                {
                    foreach (ListViewItem item in listUpdateFile.Items)
                    {
                        item.SubItems[1].Text = UCUpdateUI.Properties.Resources.Downloading;
                        item.ImageIndex = 1;
                        m_result = m_UpdateHandle.DownFile(item.Text);
                        if (string.IsNullOrEmpty(m_result))
                        {                            
                            item.SubItems[1].Text = UCUpdateUI.Properties.Resources.DownloadFail;
                        }
                        else
                        {
                            item.SubItems[1].Text = UCUpdateUI.Properties.Resources.Downloaded;
                            m_UpdateMessage = m_UpdateMessage + item.SubItems[0].Text + UCUpdateUI.Properties.Resources.DownloadOK;
                        }
                        item.ImageIndex = 2;
                    }
                }
            }
            return;
        }
        #endregion

        /// <summary>
        /// Runs on the UI thread through BeginInvoke, so it can refresh the list directly before
        /// handing the apply work to a new thread.
        /// </summary>
        private void Updating(object sender, EventArgs e)
        {
            try
            {
                ReflashList(2);

                // Reassigning m_thread lets StopUpdating abort the apply worker instead of the
                // finished download worker.
                m_thread = new Thread(UpdateAllFile);
                m_thread.IsBackground = true;
                m_thread.Start();

            }
            catch (Exception _ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.Step3_UpdatingUC", "Updating", _ex.ToString() + " _ex.StackTrace" + _ex.StackTrace.ToString(), "软件更新", "开始启动更新文件");
                if (m_AbortEnt != null)
                {
                    // Matches the abort message in either the Chinese or the English runtime text,
                    // so an abort that surfaces as a plain exception is still reported as true.
                    if (_ex.Message.IndexOf("线程正被中止") > -1 || _ex.Message.IndexOf("Thread was being aborted") > -1)
                    {
                        m_AbortEnt(true);
                    }
                    else
                    {
                        m_AbortEnt(false);
                    }
                }
            }
        }

        #region 更新
        private void UpdateAllFile()
        {
            try
            {
                if (this.listUpdateFile.InvokeRequired)
                {
                    // As with downloading, the worker path marshals only the item changes. Each
                    // UpdateFile call runs off the UI thread.
                    UpdateList();
                }
                else
                {
                    if (listUpdateFile.Items.Count > 0)
                    {
                        foreach (ListViewItem item in listUpdateFile.Items)
                        {
                            item.SubItems[1].Text = UCUpdateUI.Properties.Resources.Updating;
                            item.ImageIndex = 3;
                            if (m_UpdateHandle.UpdateFile(item.Text, item.Tag.ToString()))
                            {
                                item.SubItems[1].Text = UCUpdateUI.Properties.Resources.Updated;
                                m_UpdateMessage = m_UpdateMessage + item.SubItems[0].Text + UCUpdateUI.Properties.Resources.UpdateOK;
                            }
                            else
                            {
                                item.SubItems[1].Text = UCUpdateUI.Properties.Resources.UpdateFail;
                            }
                            item.ImageIndex = 4;
                        }
                    }
                }
                // Raised with true once the loop completes, whatever each file's result was;
                // failures only show in the status column. It fires on the worker thread, so
                // handlers that touch controls must marshal.
                if (m_UpdateingEnt != null)
                {
                    m_UpdateingEnt(true);
                }
            }
            catch (ThreadAbortException _threadex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.Step3_UpdatingUC", "UpdateAllFile", _threadex.ToString() + " _ex.StackTrace" + _threadex.StackTrace.ToString(),"软件更新","更新文件");
                if (m_AbortEnt != null)
                {
                    m_AbortEnt(true);
                }
            }
            catch (Exception _ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.Step3_UpdatingUC", "UpdateAllFile", _ex.ToString() + " _ex.StackTrace" + _ex.StackTrace.ToString(),"软件更新","更新文件");
                if (m_AbortEnt != null)
                {
                    m_AbortEnt(false);
                }
            }
        }

        /// <summary>
        /// Applies each file with image 3 while running and 4 when done. If there was at least one
        /// item, it then deletes the temporary update file.
        /// </summary>
        private void UpdateList()
        {
            string _tempFilePath;
            if (this.listUpdateFile.InvokeRequired)
            {
                // GetListItems returns after the UI thread has copied the items, because Invoke
                // waits for it.
                ListViewItem[] _items = GetListItems();
                foreach (ListViewItem item in _items)
                {
                    SetItemState(item, UCUpdateUI.Properties.Resources.Updating, 3);
                    if (m_UpdateHandle.UpdateFile(item.Text, item.Tag.ToString()))
                    {
                        SetItemState(item, UCUpdateUI.Properties.Resources.Updated, 4);
                        m_UpdateMessage = m_UpdateMessage + item.SubItems[0].Text + UCUpdateUI.Properties.Resources.UpdateOK;
                    }
                    else
                    {
                        SetItemState(item, UCUpdateUI.Properties.Resources.UpdateFail, 4);
                    }
                }
                if (_items.Length > 0)
                {
                    // Builds the path as application path, then update folder, then temp file
                    // name, each part read from configuration. Path.Combine drops the earlier
                    // parts if a later part is rooted.
                    _tempFilePath = System.IO.Path.Combine(System.IO.Path.Combine(UtilityClass.GetApplicationPath(2), m_UpdateHandle.ReadConfig(EnumClass.ClientConfigEnmu.ClientUpdateSystemPath)), m_UpdateHandle.ReadConfig(EnumClass.ClientConfigEnmu.ClientUpdateTempFile));
                    if (System.IO.File.Exists(_tempFilePath))
                    {
                        // Sets normal attributes first, because File.Delete throws on a read-only
                        // file.
                        System.IO.File.SetAttributes(_tempFilePath, System.IO.FileAttributes.Normal);
                        System.IO.File.Delete(_tempFilePath);
                    }
                }
                
            }
            else
            {
                if (listUpdateFile.Items.Count > 0)
                {
                    foreach (ListViewItem item in listUpdateFile.Items)
                    {
                        item.SubItems[1].Text = UCUpdateUI.Properties.Resources.Updating;
                        item.ImageIndex = 3;
                        if (m_UpdateHandle.UpdateFile(item.Text, item.Tag.ToString()))
                        {
                            item.SubItems[1].Text = UCUpdateUI.Properties.Resources.Updated;
                            m_UpdateMessage = m_UpdateMessage + item.SubItems[0].Text + UCUpdateUI.Properties.Resources.UpdateOK;
                        }
                        else
                        {
                            item.SubItems[1].Text = UCUpdateUI.Properties.Resources.UpdateFail;
                        }
                        item.ImageIndex = 4;
                    }

                    _tempFilePath = System.IO.Path.Combine(System.IO.Path.Combine(UtilityClass.GetApplicationPath(2), m_UpdateHandle.ReadConfig(EnumClass.ClientConfigEnmu.ClientUpdateSystemPath)), m_UpdateHandle.ReadConfig(EnumClass.ClientConfigEnmu.ClientUpdateTempFile));
                    if (System.IO.File.Exists(_tempFilePath))
                    {
                        System.IO.File.SetAttributes(_tempFilePath, System.IO.FileAttributes.Normal);
                        System.IO.File.Delete(_tempFilePath);
                    }
                }
            }
        }
        #endregion

        #region 发布

        /// <summary>
        /// Same shape as Updating, but starts IssueAllFile. It refreshes with type 2, so the list
        /// holds DataRow-based items.
        /// </summary>
        private void Issuing(object sender, EventArgs e)
        {
            try
            {
                ReflashList(2);

                m_thread = new Thread(IssueAllFile);
                m_thread.IsBackground = true;
                m_thread.Start();

            }
            catch (Exception _ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.Step3_UpdatingUC", "Issuing", _ex.ToString() + " _ex.StackTrace" + _ex.StackTrace.ToString(),"软件更新","开始启动发布文件");
                if (m_AbortEnt != null)
                {
                    if (_ex.Message.IndexOf("线程正被中止") > -1 || _ex.Message.IndexOf("Thread was being aborted") > -1)
                    {
                        m_AbortEnt(true);
                    }
                    else
                    {
                        m_AbortEnt(false);
                    }
                }
            }
        }

        /// <summary>
        /// Issues each listed file by its text, then calls CheckIssueUpdateLog on the handle. It
        /// then raises UpdateingEnt(true) as the update phase does, and aborts and failures are
        /// reported the same way.
        /// </summary>
        private void IssueAllFile()
        {
            try
            {
                if (listUpdateFile.Items.Count > 0)
                {
                    foreach (ListViewItem item in listUpdateFile.Items)
                    {
                        item.SubItems[1].Text = UCUpdateUI.Properties.Resources.Issuing;
                        item.ImageIndex = 3;
                        if (m_UpdateHandle.IssueFile(item.Text))
                        {
                            item.SubItems[1].Text = UCUpdateUI.Properties.Resources.Issued;
                            m_UpdateMessage = m_UpdateMessage + item.SubItems[0].Text + UCUpdateUI.Properties.Resources.IssueOK;
                        }
                        else
                        {
                            item.SubItems[1].Text = UCUpdateUI.Properties.Resources.IssueFail;
                        }
                        item.ImageIndex = 4;
                    }
                }

                // Runs after every file has been attempted, whether or not each one succeeded.
                m_UpdateHandle.CheckIssueUpdateLog();

                if (m_UpdateingEnt != null)
                {
                    m_UpdateingEnt(true);
                }
            }
            catch (ThreadAbortException _threadex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.Step3_UpdatingUC", "IssueAllFile", _threadex.ToString() + " _ex.StackTrace" + _threadex.StackTrace.ToString(),"软件更新","更新文件");
                if (m_AbortEnt != null)
                {
                    m_AbortEnt(true);
                }
            }
            catch (Exception _ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.Step3_UpdatingUC", "IssueAllFile", _ex.ToString() + " _ex.StackTrace" + _ex.StackTrace.ToString(), "软件更新", "更新文件");
                if (m_AbortEnt != null)
                {
                    m_AbortEnt(false);
                }
            }
        }

        #endregion

        /// <summary>
        /// Copies the list items on the UI thread.
        /// </summary>
        private ListViewItem[] GetListItems()
        {
            ListViewItem[] _items = null;
            // Invoke blocks until the UI thread has run the delegate, so _items is filled before
            // it is returned. Items added to the list afterwards are not in the copy.
            this.listUpdateFile.Invoke(new DownListDelegate(delegate()
            {
                _items = new ListViewItem[listUpdateFile.Items.Count];
                listUpdateFile.Items.CopyTo(_items, 0);
            }));
            return _items;
        }

        /// <summary>
        /// Sets an item's status text and image on the UI thread.
        /// </summary>
        private void SetItemState(ListViewItem _item, string _text, int _imageIndex)
        {
            // Synchronous Invoke means the new status is on screen before the caller starts the
            // next DownFile or UpdateFile.
            this.listUpdateFile.Invoke(new DownListDelegate(delegate()
            {
                _item.SubItems[1].Text = _text;
                _item.ImageIndex = _imageIndex;
            }));
        }

        /// <summary>
        /// 加载指示文字
        /// </summary>
        private void LoadGuideWords()
        {
            // The configured product name fills the Step3_1 resource format for the heading label.
            string _softupdatename = m_UpdateHandle.ReadAppConfig("SoftUpdateName");
            label1.Text = string.Format(UCUpdateUI.Properties.Resources.Step3_1, _softupdatename);
        }
    }
}
