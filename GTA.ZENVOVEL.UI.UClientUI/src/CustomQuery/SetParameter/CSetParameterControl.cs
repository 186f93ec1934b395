/*
 * Builds DevExpress editors and a UCSetParameter control at positions the caller gives, for a
 * parameter-setting screen, and passes selection changes out through a static event. Each factory
 * method returns a new control with a fixed height and name that is not yet in any container, so
 * the caller must add it. Each parameter control is wired so that its item-index event calls
 * ItemIndexChanged, which fires the static SendControlEvent. A page therefore sets
 * SendControlEvent to hear about a selection in any parameter control built here.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Data;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter
{ 
    public delegate void SelectItemIndexHander();
    public delegate void SendControlHander();

    /// <summary>
    /// 此类的方法存放与此项目中各个界面上使用的共通方法
    /// 综合部分
    /// </summary>
    public class CSetParameterControl
    {
        /// <summary>
        /// Because this is static, one handler value serves every parameter control built here; it
        /// stays null until a caller sets it.
        /// </summary>
        public static SendControlHander SendControlEvent;

        /// <summary>
        /// 产生一个含有下拉框的控件
        /// </summary>
        public static DevExpress.XtraEditors.ComboBoxEdit SetComboBoxEdit(int _xLoad, int _yLoad, int _width)
        {
            DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            comboBoxEdit1.Location = new System.Drawing.Point(_xLoad, _yLoad);
            comboBoxEdit1.Name = "comboBoxEdit1";
            comboBoxEdit1.Size = new System.Drawing.Size(_width, 21);
            comboBoxEdit1.TabIndex = 1;

            return comboBoxEdit1;
        }

        /// <summary>
        /// 产生一个含有日期处理的控件
        /// </summary>
        public static DevExpress.XtraEditors.DateEdit SetDateEdit(int _xLoad, int _yLoad, int _width)
        {
            DevExpress.XtraEditors.DateEdit dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            dateEdit1.EditValue = null;
            dateEdit1.Location = new System.Drawing.Point(_xLoad, _yLoad);
            dateEdit1.Name = "dateEdit1";
            dateEdit1.Size = new System.Drawing.Size(_width, 21);
            dateEdit1.TabIndex = 0;

            return dateEdit1;
        }

        /// <summary>
        /// 产生一个含有选择按钮的控件
        /// </summary>
        public static DevExpress.XtraEditors.SimpleButton SetSimpleButton(int _xLoad)
        {
            DevExpress.XtraEditors.SimpleButton simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // Buttons are spaced 200 pixels apart by index, with a 75-pixel offset, at a fixed y
            // of 80; for example, _xLoad 2 gives x = 200 * 2 + 75 = 475.
            simpleButton1.Location = new System.Drawing.Point(200 * _xLoad + 75, 80);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(75, 23);
            simpleButton1.TabIndex = 1;
            simpleButton1.Text = Properties.Resources.ButtonText;

            return simpleButton1;
        }

        /// <summary>
        /// 组装一个设置数据用户控件。
        /// </summary>
        public static UCSetParameter SetUCSetParameterControl(int _xLoad, int _yLoad, DataRow _KeyType, int _KeyOrUnit)
        {
            UCSetParameter ucSetParameter1 = new UCSetParameter();
            // Routing through the static ItemIndexChanged lets the control report selections
            // without holding a reference to the page.
            ucSetParameter1.ItemIndexEvent = new SelectItemIndexHander(ItemIndexChanged);
            ucSetParameter1.Location = new System.Drawing.Point(_xLoad, _yLoad);
            ucSetParameter1.Name = "ucSetParameter1";
            ucSetParameter1.Size = new System.Drawing.Size(400, 56);
            ucSetParameter1.TabIndex = 0;
            // When SetControl returns true, the method returns null and discards the control, so
            // callers must check for null before adding it.
            if (ucSetParameter1.SetControl(_KeyType, _KeyOrUnit))
            {
                return null;
            }
            return ucSetParameter1;
        }

        /// <summary>
        /// LookUpEdit选择后触发响应事件，从而触发响应页面事件。
        /// </summary>
        private static void ItemIndexChanged()
        {
            // The null check makes selection changes do nothing when no page has subscribed.
            if (SendControlEvent != null)
            {
                SendControlEvent();             
            }
        }

    }
}
