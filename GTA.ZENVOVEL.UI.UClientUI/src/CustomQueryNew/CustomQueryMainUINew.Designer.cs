using System;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew
{
    /// <summary>
    /// 自定义查询主界面
    /// </summary>
    public partial class CustomQueryMainUINew :
        DevExpress.XtraEditors.XtraForm
    {

        private void barButtonItemSelectI_ItemClick
            (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Collections.Hashtable checkNodeList =
                     ucIndicatorsSelectNew1.SelNodes;

            foreach (object o in checkNodeList.Keys)
            {
                MWCommon.MWTreeNodeWrapper nodeWrapper =
                            (MWCommon.MWTreeNodeWrapper)checkNodeList[o];

                if (nodeWrapper.Node == null || nodeWrapper.Node.Tag == null)
                {
                    return;
                }

                if (nodeWrapper.Node.BackColor == System.Drawing.Color.Red)
                {
                    new MessageShowingTransitionUI().Show();
                    return;
                }

                DoubleAddNode(nodeWrapper.Node);
            }
        }

        private void ucIndicatorsSelectNew1_PopmenuSelect(object sender,
            System.Windows.Forms.MouseEventArgs e)
        {
            ucIndicatorsSelectNew1_MouseUp(sender, e);
        }

        private void ucConditionList1_PopmenuRightKey(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                System.Data.DataRow[] dr = m_GetIndicatorsData.Select("gc_ModeType='" + m_ModelTypeID + "'");
                
                if (dr.Length > 0)
                {
                    this.popupMenuList.ShowPopup(System.Windows.Forms.Control.MousePosition);

                }
           }


        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ucConditionList1.ToolMen_Delete_Click(null, null);

        }

        private void barButtonItem2_ItemClick_1(object sender,
            DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ucConditionList1.ToolMen_Clear_Click(null, null);
        }

        private void CustomQueryMainUINew_Activated(object sender, EventArgs e)
        {            
            System.Data.DataView dataview = m_GetIndicatorsData.DefaultView;
            dataview.RowFilter = "gc_ModeType='" + m_ModelTypeID + "'";
            this.ucConditionList1.PropertyConditionList = dataview;
        }



        #region Dispose 方法

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
