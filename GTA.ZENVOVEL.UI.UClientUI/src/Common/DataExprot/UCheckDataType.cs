/*
 * Hosts one of two export steps in panelControl3 and forwards the export call to it.
 * WhichExportType must be set before Load: false puts a UCheckDataTypeBotton in the panel, and
 * true shows a heading and puts a UCSelectDataType there. DataExprot then reaches into the hosted
 * control's own child controls to check that a page is loaded before it delegates.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GTA.ZENVOVEL.UI.UClientUI.Properties;
using GTA.ZENVOVEL.UI.UClientUI.DataExport;

namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot
{
    public partial class UCheckDataType : DevExpress.XtraEditors.XtraUserControl, IDataExprot
    {
        private bool m_WhichExportType = false;
        public UCheckDataType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load reads this once to pick the hosted control, and DataExprot reads it again to know
        /// which type to expect in panelControl3.
        /// </summary>
        public bool WhichExportType
        {
            get { return m_WhichExportType; }
            set { m_WhichExportType = value; }
        }

        private void UCheckDataType_Load(object sender, EventArgs e)
        {
            if (!this.m_WhichExportType)
            {
                // The panel is cleared first so it holds a single control, which DataExprot reads
                // as Controls[0].
                if (this.panelControl3.Controls.Count > 0)
                {
                    this.panelControl3.Controls.Clear();
                }
                this.labelControl2.Text = string.Empty;
                this.labelControl2.Visible = false;
                UCheckDataTypeBotton ucheckDataTypeBotton = new UCheckDataTypeBotton();
                ucheckDataTypeBotton.Dock = DockStyle.Fill;
                this.panelControl3.Controls.Add(ucheckDataTypeBotton);
            }
            else
            {
                if (this.panelControl3.Controls.Count > 0)
                {
                    this.panelControl3.Controls.Clear();
                }
                this.labelControl2.Visible = true;
                labelControl2.Text = string.Empty;
                this.labelControl2.Text = Resources.SelectExportType;
                UCSelectDataType ucselect = new UCSelectDataType();
                ucselect.Dock = DockStyle.Fill;
                this.panelControl3.Controls.Add(ucselect);
            }
        }

        public bool DataExprot()
        {
            if (!this.m_WhichExportType)
            {
                // The page sits three control levels inside UCheckDataTypeBotton; when none is
                // there the export returns false.
                if ((panelControl3.Controls[0] as UCheckDataTypeBotton).Controls[0].Controls[0].Controls.Count != 0)
                {
                    //先执行UCheckDataTypeBotton，在执行UCheckdataTypeBotton中的数据总集
                    IDataExprot mCheckDataTypeBottom = this.panelControl3.Controls[0] as IDataExprot;
                    // The hosted UCheckDataTypeBotton runs its own DataExprot first; only if that
                    // succeeds is the inner page saved and then exported.
                    if (!mCheckDataTypeBottom.DataExprot())
                    {
                        return false;
                    }
                    // The inner page's export result becomes this method's result; a page that is
                    // not an IDataExprot gives false.
                    IDataExprot myIDataExport = (panelControl3.Controls[0] as UCheckDataTypeBotton).Controls[0].Controls[0].Controls[0] as IDataExprot;
                    if (myIDataExport != null)
                    {
                        myIDataExport.Save();
                        return myIDataExport.DataExprot();
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // For UCSelectDataType only the hosted control's DataExprot is called, and success
                // falls through to return true.
                if ((panelControl3.Controls[0] as UCSelectDataType).Controls[0].Controls[0].Controls.Count != 0)
                {
                    IDataExprot mCheckDataTypeBottom = (panelControl3.Controls[0] as IDataExprot);
                    if (!mCheckDataTypeBottom.DataExprot())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Empty; the hosted page's Save is called from DataExprot where it is needed.
        /// </summary>
        public void Save()
        {
        }
    }
}
