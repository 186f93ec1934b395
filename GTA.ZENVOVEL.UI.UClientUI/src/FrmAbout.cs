/*
 * An About dialog that shows the client software version read from an XML configuration file. The
 * file's location is resolved once, in static fields, by joining the application path with the
 * "ZenvovelConfig" app setting. Load reads the version entry from that file, and failures there,
 * or in reading the setting, are written as Fatal client exception logs to both a text and a
 * database listener. The link label opens a web page and the OK button closes the form.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.CommonClass.ConfigManage;
using GTA.ZENVOVEL.COMM.CommonClass.EnumClass;

using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.UI.UClientUI;

namespace GTA.ZENVOVEL.UI.UClientUI
{
    public partial class FrmAbout : XtraForm
    {

        //获得web.Config 文件的配置
        private static string getConfigPath = FrmAbout.GetConfigPath();

        //组合应用程序目录和配置目录文件

        private static string combinePath = FrmAbout.GetConfigXmlPath();
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmAbout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取路径
        /// </summary>
        private static string GetConfigPath()
        {
            try
            {
                // The AppSettings indexer returns null when the key is absent, so a missing
                // setting gives null without reaching the catch block.
                return System.Configuration.ConfigurationSettings.AppSettings["ZenvovelConfig"];
            }
            catch (System.Exception err)
            {
                // On an exception the error is logged and null is returned, so combinePath is then
                // built from a null setting.
                LogManage mylog = new LogManage();
                mylog.m_logger.AttachTraceListen(new TextTraceListen());//写txt日志
                mylog.m_logger.AttachTraceListen(new DbTraceListen());//写数据库日志
                GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity entity = mylog.CreateErrorLog("客户端", "GetConfigPath", //模块名称
                                                COMM.EntityClass.Log.EnumLogType.Client_ExceptionLog,//日志类型
                                                COMM.EntityClass.Log.EnumLogLevel.Fatal,//日志级别
                                               err.ToString(),//异常信息   
                                               string.Empty, //操作描述
                                               "配置文件中没有路径", //附加数据
                                               string.Empty);//操作用户
                mylog.Wirte(entity);  //写日志
                return null;
            }
        }

        /// <summary>
        /// 获取路径
        /// </summary>
        private static string GetConfigXmlPath()
        {
            // This static initializer reads getConfigPath, so that field must stay declared above
            // combinePath, because static fields are initialized in textual order.
            string combinePath = System.IO.Path.Combine(UserDataConfig.GetApplicationPath(), getConfigPath);
            return combinePath;
        }

        /// <summary>
        /// 加载更新的版本号
        /// </summary>
        private void FrmAbout_Load(object sender, EventArgs e)
        {
            try
            {
                // The enum member's name, converted to a string, is the key looked up in the XML
                // file.
                ConfigXml configxml = new ConfigXml(combinePath);
                labSoftVersion.Text = configxml.GetTypeVaule(Convert.ToString(ClientConfigEnmu.ClientSoftVersionNumber));
            }
            catch (System.Exception err)
            {
                // If reading fails, the error is logged and the version label keeps the text set
                // by the designer resources.
                LogManage mylog = new LogManage();
                mylog.m_logger.AttachTraceListen(new TextTraceListen());//写txt日志
                mylog.m_logger.AttachTraceListen(new DbTraceListen());//写数据库日志
                GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity entity = mylog.CreateErrorLog("客户端", "GetConfigPath", //模块名称
                                                COMM.EntityClass.Log.EnumLogType.Client_ExceptionLog,//日志类型
                                                COMM.EntityClass.Log.EnumLogLevel.Fatal,//日志级别
                                               err.ToString(),//异常信息
                                               string.Empty, //操作描述
                                               "配置文件中没有路径", //附加数据
                                               string.Empty);//操作用户
                mylog.Wirte(entity);  //写日志
            }
        }

        /// <summary>
        /// 打开连接
        /// </summary>
        private void linkGtahttp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start with a web address hands it to the system's default handler, normally
            // the browser.
            System.Diagnostics.Process.Start("http://www.softwarevendor.example");
        }

        /// <summary>
        ///退出
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
