/*
 * Shows the failure step. On construction, each of three labels gets its resource text formatted
 * with the application name read from configuration through UpdateHandle.
 */
using System.Windows.Forms;

namespace GTA.ZENVOVEL.UI.UCUpdateUI
{
    public partial class Step6_FailUC : UserControl
    {
        public Step6_FailUC()
        {
            InitializeComponent();
            LoadGuideWords();
        }

        /// <summary>
        /// 加载指示文字
        /// </summary>
        private void LoadGuideWords()
        {

            // A new handle is created here only to read this setting.
            UpdateHandle updateHandle = new UpdateHandle();          
            string _softupdatename = updateHandle.ReadAppConfig("SoftUpdateName");

            // The same name is passed to all three resource formats.
            label1.Text = string.Format(Properties.Resources.Step6_1, _softupdatename);
            label2.Text = string.Format(Properties.Resources.Step6_2, _softupdatename);
            label3.Text = string.Format(Properties.Resources.Step6_3,_softupdatename);
        }
    }
}
