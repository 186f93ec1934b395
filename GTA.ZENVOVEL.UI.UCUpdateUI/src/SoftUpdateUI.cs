/*
 * Runs a software-update wizard whose pages are intro, fetching the remote file list, downloading,
 * and then finished, already newest, or failed. m_Step holds the current page number, and Next
 * dispatches on it. The step 2 and step 3 page controls report results through events. Their
 * handlers set m_Step and use BeginInvoke to call Next again on the UI thread. Cancel, both for
 * the button and for closing the form, either exits or asks the running step to stop. ExitApp may
 * offer to start the main program, then hides the form and ends the application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.CommonClass.ConfigManage;
using GTA.ZENVOVEL.COMM.EntityClass;
using EnumClass = GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
namespace GTA.ZENVOVEL.UI.UCUpdateUI
{
    /// <summary>
    /// Keeps one page control per step, created on first use and left in pnlMain; showing a step
    /// brings its control to the front.
    /// </summary>
    public class SoftUpdateUI : System.Windows.Forms.Form
    {
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.MenuItem menuItemSelect;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuItem menuItemSet;
        private System.Windows.Forms.MenuItem menuItemAbout;
        /// <summary>
        /// Created on demand by Next (step 1) or by ExitApp, and used mainly to read client and app
        /// configuration values.
        /// </summary>
        private UpdateHandle m_UpdateHandle;
        private Step1_IntroUC m_Step1_IntroUC;
        private Step2_GetListUC m_Step2_GetListUC;
        private Step3_UpdatingUC m_Step3_UpdatingUC;
        private Step4_FinishedUC m_Step4_FinishedUC;
        private Step5_NewestUC m_Step5_NewestUC;
        private Step6_FailUC m_Step6_FailUC;
        /// <summary>
        /// Set by the step 2 success handler and passed to the step 3 page for downloading.
        /// </summary>
        private GTA.ZENVOVEL.COMM.EntityClass.SoftUpdateTypeDataSet.DsSoftSysUpdate m_RemoteFile;
        /// <summary>
        /// Page number: 1 intro, 2 get list, 3 updating, 4 finished, 5 already newest, 6 failed;
        /// Next, Cancel and Closing all branch on it.
        /// </summary>
        private int m_Step = 1;
        /// <summary>
        /// Shown modally after the user confirms a cancel on step 2 or 3; the abort handlers close
        /// it by setting its DialogResult.
        /// </summary>
        private AbortUI m_AbortUI = new AbortUI();

        public SoftUpdateUI()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, so the title it sets is the one shown.
            this.LoadGuideWords();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftUpdateUI));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.menuItemSelect = new System.Windows.Forms.MenuItem();
            this.menuItemSet = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItemAbout = new System.Windows.Forms.MenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AccessibleDescription = null;
            this.pnlMain.AccessibleName = null;
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.BackgroundImage = null;
            this.pnlMain.Font = null;
            this.pnlMain.Name = "pnlMain";
            // 
            // btnPrevious
            // 
            this.btnPrevious.AccessibleDescription = null;
            this.btnPrevious.AccessibleName = null;
            resources.ApplyResources(this.btnPrevious, "btnPrevious");
            this.btnPrevious.BackgroundImage = null;
            this.btnPrevious.Font = null;
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.AccessibleDescription = null;
            this.btnNext.AccessibleName = null;
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.BackgroundImage = null;
            this.btnNext.Font = null;
            this.btnNext.Name = "btnNext";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleDescription = null;
            this.btnHelp.AccessibleName = null;
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.BackgroundImage = null;
            this.btnHelp.Font = null;
            this.btnHelp.Name = "btnHelp";
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.menuItemSelect });
            resources.ApplyResources(this.mainMenu1, "mainMenu1");
            // 
            // menuItemSelect
            // 
            resources.ApplyResources(this.menuItemSelect, "menuItemSelect");
            this.menuItemSelect.Index = 0;
            this.menuItemSelect.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.menuItemSet, this.menuItem5, this.menuItemAbout });
            // 
            // menuItemSet
            // 
            resources.ApplyResources(this.menuItemSet, "menuItemSet");
            this.menuItemSet.Index = 0;
            this.menuItemSet.Click += new System.EventHandler(this.menuItemSet_Click);
            // 
            // menuItem5
            // 
            resources.ApplyResources(this.menuItem5, "menuItem5");
            this.menuItem5.Index = 1;
            // 
            // menuItemAbout
            // 
            resources.ApplyResources(this.menuItemAbout, "menuItemAbout");
            this.menuItemAbout.Index = 2;
            this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.AccessibleDescription = null;
            this.groupBox2.AccessibleName = null;
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.BackgroundImage = null;
            this.groupBox2.Font = null;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // SoftUpdateUI
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.groupBox2);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Menu = this.mainMenu1;
            this.Name = "SoftUpdateUI";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.SoftUpdateUI_Closing);
            this.Load += new System.EventHandler(this.SoftUpdateUI_Load);
            this.ResumeLayout(false);

        }

        private void SoftUpdateUI_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Reset to the intro page each time the form loads.
                m_Step = 1;
                Step1_Intro();
            }
            catch (System.Exception _ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.SoftUpdateUI", "SoftUpdateUI_Load", (_ex.ToString() + " _ex.StackTrace" + _ex.StackTrace.ToString()), "软件更新", "窗体加载事件");
            }
        }

        private void menuItemSet_Click(object sender, System.EventArgs e)
        {
            try
            {
                SoftUpdateSetUI _SoftUpdateSetUI = new SoftUpdateSetUI();
                // Modal, so the wizard waits until the settings dialog is closed.
                _SoftUpdateSetUI.ShowDialog();
            }
            catch (System.Exception _ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.SoftUpdateUI", "menuItemSet_Click", (_ex.ToString() + " _ex.StackTrace" + _ex.StackTrace.ToString()), "软件更新", "配置按钮");
            }
        }

        private void menuItemAbout_Click(object sender, System.EventArgs e)
        {
            try
            {
                AboutUI _AboutUI = new AboutUI();
                _AboutUI.ShowDialog(this);
            }
            catch (System.Exception _ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.SoftUpdateUI", "menuItemAbout_Click", (_ex.ToString() + " _ex.StackTrace" + _ex.StackTrace.ToString()), "软件更新", "关于按钮");
            }
        }

        
        /// <summary>
        /// Closing goes through the same Cancel logic, so a running step 2 or 3 still asks before
        /// stopping. The close is cancelled when the user declines to stop it.
        /// </summary>
        private void SoftUpdateUI_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // ExitApp hides the form before Application.Exit; a hidden form is already leaving.
                if (this.Visible)
                    Cancel();
                // Still shown on step 2 or 3: the user declined, so the step runs on and the form stays.
                e.Cancel = this.Visible && (m_Step == 2 || m_Step == 3);
            }
            catch (System.Exception _ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.SoftUpdateUI", "SoftUpdateUI_Closing", (_ex.ToString() + " _ex.StackTrace" + _ex.StackTrace.ToString()), "软件更新", "程序退出事件");
            }
        }

        private void btnPrevious_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Only step 2 changes anything: m_Step drops from 2 to 1, and no page is redrawn
                // here.
                Previous();
            }
            catch (System.Exception _ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.SoftUpdateUI", "btnPrevious_Click", (_ex.ToString() + " _ex.StackTrace" + _ex.StackTrace.ToString()), "软件更新", "上一步按钮");
            }
        }

        private void btnNext_Click(object sender, System.EventArgs e)
        {
            try
            {
                Next();
            }
            catch (System.Exception _ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.SoftUpdateUI", "btnNext_Click", (_ex.ToString() + " _ex.StackTrace" + _ex.StackTrace.ToString()), "软件更新", "下一步按钮");
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cancel();
            }
            catch (System.Exception _ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.SoftUpdateUI", "btnCancel_Click", (_ex.ToString() + " _ex.StackTrace" + _ex.StackTrace.ToString()), "软件更新", "取消按钮");
            }
        }
        /// <summary>
        /// 是否存在软件更新文件
        /// </summary>
        /// <param name="_AppName"></param>
        /// <returns></returns>
        public bool IsHadUpdateFile(object _AppName)
        {
            try
            {
                // A separate handle is used rather than m_UpdateHandle, with CanHaveEvent set to
                // false, so this check leaves the wizard's own handle alone.
                UpdateHandle _UpdateHandle = new UpdateHandle();
                _UpdateHandle.CanHaveEvent = false;
                GTA.ZENVOVEL.COMM.EntityClass.SoftUpdateTypeDataSet.DsSoftSysUpdate RemoteFileList = _UpdateHandle.GetRemoteFileList();
                // True as soon as the remote list has any CLIENTVERSION row. Otherwise the local
                // file list is checked, and a non-empty list also counts. Any exception gives
                // false.
                if (RemoteFileList != null && RemoteFileList.CLIENTVERSION.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    System.Collections.ArrayList LocalFileList = _UpdateHandle.GetLoacalFileList();
                    if (LocalFileList != null && LocalFileList.Count > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        private void CreateUpdateHandle()
        {
            if (m_UpdateHandle == null)
            {
                // Only one handle is made; later calls keep the existing instance.
                m_UpdateHandle = new UpdateHandle();

            }
        }

        private void Step1_Intro()
        {
            // Each page is built and docked only once; later visits just bring it to the front
            // over the pages already in pnlMain.
            if (m_Step1_IntroUC == null)
            {
                m_Step1_IntroUC = new Step1_IntroUC();
                pnlMain.Controls.Add(m_Step1_IntroUC);
                m_Step1_IntroUC.Dock = DockStyle.Fill;
            }
            m_Step1_IntroUC.BringToFront();
            btnPrevious.Enabled = false;
            // The button reads Next again here. That matters because Next tests this text on steps
            // 4 to 6 to decide whether to exit.
            btnNext.Text = Properties.Resources.Next;
            btnNext.Enabled = true;
            btnNext.Focus();
        }

        private void Step2_GetList()
        {
            if (m_Step2_GetListUC == null)
            {
                m_Step2_GetListUC = new Step2_GetListUC();
                // Subscribed only when the page is created, so revisiting step 2 does not add
                // duplicate handlers.
                m_Step2_GetListUC.GetListEnt += new Step2_GetListUC.GetListHandler(this.m_Step2_GetListUC_GetListEnt);
                m_Step2_GetListUC.AbortEnt += new Step2_GetListUC.GetListHandler(this.m_Step2_GetListUC_AbortEnt);
                pnlMain.Controls.Add(m_Step2_GetListUC);
                m_Step2_GetListUC.Dock = DockStyle.Fill;
            }
            m_Step2_GetListUC.BringToFront();
            btnPrevious.Enabled = false;
            btnNext.Text = Properties.Resources.Next;
            // Next stays disabled while the list is fetched; the page's events move the wizard on,
            // and Cancel (focused) is the way out.
            btnNext.Enabled = false;
            btnCancel.Focus();
        }

        private void Step3_Updating()
        {
            if (m_Step3_UpdatingUC == null)
            {
                m_Step3_UpdatingUC = new Step3_UpdatingUC();
                // As with step 2, handlers are attached once, at creation.
                m_Step3_UpdatingUC.UpdateingEnt += new Step3_UpdatingUC.UpdatingHandler(this.m_Step3_UpdatingUC_UpdateingEnt);
                m_Step3_UpdatingUC.AbortEnt += new Step3_UpdatingUC.UpdatingHandler(m_Step3_UpdatingUC_AbortEnt);
                
                pnlMain.Controls.Add(m_Step3_UpdatingUC);
                m_Step3_UpdatingUC.Dock = DockStyle.Fill;
            }
            m_Step3_UpdatingUC.BringToFront();
            btnPrevious.Enabled = false;
            btnNext.Text = Properties.Resources.Next;
            btnNext.Enabled = false;
            btnCancel.Focus();
        }

        private void Step4_Finished()
        {
            if (m_Step4_FinishedUC == null)
            {
                m_Step4_FinishedUC = new Step4_FinishedUC();
                pnlMain.Controls.Add(m_Step4_FinishedUC);
                m_Step4_FinishedUC.Dock = DockStyle.Fill;
            }
            m_Step4_FinishedUC.BringToFront();
            btnPrevious.Enabled = false;
            // Changing the text to Finished makes the next click on btnNext leave the wizard (see
            // Next, case 4); Cancel is disabled because nothing is running.
            btnNext.Text = Properties.Resources.Finished;
            btnNext.Enabled = true;
            btnCancel.Enabled = false;
            btnNext.Focus();
        }

        private void Step5_Newest()
        {
            if (m_Step5_NewestUC == null)
            {
                m_Step5_NewestUC = new Step5_NewestUC();
                pnlMain.Controls.Add(m_Step5_NewestUC);
                m_Step5_NewestUC.Dock = DockStyle.Fill;
            }
            m_Step5_NewestUC.BringToFront();
            btnPrevious.Enabled = false;
            // Same ending state as step 4, so the next btnNext click goes to ExitApp.
            btnNext.Text = Properties.Resources.Finished;
            btnNext.Enabled = true;
            btnCancel.Enabled = false;
            btnNext.Focus();
        }

        private void Step6_Fail()
        {
            if (m_Step6_FailUC == null)
            {
                m_Step6_FailUC = new Step6_FailUC();
                pnlMain.Controls.Add(m_Step6_FailUC);
                m_Step6_FailUC.Dock = DockStyle.Fill;
            }
            m_Step6_FailUC.BringToFront();
            btnPrevious.Enabled = false;
            // Failure page, reached from a failed download or from an aborted step 2 or 3, with
            // the same Finished and Cancel state as steps 4 and 5.
            btnNext.Text = Properties.Resources.Finished;
            btnNext.Enabled = true;
            btnCancel.Enabled = false;
            btnNext.Focus();
        }

        private void Previous()
        {
            switch (m_Step)
            { 
                case 1:
                    break;
                case 2:
                    System.Int32 _step = m_Step;
                    _step -= 1;
                    m_Step = _step;
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    break;
                case 6:
                    break;
                default:
                    break;
            }
        }

        private void Next()
        {
            switch (m_Step)
            {
                case 1:
                    // The handle may already exist if an earlier attempt stopped because the main
                    // program was running.
                    if (m_UpdateHandle == null)
                    {
                        m_UpdateHandle = new UpdateHandle();
                    }
                    // Main program folder: the application path at level 2 combined with the
                    // configured relative folder.
                    string path = Path.Combine(UtilityClass.GetApplicationPath(2)
                       , m_UpdateHandle.ReadConfig(GTA.ZENVOVEL.COMM.CommonClass.EnumClass.ClientConfigEnmu.UserClientSystemPath));//主程序路径
                    string exeName = m_UpdateHandle.ReadConfig(GTA.ZENVOVEL.COMM.CommonClass.EnumClass.ClientConfigEnmu.UserClientExeFile);//主程序文件名称
                    // The update does not start while the main program runs; the user is told to
                    // close it and the wizard stays on step 1.
                    if (UtilityClass.MainProcessRunning(exeName, path))
                    {
                        MessageBox.Show(this, Properties.Resources.CloseMainApp, Properties.Resources.SystemMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    Step1_Intro();
                    // Sets step 2 and recurses right away, so fetching the list starts on the same
                    // click.
                    m_Step = 2;
                    Next();
                    break;
                case 2:
                    Step2_GetList();
                    // Lets the newly shown page paint before the search starts.
                    Application.DoEvents();
                    m_Step2_GetListUC.FindUpdateFile();
                    break;
                case 3:
                    Step3_Updating();
                    Application.DoEvents();
                    // Uses the list stored by the step 2 success handler.
                    m_Step3_UpdatingUC.Downloading(m_RemoteFile);
                    break;
                case 4:
                    // First arrival comes from Step3ReturnUI while the button still reads Next
                    // (set by Step3_Updating), so the page is shown. The click after that, with
                    // Finished showing, calls CreateShortCut and then ExitApp.
                    if (btnNext.Text == Properties.Resources.Finished)
                    {
                        CreateShortCut();
                        ExitApp();
                    }
                    Step4_Finished();
                    break;
                case 5:
                    // Reached after step 2 finds no update. The first pass shows the page, and the
                    // next click exits.
                    if (btnNext.Text == Properties.Resources.Finished)
                    {
                        ExitApp();
                    }
                    Step5_Newest();
                    break;
                case 6:
                    // Same two-pass pattern as steps 4 and 5 for the failure page.
                    if (btnNext.Text == Properties.Resources.Finished)
                    {
                        ExitApp();
                    }                      
                    Step6_Fail();                        
                    break;

                default:
                    break;
            }
        }
        //创建快捷方式
        public void CreateShortCut()
        { 
        }
        private void Cancel()
        {
            
            // Steps 1, 4, 5 and 6 exit at once. On steps 2 and 3, declining the prompt changes
            // nothing and the step keeps running.
            switch (m_Step)
            {
                case 1:
                    ExitApp();
                    break;
                case 2:
                    if (MessageBox.Show(this, Properties.Resources.AskCancel, Properties.Resources.SystemMessage, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        // The page is asked to stop before the modal abort dialog opens; its
                        // AbortEnt handler closes that dialog and decides between exit and step 6.
                        m_Step2_GetListUC.StopUpdateFile();
                        m_AbortUI.ShowDialog(this);
                    }
                    break;
                case 3:
                    if (MessageBox.Show(this, Properties.Resources.AskCancel, Properties.Resources.SystemMessage, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        m_Step3_UpdatingUC.StopUpdating();
                        m_AbortUI.ShowDialog(this);
                    }
                    break;
                case 4:
                    ExitApp();
                    break;
                case 5:
                    ExitApp();
                    break;
                case 6:
                    ExitApp();
                    break;                               
            }
        }

        private void ExitApp()
        {
            if (m_UpdateHandle == null)
            {
                m_UpdateHandle = new UpdateHandle();
            }
            // The config file name comes from app settings under the SystemUpdateConfigEnum.Config
            // key and is resolved against the level-2 application path; ConfigXml reads RunProcess
            // and SoftEdition from it.
            string ConfigFilePath = Path.Combine(UtilityClass.GetApplicationPath(2), ConfigurationManager.AppSettings[EnumClass.SystemUpdateConfigEnum.Config]);
            //初始化xml文件操作类
            ConfigXml XmlObj = new ConfigXml(ConfigFilePath);
            //客户端产品软件安装路径
            string path = Path.Combine(UtilityClass.GetApplicationPath(2)
                    , m_UpdateHandle.ReadConfig(GTA.ZENVOVEL.COMM.CommonClass.EnumClass.ClientConfigEnmu.UserClientSystemPath));//主程序路径
            //FMDTerminal安装路径
            string fmdPath = Path.Combine(path, "FmdTerminal\\FMDClient.exe");
            string exeName = m_UpdateHandle.ReadConfig(GTA.ZENVOVEL.COMM.CommonClass.EnumClass.ClientConfigEnmu.UserClientExeFile);//主程序文件名称

            // A launch is offered only when the StartMainApp setting is exactly "true"
            // (case-sensitive compare) and the main program is not already running; otherwise the
            // form just closes.
            if (m_UpdateHandle.ReadAppConfig("StartMainApp") == "true" && !UtilityClass.MainProcessRunning(exeName, path))
            {
                string clientVersion = m_UpdateHandle.ReadConfig(GTA.ZENVOVEL.COMM.CommonClass.EnumClass.ClientConfigEnmu.ClientSoftVersionNumber);
                string productName = m_UpdateHandle.ReadAppConfig("ProductList");
                //启动主程序FMD或者Csmar客户端，主程序是FMD启动FMD否则启动Csmar客户端
                if (String.Compare(XmlObj.GetTypeVaule("RunProcess"), "Zenvovel", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    if (MessageBox.Show(this,String.Format(Properties.Resources.AskStartMainApp,productName,clientVersion), Properties.Resources.SystemMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        //如果执行文件存在
                        string exePath = Path.Combine(path, exeName);
                        // When the executable is missing, a message is shown instead of starting
                        // it; a failing Process.Start is caught and ignored.
                        if (File.Exists(exePath))
                        {
                            try
                            {
                                Process.Start(exePath.Replace('\\', Path.DirectorySeparatorChar));//Mono 启动进程时不映射 '\\'
                            }
                            catch
                            { }
                        }
                        else
                        {
                            MessageBox.Show(this, Properties.Resources.MainAppNull, Properties.Resources.SystemMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                else if (String.Compare(XmlObj.GetTypeVaule("RunProcess"), "FMD", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    //运行程序的类型：局域网客户端程序或终端客户端程序
                    int productType = Convert.ToInt32(XmlObj.GetTypeVaule(GTA.ZENVOVEL.COMM.CommonClass.EnumClass.ClientConfigEnmu.SoftEdition));
                    // Stays None for any other edition, so the Yes check below fails and nothing
                    // is launched.
                    DialogResult mDialogResult = DialogResult.None;
                    if (productType == Convert.ToInt32(GTA.ZENVOVEL.COMM.CommonClass.EnumClass.SystemUpdateEnum.ZenvovelSoftVersion.FMD3))//局域网客户端程序
                    {
                         mDialogResult = MessageBox.Show(string.Format("是否启动FMD局域网客户端 : {0}",clientVersion)
                                    , "系统消息", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    }
                    else if (productType == Convert.ToInt32(GTA.ZENVOVEL.COMM.CommonClass.EnumClass.SystemUpdateEnum.ZenvovelSoftVersion.FMD2))//终端客户端程序
                    {
                        mDialogResult = MessageBox.Show(string.Format("是否启动FMD终端 : {0}", clientVersion)
                                   , "系统消息", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    }
                    
                    if (mDialogResult == DialogResult.Yes)
                    {
                        // Both FMD editions start the same FMDClient.exe; only the prompt text
                        // differs.
                        if (File.Exists(fmdPath))
                        {
                            try
                            {
                                Process.Start(fmdPath.Replace('\\', Path.DirectorySeparatorChar));//Mono 启动进程时不映射 '\\'
                            }
                            catch
                            { }
                        }
                        else
                        {
                            MessageBox.Show(this, Properties.Resources.MainAppNull, Properties.Resources.SystemMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                
                }
                
 
            }

            
            this.Visible = false;
            // Application.Exit raises Closing again; the form is hidden then, so Cancel does not
            // re-enter ExitApp.
            Application.Exit();
        }
        /// 获取远程文件列表的事件句柄
        private void m_Step2_GetListUC_GetListEnt(bool _IsSuccess)
        {
            // Success keeps the fetched list and moves to downloading (3); failure goes to the
            // already-newest page (5).
            if (_IsSuccess)
            {
                m_RemoteFile = m_Step2_GetListUC.RemoteFileList;
                m_Step = 3;
            }
            else
            {
                m_Step = 5;
            }
            // BeginInvoke queues Step2ReturnUI on the form's UI thread, so Next runs there after
            // this handler returns, whichever thread raised the event.
            this.BeginInvoke(new System.EventHandler(Step2ReturnUI), new object[] { this, System.EventArgs.Empty });
        }

        private void Step2ReturnUI(object sender, System.EventArgs e)
        {
            Next();
        }

        /// <summary>
        /// Either way the abort dialog is closed. A confirmed stop (true) exits. Otherwise the wizard
        /// moves to the failure page, step 6.
        /// </summary>
        private void m_Step2_GetListUC_AbortEnt(bool _IsSuccess)
        {
            if (_IsSuccess)
            {
                // Setting DialogResult on the modal m_AbortUI closes it, so ShowDialog in Cancel
                // returns.
                m_AbortUI.DialogResult = DialogResult.OK;
                ExitApp();
            }
            else
            {
                m_AbortUI.DialogResult = DialogResult.OK;
                m_Step = 6;
                this.BeginInvoke(new System.EventHandler(Step2ReturnUI), new object[] { this, System.EventArgs.Empty });
            }
        }

        /// <summary>
        /// 下载过程的事件句柄
        /// </summary>
        /// <param name="_IsSuccess"></param>
        private void m_Step3_UpdatingUC_UpdateingEnt(bool _IsSuccess)
        {
            if (_IsSuccess)
            {
                // Success goes to finished (4), failure to the failure page (6); Step3ReturnUI
                // then calls Next on the UI thread.
                m_Step = 4;
            }
            else
            {
                m_Step = 6;
            }
            this.BeginInvoke(new System.EventHandler(Step3ReturnUI), new object[] { this, System.EventArgs.Empty });
        }

        private void m_Step3_UpdatingUC_AbortEnt(bool _IsSuccess)
        {
            // Same handling as the step 2 abort handler, but it returns through Step3ReturnUI,
            // which with m_Step 6 goes straight to Next.
            if (_IsSuccess)
            {
                m_AbortUI.DialogResult = DialogResult.OK;
                ExitApp();
            }
            else
            {
                m_AbortUI.DialogResult = DialogResult.OK;
                m_Step = 6;
                this.BeginInvoke(new System.EventHandler(Step3ReturnUI), new object[] { this, System.EventArgs.Empty });
            }        
        }

        private void Step3ReturnUI(object sender, System.EventArgs e)
        {
            // On success the finished page is created early, if needed, so it can receive the
            // download summary. Step4_Finished then reuses it because of its null check.
            if (m_Step == 4)
            {
                if (m_Step4_FinishedUC == null)
                {
                    m_Step4_FinishedUC = new Step4_FinishedUC();
                    pnlMain.Controls.Add(m_Step4_FinishedUC);
                    m_Step4_FinishedUC.Dock = DockStyle.Fill;
                }
                // Copied before Next shows the page, so the summary is in place when the finished
                // page comes to the front.
                m_Step4_FinishedUC.UpdateMessage = m_Step3_UpdatingUC.UpdateMessage;
            }
            Next();
        }

        private void LoadGuideWords()
        {
            // The window title comes from the SoftUpdateName resource.
            string _AppName = Properties.Resources.SoftUpdateName;
            this.Text = _AppName;
        }
    }
}
