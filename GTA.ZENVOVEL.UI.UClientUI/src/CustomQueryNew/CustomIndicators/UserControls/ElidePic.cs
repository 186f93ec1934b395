/*
 * Shows a borderless pop-up that lets the user pick one of four query table templates, each shown
 * as a preview picture inside a group box. Before the form loads, the caller sets each public
 * PictureEdit's Tag to a value that Convert.ToBoolean reads as true or false, and that value
 * decides whether the template can be picked. Load swaps each disabled picture to its alternative
 * image on a gray background. The mouse handlers then draw hover and press colours only on enabled
 * pictures. A click on an enabled picture calls the matching method on the CustomQueryMainUINew
 * passed to the constructor and closes the form. Losing activation, the close button or Escape
 * also close it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicators.UserControls
{
    /// <summary>
    /// Pop-up template chooser, meant to be shown next to its owner and dismissed as soon as a
    /// choice is made or focus leaves it.
    /// </summary>
    public class ElidePic : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Designer container; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The four picture fields are public so the caller can set their Tag values before the
        /// form loads. A null Tag converts to false, so a picture with no Tag counts as disabled.
        /// </summary>
        public DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private System.Windows.Forms.GroupBox groupBox3;
        public DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private System.Windows.Forms.GroupBox groupBox4;
        public DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private System.Windows.Forms.GroupBox groupBox1;
        public DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Has zero width, so giving it focus takes focus off a picture without showing any focused
        /// control.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl label_Focus;
        private DevExpress.XtraEditors.SimpleButton bt_Close;


        /// <summary>
        /// Owner whose template methods are called from pictureEdit_Click; set once in the
        /// constructor.
        /// </summary>
        private CustomQueryMainUINew m_customQueryMainUINew;

        /// <summary>
        /// Disposes the designer components, then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Group boxes are stacked at y = 3, 95, 187 and 279, each 89 high, which gives a 92-pixel
        /// step. All four pictures share pictureEdit_Click but have their own mouse handlers. With
        /// StartPosition set to Manual the caller must set Location.
        /// </summary>
        private void InitializeComponent()
        {
            pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            groupBox3 = new System.Windows.Forms.GroupBox();
            pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            groupBox4 = new System.Windows.Forms.GroupBox();
            pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            groupBox1 = new System.Windows.Forms.GroupBox();
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            groupBox2 = new System.Windows.Forms.GroupBox();
            label_Focus = new DevExpress.XtraEditors.LabelControl();
            bt_Close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit2.Properties)).BeginInit();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit3.Properties)).BeginInit();
            groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit4.Properties)).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit1.Properties)).BeginInit();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // pictureEdit2
            // 
            pictureEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureEdit2.EditValue = (UClientUI.Properties.Resources.mb1_t);
            pictureEdit2.Location = new System.Drawing.Point(3, 18);
            pictureEdit2.Name = "pictureEdit2";
            pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            pictureEdit2.Properties.ReadOnly = true;
            pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pictureEdit2.Size = new System.Drawing.Size(292, 68);
            pictureEdit2.TabIndex = 3;
            pictureEdit2.ToolTip = "复合表格形式，横坐标为指标名称，纵轴以时间为主轴，代码为子轴";
            pictureEdit2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureEdit2_MouseUp);
            pictureEdit2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureEdit2_MouseMove);
            pictureEdit2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureEdit2_MouseDown);
            pictureEdit2.MouseLeave += new System.EventHandler(this.pictureEdit2_MouseLeave);
            pictureEdit2.Click += new System.EventHandler(this.pictureEdit_Click);
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(pictureEdit3);
            groupBox3.Location = new System.Drawing.Point(5, 187);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(298, 89);
            groupBox3.TabIndex = 15;
            groupBox3.TabStop = false;
            groupBox3.Text = "复合模板二";
            // 
            // pictureEdit3
            // 
            pictureEdit3.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureEdit3.EditValue = (UClientUI.Properties.Resources.mb2_t);
            pictureEdit3.Location = new System.Drawing.Point(3, 18);
            pictureEdit3.Name = "pictureEdit3";
            pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            pictureEdit3.Properties.ReadOnly = true;
            pictureEdit3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pictureEdit3.Size = new System.Drawing.Size(292, 68);
            pictureEdit3.TabIndex = 4;
            pictureEdit3.ToolTip = "复合表格形式，横坐标为代码及代码名称，纵轴以指标名称为主轴，时间为子轴";
            pictureEdit3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureEdit3_MouseUp);
            pictureEdit3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureEdit3_MouseMove);
            pictureEdit3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureEdit3_MouseDown);
            pictureEdit3.MouseLeave += new System.EventHandler(this.pictureEdit3_MouseLeave);
            pictureEdit3.Click += new System.EventHandler(this.pictureEdit_Click);
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(pictureEdit4);
            groupBox4.Location = new System.Drawing.Point(5, 279);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(298, 89);
            groupBox4.TabIndex = 16;
            groupBox4.TabStop = false;
            groupBox4.Text = "复合模板三";
            // 
            // pictureEdit4
            // 
            pictureEdit4.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureEdit4.EditValue = (UClientUI.Properties.Resources.mb3_t);
            pictureEdit4.Location = new System.Drawing.Point(3, 18);
            pictureEdit4.Name = "pictureEdit4";
            pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            pictureEdit4.Properties.ReadOnly = true;
            pictureEdit4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pictureEdit4.Size = new System.Drawing.Size(292, 68);
            pictureEdit4.TabIndex = 5;
            pictureEdit4.ToolTip = "复合表格形式，横坐标为代码及代码名称，纵轴以时间为主轴，指标名称为子轴";
            pictureEdit4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureEdit4_MouseUp);
            pictureEdit4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureEdit4_MouseMove);
            pictureEdit4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureEdit4_MouseDown);
            pictureEdit4.MouseLeave += new System.EventHandler(this.pictureEdit4_MouseLeave);
            pictureEdit4.Click += new System.EventHandler(this.pictureEdit_Click);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(pictureEdit1);
            groupBox1.Location = new System.Drawing.Point(5, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(298, 89);
            groupBox1.TabIndex = 13;
            groupBox1.TabStop = false;
            groupBox1.Text = "通用模板";
            // 
            // pictureEdit1
            // 
            pictureEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            pictureEdit1.EditValue = (UClientUI.Properties.Resources.tymb_t);
            pictureEdit1.Location = new System.Drawing.Point(3, 18);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            pictureEdit1.Properties.ReadOnly = true;
            pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pictureEdit1.Size = new System.Drawing.Size(292, 68);
            pictureEdit1.TabIndex = 2;
            pictureEdit1.ToolTip = "通用模板，适用于各种数据组合";
            pictureEdit1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureEdit1_MouseUp);
            pictureEdit1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureEdit1_MouseMove);
            pictureEdit1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureEdit1_MouseDown);
            pictureEdit1.MouseLeave += new System.EventHandler(this.pictureEdit1_MouseLeave);
            pictureEdit1.Click += new System.EventHandler(this.pictureEdit_Click);
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(pictureEdit2);
            groupBox2.Location = new System.Drawing.Point(5, 95);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(298, 89);
            groupBox2.TabIndex = 14;
            groupBox2.TabStop = false;
            groupBox2.Text = "复合模板一";
            // 
            // label_Focus
            // 
            label_Focus.Location = new System.Drawing.Point(358, 187);
            label_Focus.Name = "label_Focus";
            label_Focus.Size = new System.Drawing.Size(0, 14);
            label_Focus.TabIndex = 17;
            // 
            // bt_Close
            // 
            bt_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            bt_Close.Location = new System.Drawing.Point(241, 400);
            bt_Close.Name = "bt_Close";
            bt_Close.Size = new System.Drawing.Size(45, 17);
            bt_Close.TabIndex = 18;
            bt_Close.Text = "close";
            bt_Close.Click += new System.EventHandler(this.bt_Close_Click);
            // 
            // ElidePic
            // 
            CancelButton = bt_Close;
            ClientSize = new System.Drawing.Size(306, 374);
            Controls.Add(bt_Close);
            Controls.Add(label_Focus);
            Controls.Add(groupBox3);
            Controls.Add(groupBox4);
            Controls.Add(groupBox1);
            Controls.Add(groupBox2);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ElidePic";
            ShowInTaskbar = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "模板切换";
            Deactivate += new System.EventHandler(this.ElidePic_Deactivate);
            Load += new System.EventHandler(this.ElidePic_Load);
            ((System.ComponentModel.ISupportInitialize)(pictureEdit2.Properties)).EndInit();
            groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureEdit3.Properties)).EndInit();
            groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureEdit4.Properties)).EndInit();
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureEdit1.Properties)).EndInit();
            groupBox2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        /// <summary>
        /// InitializeComponent runs first, so the controls exist before the owner reference is
        /// stored. That reference is used only when a picture is clicked.
        /// </summary>
        public ElidePic(CustomQueryMainUINew m_customQueryMainUINew)
        {
            InitializeComponent();

            this.m_customQueryMainUINew = m_customQueryMainUINew;
        }

        #region pic1
        /// <summary>
        /// 鼠标经过时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureEdit1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Yellow is skipped while the colour is red, so the press colour stays while the mouse
            // moves with a button held down. Moving over a disabled picture only moves focus to
            // label_Focus.
            if (pictureEdit1.Properties.Appearance.BackColor != Color.Red && Convert.ToBoolean(pictureEdit1.Tag) == true)
            {
                pictureEdit1.Properties.Appearance.BackColor = Color.Yellow;
            }
            else
            {
                label_Focus.Focus();
            }
        }
        /// <summary>
        /// 鼠标离开时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureEdit1_MouseLeave(object sender, System.EventArgs e)
        {
           
                // On an enabled picture, clears the hover colour and moves focus away. A disabled
                // picture keeps the gray set in Load.
                if (Convert.ToBoolean(pictureEdit1.Tag) == true)
                {
                    pictureEdit1.Properties.Appearance.BackColor = Color.Transparent;
                    label_Focus.Focus();
                }
           
        }
        /// <summary>
        ///  鼠标按下时，改变图片颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureEdit1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Red marks the press, and the MouseMove check above keeps it until MouseUp. For a
            // disabled picture only focus is moved.
            if (Convert.ToBoolean(pictureEdit1.Tag) == true)
            {
                pictureEdit1.Properties.Appearance.BackColor = Color.Red;
            }
            else
            {
                label_Focus.Focus();
            }
        }

        /// <summary>
        /// The pointer is still over the picture on release, so the colour goes back to the yellow
        /// hover state rather than to transparent. There is no else branch, so a disabled picture
        /// is left unchanged.
        /// </summary>
        private void pictureEdit1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (Convert.ToBoolean(pictureEdit1.Tag) == true)
            {
                pictureEdit1.Properties.Appearance.BackColor = Color.Yellow;
            }
        }
        #endregion


        /// <summary>
        /// 初始化Form时，判断pictureEdit颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ElidePic_Load(object sender, System.EventArgs e)
        {
            //若条件不符合，则不可用
            if (!Convert.ToBoolean(pictureEdit1.Tag))
            {
                // Runs only when Tag converts to false. The image and colour set here are on the
                // control itself, while the hover handlers change Properties.Appearance.BackColor,
                // and they skip disabled pictures anyway.
                pictureEdit1.EditValue = (UClientUI.Properties.Resources.tymb_f);
                pictureEdit1.BackColor = Color.DarkGray;
                pictureEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            }
            // Same rule for the first composite template; the other pictures are checked one by
            // one, so any mix of enabled and disabled templates is possible.
            if (!Convert.ToBoolean(pictureEdit2.Tag))
            {
                pictureEdit2.EditValue = (UClientUI.Properties.Resources.mb1_f);
                pictureEdit2.BackColor = Color.DarkGray;
                pictureEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            }
            if (!Convert.ToBoolean(pictureEdit3.Tag))
            {
                pictureEdit3.EditValue = (UClientUI.Properties.Resources.mb2_f);
                pictureEdit3.BackColor = Color.DarkGray;
                pictureEdit3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            }
            if (!Convert.ToBoolean(pictureEdit4.Tag))
            {
                pictureEdit4.EditValue = (UClientUI.Properties.Resources.mb3_f);
                pictureEdit4.BackColor = Color.DarkGray;
                pictureEdit4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            }
        }
        #region pic2
        /// <summary>
        /// 鼠标经过时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureEdit2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Same hover rule as pictureEdit1, applied to the second picture.
            if (pictureEdit2.Properties.Appearance.BackColor != Color.Red && Convert.ToBoolean(pictureEdit2.Tag) == true)
            {
                pictureEdit2.Properties.Appearance.BackColor = Color.Yellow;
            }
            else
            {
                label_Focus.Focus();
            }
        }
        /// <summary>
        /// 鼠标离开时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureEdit2_MouseLeave(object sender, System.EventArgs e)
        {
            
                // Same as pictureEdit1_MouseLeave: only enabled pictures are reset.
                if (Convert.ToBoolean(pictureEdit2.Tag) == true)
                {
                    pictureEdit2.Properties.Appearance.BackColor = Color.Transparent;
                    label_Focus.Focus();
                }
           
        }
        /// <summary>
        ///  鼠标按下时，改变图片颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureEdit2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (Convert.ToBoolean(pictureEdit2.Tag) == true)
            {
                pictureEdit2.Properties.Appearance.BackColor = Color.Red;
            }
            else
            {
                label_Focus.Focus();
            }
        }

        /// <summary>
        /// Restores the hover colour after a press, as for pictureEdit1.
        /// </summary>
        private void pictureEdit2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (Convert.ToBoolean(pictureEdit2.Tag) == true)
            {
                pictureEdit2.Properties.Appearance.BackColor = Color.Yellow;

            }
        }
        #endregion
        #region pic3
        /// <summary>
        /// 鼠标经过时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureEdit3_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Same hover rule, with red kept during a press.
            if (pictureEdit3.Properties.Appearance.BackColor != Color.Red && Convert.ToBoolean(pictureEdit3.Tag) == true)
            {
                pictureEdit3.Properties.Appearance.BackColor = Color.Yellow;
            }
            else
            {
                label_Focus.Focus();
            }
        }
        /// <summary>
        /// 鼠标离开时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureEdit3_MouseLeave(object sender, System.EventArgs e)
        {
            if (Convert.ToBoolean(pictureEdit3.Tag) == true)
            {
                pictureEdit3.Properties.Appearance.BackColor = Color.Transparent;
                label_Focus.Focus();
            }

        }
        /// <summary>
        ///  鼠标按下时，改变图片颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureEdit3_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (Convert.ToBoolean(pictureEdit3.Tag) == true)
            {
                pictureEdit3.Properties.Appearance.BackColor = Color.Red;
            }
            else
            {
                label_Focus.Focus();
            }
        }

        /// <summary>
        /// Back to yellow on release for the enabled third picture.
        /// </summary>
        private void pictureEdit3_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (Convert.ToBoolean(pictureEdit3.Tag) == true)
            {
                pictureEdit3.Properties.Appearance.BackColor = Color.Yellow;

            }
        }
        #endregion
        #region pic4
        /// <summary>
        /// 鼠标经过时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureEdit4_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Same hover rule for the fourth picture.
            if (pictureEdit4.Properties.Appearance.BackColor != Color.Red && Convert.ToBoolean(pictureEdit4.Tag) == true)
            {
                pictureEdit4.Properties.Appearance.BackColor = Color.Yellow;
            }
            else
            {
                label_Focus.Focus();
            }
        }
        /// <summary>
        /// 鼠标离开时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureEdit4_MouseLeave(object sender, System.EventArgs e)
        {
            if (Convert.ToBoolean(pictureEdit4.Tag) == true)
            {
                pictureEdit4.Properties.Appearance.BackColor = Color.Transparent;
                label_Focus.Focus();
            }

        }
        /// <summary>
        ///  鼠标按下时，改变图片颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureEdit4_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (Convert.ToBoolean(pictureEdit4.Tag) == true)
            {
                pictureEdit4.Properties.Appearance.BackColor = Color.Red;
            }
            else
            {
                label_Focus.Focus();
            }
        }

        /// <summary>
        /// Back to yellow on release for the enabled fourth picture.
        /// </summary>
        private void pictureEdit4_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (Convert.ToBoolean(pictureEdit4.Tag) == true)
            {
                pictureEdit4.Properties.Appearance.BackColor = Color.Yellow;

            }
        }
        #endregion


        #region 点击pictureEdit
        /// <summary>
        /// 点击触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureEdit_Click(object sender, System.EventArgs e)
        {
            // Only the four pictures are wired to this handler, so sender is one of them.
            DevExpress.XtraEditors.PictureEdit pE = sender as DevExpress.XtraEditors.PictureEdit;

            // The match uses the Name strings set in InitializeComponent, so renaming a control
            // there silently stops its branch. A disabled picture matches no branch, so a click on
            // it does nothing and the form stays open.
            if (pE.Name == "pictureEdit1" && Convert.ToBoolean(pictureEdit1.Tag) == true)
            {
                // The owner switches templates before this form closes.
                m_customQueryMainUINew.ChangeCommonBoard();
                this.Close();
            }
            if (pE.Name == "pictureEdit2" && Convert.ToBoolean(pictureEdit2.Tag) == true)
            {
                // The first composite template maps to ChangeBoard1.
                m_customQueryMainUINew.ChangeBoard1();
                this.Close();
            }
            if (pE.Name == "pictureEdit3" && Convert.ToBoolean(pictureEdit3.Tag) == true)
            {
                // The second composite template maps to ChangeBoard2.
                m_customQueryMainUINew.ChangeBoard2();
                this.Close();
            }
            if (pE.Name == "pictureEdit4" && Convert.ToBoolean(pictureEdit4.Tag) == true)
            {
                // The third composite template maps to ChangeBoard3.
                m_customQueryMainUINew.ChangeBoard3();
                this.Close();
            }
        }
        #region Form事件
        /// <summary>
        /// 但该窗体失去焦点时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ElidePic_Deactivate(object sender, System.EventArgs e)
        {
            // Clicking anywhere outside the pop-up dismisses it without a choice, like a drop-down
            // list.
            this.Close();
        }
        #endregion
        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_Close_Click(object sender, System.EventArgs e)
        {
            // Closes without a choice. The same button is the CancelButton, so Escape does the
            // same.
            this.Close();
        }
        #endregion

    }
}
