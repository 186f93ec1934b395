namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter
{
    public partial class UCSetParameter:DevExpress.XtraEditors.XtraUserControl
    {
         private System.ComponentModel.IContainer components = null;
         private DevExpress.XtraEditors.LabelControl labelControl1;
         public SelectItemIndexHander ItemIndexEvent = null;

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
              this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
              this.SuspendLayout();
              this.labelControl1.Location = new System.Drawing.Point(5, 3);
              this.labelControl1.Name = "labelControl1";
              this.labelControl1.Size = new System.Drawing.Size(0, 14);
              this.labelControl1.TabIndex = 1;
              this.Appearance.BackColor = System.Drawing.Color.Transparent;
              this.Appearance.Options.UseBackColor = true;
              this.Controls.Add(this.labelControl1);
              this.Name = "UCSetParameter";
              this.Size = new System.Drawing.Size(141, 52);
              this.ResumeLayout(false);
              this.PerformLayout();

          }
    }
}
