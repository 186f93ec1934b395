/*
 * Builds the first wizard page: a picture, localized guide text and a list of products to be
 * updated. The constructor creates the controls and then replaces the designer texts with resource
 * strings formatted with the product name, so the page follows the UI culture set before the form
 * exists. On load, the main product is listed first. The FMD product is added only when the
 * configured software edition is one of the two PS editions, and any error there is logged,
 * leaving the list with whatever was already added.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using GTA.ZENVOVEL.UI.UCUpdateUI.Properties;
using System.IO;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using System.Configuration;
using System.Runtime.Remoting;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.CommonClass.ConfigManage;
using EnumClass = GTA.ZENVOVEL.COMM.CommonClass.EnumClass;

namespace GTA.ZENVOVEL.UI.UCUpdateUI
{
    public class Step1_IntroUC : UserControl
    {
         public Step1_IntroUC()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which creates the labels it fills.
            LoadGuideWords();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Step1_IntroUC));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.listProduct = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(6, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(117, 218);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(132, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Welcome to use{0}";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(132, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(221, 24);
            this.label2.TabIndex = 1;
            this.label2.Text = "Your PC has installed the following \r\nGTA products and components:";
            // 
            // listProduct
            // 
            this.listProduct.ItemHeight = 12;
            this.listProduct.Location = new System.Drawing.Point(132, 72);
            this.listProduct.Name = "listProduct";
            this.listProduct.Size = new System.Drawing.Size(268, 76);
            this.listProduct.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(132, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(268, 35);
            this.label3.TabIndex = 1;
            this.label3.Text = "{0}The GTA products and components you installed will be updated via the Interne" +
                "t.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(132, 210);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(215, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "Click \"Next\" to view usable update.";
            // 
            // Step1_IntroUC
            // 
            this.Controls.Add(this.listProduct);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Name = "Step1_IntroUC";
            this.Size = new System.Drawing.Size(430, 242);
            this.Load += new System.EventHandler(this.Step1_IntroUC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private PictureBox pictureBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private ListBox listProduct;
        private System.ComponentModel.Container components;


        /// <summary>
        /// 控件加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Step1_IntroUC_Load(object sender, EventArgs e)
        {
            try
            {              
                listProduct.Items.Add(Resources.ProductList);//把CMSAR增加到列表中
                string appPath = System.IO.Path.Combine(UtilityClass.GetApplicationPath(2), ConfigurationManager.AppSettings[EnumClass.SystemUpdateConfigEnum.Config]);
                ConfigXml _ConfigXml = new ConfigXml(appPath);
                // The edition is parsed from config: a missing value converts to 0, while a
                // non-numeric one throws and is caught below, so only the main product is listed.
                if (Convert.ToInt32(_ConfigXml.GetTypeVaule(EnumClass.ClientConfigEnmu.SoftEdition)) == Convert.ToInt32(EnumClass.SystemUpdateEnum.ZenvovelSoftVersion.ZENVOVEL_PS_C) ||
                    Convert.ToInt32(_ConfigXml.GetTypeVaule(EnumClass.ClientConfigEnmu.SoftEdition)) == Convert.ToInt32(EnumClass.SystemUpdateEnum.ZenvovelSoftVersion.ZENVOVEL_PS_M)
                  )
                {
                    listProduct.Items.Add(Resources.ProductListFMD);
                }                              
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UCUpdateUI.Step1_IntroUC", "Step1_IntroUC_Load", ex.ToString() + " _ex.StackTrace" + ex.StackTrace.ToString(), "软件更新", "控件加载事件");
            }
        }

        /// <summary>
        /// 加载提示语
        /// </summary>
        private void LoadGuideWords()
        {
            string gtaName = Resources.SoftUpdateName;
            label1.Text = string.Format(Resources.Step1_1, gtaName);
            // Format with no arguments still parses braces, so any literal brace in these resource
            // strings must be doubled.
            label2.Text = string.Format(Resources.Step1_2);
            label3.Text = string.Format(Resources.Step1_3, gtaName);
            label4.Text = string.Format(Resources.Step1_4);
        }
    }
}
