/*
 * Lets the user pick a year for an event parameter and writes that year into the shared static
 * table UCParameterSet._dtSelectDate. Load sets the editor text, fills the year list and
 * immediately records the starting value. Every later selection change writes it again for each
 * show order held in arrShoworder, copying parameter details from UCConditionList._dtKeysType.
 * Callers must fill arrShoworder, _strNewTile and _Flag before Load runs.
 */
#region

using System;
using System.Collections;
using System.Data;
using DevExpress.XtraEditors;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect;

#endregion

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomParamterSet
{
    /// <summary>
    /// 参数设置中有事件关键词的
    /// </summary>
    public partial class UCParaEventDataKeys : XtraUserControl
    {
        /// <summary>
        /// Holds the show order currently being written; it is both the row index read from
        /// _dtKeysType and the insert position in _dtSelectDate.
        /// </summary>
        public int _strshoworder = 0;

        /// <summary>
        /// Copied into gc_flag of every row this control writes.
        /// </summary>
        public int _Flag = 1;

        public string _strNewTile = string.Empty;

        /// <summary>
        /// Each entry is parsed with int.Parse, so a non-numeric entry throws FormatException.
        /// </summary>
        public ArrayList arrShoworder = new ArrayList();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UCParaEventDataKeys()
        {
            InitializeComponent();
        }

        public string ProLabel
        {
            set { label_Envent.Text = value; }
            get { return label_Envent.Text; }
        }

        /// <summary>
        /// The setter only swaps the field reference; Load and the handler use whichever editor it
        /// points to.
        /// </summary>
        public ComboBoxEdit ProCombox
        {
            set { comboBox_Envent = value; }
            get { return comboBox_Envent; }
        }



        private void UCParaEventDataKeys_Load(object sender, EventArgs e)
        {
            // A null or empty preset falls back to the current year, as text.
            if (_strNewTile == string.Empty || _strNewTile == null)
            {
                comboBox_Envent.Text = DateTime.Now.Year.ToString();
            }
            else
            {
                comboBox_Envent.Text = _strNewTile;
            }

            // The upper bound is exclusive, so this adds 150 items, 1950 through 2099.
            for (int i = 1950; i < 2100; i++)
            {
                comboBox_Envent.Properties.Items.Add(i.ToString());
            }

            // Called directly so the starting value is stored even if the user never changes the
            // selection.
            comboBox_Envent_SelectedValueChanged(null, null);
        }

        #region DataCheck

        private void comboBox_Envent_SelectedValueChanged(object sender, System.EventArgs e)
        {
            string strDate = comboBox_Envent.Text.Trim();
            // This control always writes date order 0.
            AddDateData(strDate, 0);
        }

        private void AddDateData(string strDate, int i)
        {
            // If _dtKeysType has no rows, nothing is written.
            if (UCConditionList._dtKeysType.Rows.Count > 0)
            {
                for (int j = 0; j < arrShoworder.Count; j++)
                {
                    // For example, an entry "2" reads metadata from row 2 of _dtKeysType and
                    // inserts the new row at position 2.
                    _strshoworder = int.Parse(arrShoworder[j].ToString());

                    if (UCParameterSet._dtSelectDate.Rows.Count > 0)
                    {
                        // Rows matching this show order, gc_id and date order are removed first,
                        // so repeated selections replace the earlier value instead of adding
                        // duplicates.
                        string strExist = "gc_showorder=" + _strshoworder + " and gc_id='" +
                                          UCConditionList._dtKeysType.Rows[_strshoworder]["gc_id"].ToString() +
                                          "' and gc_dateorder=" + i;
                        DataRow[] dr = UCParameterSet._dtSelectDate.Select(strExist);
                        if (dr.Length > 0)
                        {
                            for (int i1 = 0; i1 < dr.Length; i1++)
                            {
                                UCParameterSet._dtSelectDate.Rows.Remove(dr[i1]);
                            }
                        }
                    }

                    DataRow newRow = UCParameterSet._dtSelectDate.NewRow();
                    newRow["gc_id"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_id"].ToString();
                    newRow["gc_ParamName"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_ParamName"].ToString();
                    newRow["gc_FldParam"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_FldParam"].ToString();
                    // The trimmed year text is stored as both the value and the title, and
                    // gc_TradeDay and gc_TimeType are fixed at 0.
                    newRow["gc_ParamValue"] = strDate;
                    newRow["gc_ParamType"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_ParamType"].ToString();
                    newRow["gc_showorder"] = _strshoworder;
                    newRow["gc_dateorder"] = i;
                    newRow["gc_TradeDay"] = 0;
                    newRow["gc_flag"] = _Flag;
                    newRow["gc_TimeType"] = 0;
                    newRow["gc_byname"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_byname"].ToString();
                    newRow["gc_customType"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_customType"].ToString();
                    newRow["gc_paraSetType"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_paraSetType"].ToString();
                    newRow["gc_ParamTile"] = strDate;
                    newRow["gc_ParamKid"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_ParamKid"].ToString();
                    newRow["gc_ModeType"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_ModeType"].ToString();
                    // DataRowCollection.InsertAt appends the row when the position is past the
                    // end.
                    UCParameterSet._dtSelectDate.Rows.InsertAt(newRow, _strshoworder);
                }
            }
        }

        #endregion
    }
}
