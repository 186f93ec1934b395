/*
 * Lets the user choose report-period dates in one of three mutually exclusive ways and writes them
 * into the shared static table UCParameterSet._dtSelectDate. The three ways are a preset relative
 * period (radioG_Select), a single year plus quarter point (radioG_SelectPoint), or a year range
 * with quarter points checked in a tree (radioG_SelectQuer). Selecting a mode's radio removes the
 * existing rows for every showorder listed in arrShoworder and resets the other two radio groups.
 * AddDateData is the one place rows are built, copying their descriptive columns from
 * UCConditionList._dtKeysType. On Load, _strNewTile is parsed to restore an earlier choice.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomParamterSet;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomParamterSet
{
    public partial class UCParaFinDataKeys : DevExpress.XtraEditors.XtraUserControl
    {
        public UCParaFinDataKeys()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A _flag of 0 hides the range panel and leaves only the preset and point area: 168 + 8 =
        /// 176 pixels with the designer sizes. Any other value keeps both panels: 236 + 168 + 8 =
        /// 412. The value is also stored in every row's gc_flag.
        /// </summary>
        public UCParaFinDataKeys(int _flag)
            : base()
        {
            InitializeComponent();
            _Flag = _flag;
            if (_flag == 0)
            {
                this.Height = this.panelControl5.Height + 8;
                this.panelControl4.Visible = false;
            }
            else
            {
                this.Height = this.panelControl4.Height + this.panelControl5.Height + 8;
            }
        }

        #region 变量定义
        /// <summary>
        /// Consecutive years from the start combo to the end combo; LoadTree makes one top-level
        /// node for each.
        /// </summary>
        private ArrayList DateArrL = new ArrayList();

        /// <summary>
        /// Checked quarter labels, always in the fixed order begin, Q1, mid, Q3, end; LoadTree
        /// makes one child node for each under every year.
        /// </summary>
        private ArrayList QuarArrl = new ArrayList();

        public ArrayList GetDate = new ArrayList();

        /// <summary>
        /// Showorder values for the parameters this control writes. Each is parsed with int.Parse
        /// and also used as a row index into UCConditionList._dtKeysType, so it must be below that
        /// table's row count.
        /// </summary>
        public ArrayList arrShoworder = new ArrayList();

        /// <summary>
        /// Last date string computed by a preset or point selection, in yyyy-MM-dd form.
        /// </summary>
        public string _strDatePoint = string.Empty;

        private int _intNode = 0;

        /// <summary>
        /// Scratch value overwritten by each loop over arrShoworder; afterwards it holds the last
        /// showorder processed.
        /// </summary>
        public int _strshoworder = 0;

        /// <summary>
        /// True while range mode is active. AddDateData then writes gc_TimeType 1 and deletes every
        /// gc_TimeType 0 row; the preset and point handlers set it back to false.
        /// </summary>
        private bool _boTimeType = false;

        public int _Flag = 1;

        /// <summary>
        /// 标记上次选中的参数名称
        /// </summary>
        public string _strNewTile = string.Empty;

        #endregion

        /// <summary>
        /// 标签名
        /// </summary>
        public string ProLabel
        {
            get
            {
                // Returns the label text trimmed, so surrounding spaces set through the setter are
                // not read back.
                return label_Fin.Text.Trim();
            }
            set
            {
                label_Fin.Text = value;
            }
        }

        #region 公告式取数

        //操作日历文本框加载
        private void UCParaFinDataKeys_Load(object sender, EventArgs e)
        {
            // Fills the combos first so the restored year and quarter text below has items to
            // match.
            DataInt();
            // No earlier choice, or the MRQ preset, falls back to the preset radio at index 0 and
            // writes today's date with gc_dateorder 0 and gc_TradeDay 8.
            if (_strNewTile == string.Empty || _strNewTile == null || _strNewTile == "最新一期(MRQ)")
            {
                //操作日历
                radioG_Select.SelectedIndex = 0;
                radioG_SelectPoint.SelectedIndex = -1;
                radioG_SelectQuer.SelectedIndex = -1;
                //操作数组
                AddDateData(DateTime.Now.Date.ToString("yyyy-MM-dd"), 0, 8, _boTimeType, "最新一期(MRQ)");
            }
            else
            {
                // A ten-character value that leaves eight characters once dashes are removed is
                // treated as a yyyy-MM-dd point date. The first four characters become the year,
                // and the five characters from index 5 pick the quarter label. For example,
                // yyyy-09-30 selects 三季. A month-day outside the five known ones leaves the
                // quarter combo at 年初, as set by DataInt.
                if (_strNewTile.Trim().Length == 10 && _strNewTile.Replace("-", "").Trim().Length == 8)
                {
                    radioG_Select.SelectedIndex = -1;
                    radioG_SelectPoint.SelectedIndex = 0;
                    radioG_SelectQuer.SelectedIndex = -1;
                    comboBox_YearPoint.Text = _strNewTile.Trim().Substring(0, 4);
                    if (_strNewTile.Trim().Substring(5, 5) == "01-01")
                    {
                        comboBox_QuarterPoint.Text = "年初";
                    }
                    if (_strNewTile.Trim().Substring(5, 5) == "03-31")
                    {
                        comboBox_QuarterPoint.Text = "一季";
                    }
                    if (_strNewTile.Trim().Substring(5, 5) == "06-30")
                    {
                        comboBox_QuarterPoint.Text = "中期";
                    }
                    if (_strNewTile.Trim().Substring(5, 5) == "09-30")
                    {
                        comboBox_QuarterPoint.Text = "三季";
                    }
                    if (_strNewTile.Trim().Substring(5, 5) == "12-31")
                    {
                        comboBox_QuarterPoint.Text = "年末";
                    }
                }
                else
                {
                    // Any other text is matched against the preset descriptions. They are all
                    // different, so at most one index is selected; with no match, no radio is
                    // selected.
                    radioG_SelectPoint.SelectedIndex = -1;
                    radioG_SelectQuer.SelectedIndex = -1;
                    int i = 0;
                    for (i = 0; i < radioG_Select.Properties.Items.Count; i++)
                    {
                        if (_strNewTile.Trim() == radioG_Select.Properties.Items[i].Description.ToString())
                        {
                            radioG_Select.SelectedIndex = i;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// 写入数据
        /// </summary>
        private void AddDateData(string strDate, int i, int k, bool _boTimeType, string strTile)
        {
            // No rows are written when the key type table is empty. Otherwise one row is written
            // for each showorder in arrShoworder.
            if (UCConditionList._dtKeysType.Rows.Count > 0)
            {
                for (int m = 0; m < arrShoworder.Count; m++)
                {
                    _strshoworder = int.Parse(arrShoworder[m].ToString());

                    if (UCParameterSet._dtSelectDate.Rows.Count > 0)
                    {
                        // Only a row with the same showorder, gc_id and date order is replaced. In
                        // range mode, dates with different i values therefore sit side by side for
                        // the same parameter. gc_dateorder is compared as a quoted string in the
                        // filter expression.
                        string sqlWhere = "gc_showorder=" + _strshoworder + " and gc_id='" + UCConditionList._dtKeysType.Rows[_strshoworder]["gc_id"].ToString() + "' and gc_dateorder='" + i + "'";
                        DataRow[] arru = UCParameterSet._dtSelectDate.Select(sqlWhere);
                        if (arru.Length > 0)
                        {

                            for (int j = 0; j < arru.Length; j++)
                            {
                                UCParameterSet._dtSelectDate.Rows.Remove(arru[j]);
                            }
                        }
                    }
                    // The new row copies the parameter's descriptive columns from the key type row
                    // at index _strshoworder. strDate becomes gc_ParamValue and strTile becomes
                    // the display title gc_ParamTile.
                    DataRow rw = UCParameterSet._dtSelectDate.NewRow();
                    rw["gc_id"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_id"].ToString();
                    rw["gc_ParamName"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_ParamName"].ToString();
                    rw["gc_FldParam"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_FldParam"].ToString();
                    rw["gc_ParamValue"] = strDate;
                    rw["gc_ParamType"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_ParamType"].ToString();
                    rw["gc_showorder"] = _strshoworder;
                    rw["gc_dateorder"] = i;
                    // k is 8 only for the MRQ preset; every other caller passes 0.
                    rw["gc_TradeDay"] = k;
                    rw["gc_flag"] = _Flag;
                    // A range date removes all point-type rows in the whole table, not only this
                    // showorder's. DataRow.Delete drops rows that are still in the Added state
                    // outright and marks others as Deleted.
                    if (_boTimeType)
                    {
                        rw["gc_TimeType"] = 1;
                        //删除所有普通时间点
                        DataRow[] arru = UCParameterSet._dtSelectDate.Select("gc_TimeType=0");
                        if (arru.Length > 0)
                        {

                            for (int j = 0; j < arru.Length; j++)
                            {
                                arru[j].Delete();
                            }
                        }
                    }
                    else
                    {
                        rw["gc_TimeType"] = 0;
                    }
                    rw["gc_byname"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_byname"].ToString();
                    rw["gc_customType"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_customType"].ToString();
                    rw["gc_paraSetType"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_paraSetType"].ToString();
                    rw["gc_ParamTile"] = strTile;//显示期间 表格显示控件名称
                    rw["gc_ParamKid"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_ParamKid"].ToString();
                    rw["gc_ModeType"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_ModeType"].ToString();
                    UCParameterSet._dtSelectDate.Rows.Add(rw);


                }
            }
        }

        /// <summary>
        /// 数据初始化
        /// </summary>
        private void DataInt()
        {
            // Clearing first keeps repeated loads from appending duplicate items.
            comboBox_EndYear.Properties.Items.Clear();
            comboBox_YearPoint.Properties.Items.Clear();
            comboBox_StartYear.Properties.Items.Clear();
            comboBox_QuarterPoint.Properties.Items.Clear();
            // Defaults: the point year is the current year Y, and the range runs from Y-1 to Y.
            int intYear = System.DateTime.Now.Year;
            comboBox_YearPoint.Text = intYear.ToString();
            comboBox_StartYear.Text = Convert.ToString(intYear - 1);
            comboBox_EndYear.Text = DateTime.Now.Year.ToString();

            // Years offered run from 1950 to 2099 inclusive, because the upper bound is exclusive.
            for (int i = 1950; i < 2100; i++)
            {
                comboBox_YearPoint.Properties.Items.Add(i.ToString());
                comboBox_EndYear.Properties.Items.Add(i.ToString());
                comboBox_StartYear.Properties.Items.Add(i.ToString());
            }
            // Quarter labels are added in calendar order. LoadTree, Load and the point handler map
            // them to -01-01, -03-31, -06-30, -09-30 and -12-31.
            comboBox_QuarterPoint.Text = "年初";
            comboBox_QuarterPoint.Properties.Items.Add("年初");
            comboBox_QuarterPoint.Properties.Items.Add("一季");
            comboBox_QuarterPoint.Properties.Items.Add("中期");
            comboBox_QuarterPoint.Properties.Items.Add("三季");
            comboBox_QuarterPoint.Properties.Items.Add("年末");
        }


        /// <summary>
        /// Both the start and end year combos raise this, and the range radio also calls it with
        /// null arguments. It rebuilds the year list from the combo text. int.Parse throws if
        /// either text is not a number.
        /// </summary>
        private void comboBox_StartYear_SelectedValueChanged(object sender, EventArgs e)
        {
            DateArrL.Clear();
            int intm = int.Parse(comboBox_StartYear.Text);
            int intn = int.Parse(comboBox_EndYear.Text);
            // Example: start 2020 and end 2022 give DateArrL [2020, 2021, 2022]. Equal years give
            // a single entry.
            if (intm <= intn)
            {
                for (int i = intm; i <= intn; i++)
                {
                    DateArrL.Add(i);
                }
                //调算法
                LoadTree();
            }
            else
            {
                // A start later than the end is pulled back to the end year and the tree is not
                // rebuilt. DateArrL is already cleared at this point.
                comboBox_StartYear.Text = comboBox_EndYear.Text;
                MessageBoxService.ShowMessageBox("您选择的开始时间大于结束时间，请重新选择！");
            }

        }
        /// <summary>
        /// 选择报告期
        /// </summary>
        private void check_begin_CheckedChanged(object sender, EventArgs e)
        {
            // All five quarter boxes share this handler, so the list is rebuilt from every box
            // each time, not just from the one that changed.
            QuarArrl.Clear();
            if (check_begin.Checked == true)
            {
                QuarArrl.Add("年初");
            }
            if (check_q1.Checked == true)
            {
                QuarArrl.Add("一季");
            }
            if (check_q2.Checked == true)
            {
                QuarArrl.Add("中期");
            }
            if (check_q3.Checked == true)
            {
                QuarArrl.Add("三季");
            }
            if (check_End.Checked == true)
            {
                QuarArrl.Add("年末");
            }
            LoadTree();
        }
        /// <summary>
        /// 填充树
        /// </summary>
        private void LoadTree()
        {
            // The tree is rebuilt from scratch, so all check marks are lost. No rows are written
            // until the user checks a node again.
            treeView_DateSelect.Nodes.Clear();
            for (int i = 0; i < DateArrL.Count; i++)
            {
                System.Windows.Forms.TreeNode tn = new System.Windows.Forms.TreeNode();
                tn.Tag = DateArrL[i].ToString().Trim();
                tn.Text = DateArrL[i].ToString();
                treeView_DateSelect.Nodes.Add(tn);
                for (int j = 0; j < QuarArrl.Count; j++)
                {

                    System.Windows.Forms.TreeNode tn1 = new System.Windows.Forms.TreeNode();
                    // Year nodes carry the bare year as Tag; quarter nodes carry a full yyyy-MM-dd
                    // date. For example, year 2021 with 中期 gives 2021-06-30. GetNode sends these
                    // Tags on as gc_ParamValue.
                    if (QuarArrl[j].ToString() == "年初")
                    {
                        tn1.Tag = DateArrL[i].ToString().Trim() + "-01-01";
                    }
                    if (QuarArrl[j].ToString() == "一季")
                    {
                        tn1.Tag = DateArrL[i].ToString().Trim() + "-03-31";
                    }
                    if (QuarArrl[j].ToString() == "中期")
                    {
                        tn1.Tag = DateArrL[i].ToString().Trim() + "-06-30";
                    }
                    if (QuarArrl[j].ToString() == "三季")
                    {
                        tn1.Tag = DateArrL[i].ToString().Trim() + "-09-30";
                    }
                    if (QuarArrl[j].ToString() == "年末")
                    {
                        tn1.Tag = DateArrL[i].ToString().Trim() + "-12-31";
                    }
                    tn1.Text = QuarArrl[j].ToString();
                    tn.Nodes.Add(tn1);
                }
            }
            // CheckBoxes is set after the nodes are built, and every node is expanded so all
            // quarter boxes are visible.
            treeView_DateSelect.CheckBoxes = true;
            treeView_DateSelect.ExpandAll();
        }
        /// <summary>
        /// 全选父控件
        /// </summary>
        private void treeView_DateSelect_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Setting Checked on other nodes below would raise AfterCheck again. The handler is
            // detached for the cascade and attached again at the end.
            treeView_DateSelect.AfterCheck -= new TreeViewEventHandler(treeView_DateSelect_AfterCheck);
            treeView_DateSelect.BeginUpdate();
            // Checking a year checks all its quarters. A change to a quarter then updates its year
            // through SetCheckedParentNodes.
            this.SetCheckedChildNodes(e.Node, e.Node.Checked);
            this.SetCheckedParentNodes(e.Node, e.Node.Checked);
            // Rows are written only while the range radio is selected. The tree is empty in the
            // other modes anyway, because their handlers clear it.
            if (radioG_SelectQuer.SelectedIndex == 0)
            {
                GetNode();
            }
            treeView_DateSelect.EndUpdate();
            treeView_DateSelect.AfterCheck += new TreeViewEventHandler(treeView_DateSelect_AfterCheck);

        }
        /// <summary>
        /// 得到树的节点
        /// </summary>
        private void GetNode()
        {
            // First removes every range-type row for each showorder, then writes one row for each
            // checked quarter node. The result always mirrors the current check marks.
            int j = 0;
            for (int m = 0; m < arrShoworder.Count; m++)
            {
                DataRow[] arrOld = UCParameterSet._dtSelectDate.Select("gc_showorder=" + int.Parse(arrShoworder[m].ToString()) + " and gc_TimeType=1");
                for (int n = 0; n < arrOld.Length; n++)
                {
                    UCParameterSet._dtSelectDate.Rows.Remove(arrOld[n]);
                }
            }
            // Only quarter nodes are read, so a checked year adds nothing by itself. Its quarters
            // carry the dates.
            for (int i = 0; i < treeView_DateSelect.Nodes.Count; i++)
            {
                for (int k = 0; k < treeView_DateSelect.Nodes[i].Nodes.Count; k++)
                {
                    if (treeView_DateSelect.Nodes[i].Nodes[k].Checked == true)
                    {
                        string stn = treeView_DateSelect.Nodes[i].Nodes[k].Tag.ToString();
                        // Date order starts at 1 and counts the checked leaves in tree order, so
                        // it stays apart from the order 0 used by the preset and point modes.
                        // Example: two years with 年初 and 年末 checked give orders 1 to 4.
                        j++;
                        AddDateData(stn, j, 0, this._boTimeType, stn);//时间数组
                    }
                }
            }
        }
        //被选择的节点
        private void SetCheckedChildNodes(TreeNode node, bool check)
        {
            // Recurses depth-first, so every descendant gets the same state as the node that
            // changed.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].Checked = check;
                this.SetCheckedChildNodes(node.Nodes[i], check);
            }
        }
        /// <summary>
        /// 选择全部节点
        /// </summary>
        private void SetCheckedParentNodes(TreeNode node, bool check)
        {
            if (node.Parent != null)
            {
                // b becomes true as soon as any sibling's state differs from check.
                bool b = false;
                for (int i = 0; i < node.Parent.Nodes.Count; i++)
                {
                    if (check != node.Parent.Nodes[i].Checked)
                    {
                        b = !b;
                        break;
                    }
                }
                // A parent stays checked while any child is checked, and is unchecked only when
                // every child is unchecked. Example: unchecking 一季 while 中期 is still checked
                // leaves the year checked. The same rule is then applied up to the root.
                node.Parent.Checked = b ? true : check;
                this.SetCheckedParentNodes(node.Parent, check);
            }

        }
        #endregion

        #region 公告时点取数
        /// <summary>
        /// Setting the index to -1 also raises this handler, and the check below makes that a
        /// no-op.
        /// </summary>
        private void radioG_Select_SelectedIndexChanged(object sender, EventArgs e)
        {
            //要删除时点所选的时间


            string _strToday = DateTime.Now.Date.ToString("yyyy-MM-dd");
            string _YearSec = DateTime.Now.Year.ToString();
            string _Year = Convert.ToString(DateTime.Now.Year - 1);
            // Every existing row for each showorder is removed, whatever its date order or time
            // type, before a single preset date is written.
            if (radioG_Select.SelectedIndex >= 0)
            {
                for (int j = 0; j < arrShoworder.Count; j++)
                {
                    _strshoworder = int.Parse(arrShoworder[j].ToString());

                    if (UCParameterSet._dtSelectDate.Rows.Count > 0)
                    {
                        DataRow[] arru = UCParameterSet._dtSelectDate.Select("gc_showorder=" + _strshoworder);

                        if (arru.Length > 0)
                        {
                            for (int i = 0; i < arru.Length; i++)
                            {
                                UCParameterSet._dtSelectDate.Rows.Remove(arru[i]);
                            }
                        }
                    }
                }
                //时点

                _boTimeType = false;


                // With current year Y, indexes 1 to 3 give Y-03-31, Y-06-30 and Y-09-30, and index
                // 4 gives (Y-1)-12-31. Indexes 5 to 7 give the same quarter ends of Y-1. Each
                // row's title is the radio item's description.
                if (radioG_Select.SelectedIndex == 4)
                {
                    _strDatePoint = _Year + "-12-31";
                    string strTile = radioG_Select.Properties.Items[4].Description.ToString();
                    AddDateData(_strDatePoint, 0, 0, this._boTimeType, strTile);
                }
                if (radioG_Select.SelectedIndex == 1)
                {
                    _strDatePoint = _YearSec + "-03-31";
                    string strTile = radioG_Select.Properties.Items[1].Description.ToString();
                    AddDateData(_strDatePoint, 0, 0, this._boTimeType, strTile);
                }
                if (radioG_Select.SelectedIndex == 2)
                {
                    _strDatePoint = _YearSec + "-06-30";
                    string strTile = radioG_Select.Properties.Items[2].Description.ToString();
                    AddDateData(_strDatePoint, 0, 0, this._boTimeType, strTile);
                }
                if (radioG_Select.SelectedIndex == 3)
                {
                    _strDatePoint = _YearSec + "-09-30";
                    string strTile = radioG_Select.Properties.Items[3].Description.ToString();
                    AddDateData(_strDatePoint, 0, 0, this._boTimeType, strTile);
                }
                // MRQ stores today's date with gc_TradeDay 8 instead of a quarter end.
                if (radioG_Select.SelectedIndex == 0)
                {

                    _strDatePoint = _strToday;
                    string strTile = radioG_Select.Properties.Items[0].Description.ToString();
                    AddDateData(_strDatePoint, 0, 8, this._boTimeType, strTile);
                }
                if (radioG_Select.SelectedIndex == 5)
                {
                    _strDatePoint = _Year + "-03-31";
                    string strTile = radioG_Select.Properties.Items[5].Description.ToString();
                    AddDateData(_strDatePoint, 0, 0, this._boTimeType, strTile);
                }
                if (radioG_Select.SelectedIndex == 6)
                {
                    _strDatePoint = _Year + "-06-30";
                    string strTile = radioG_Select.Properties.Items[6].Description.ToString();
                    AddDateData(_strDatePoint, 0, 0, this._boTimeType, strTile);
                }
                if (radioG_Select.SelectedIndex == 7)
                {
                    _strDatePoint = _Year + "-09-30";
                    string strTile = radioG_Select.Properties.Items[7].Description.ToString();
                    AddDateData(_strDatePoint, 0, 0, this._boTimeType, strTile);
                }

                // These resets raise the other radios' handlers, but each acts only on index 0, so
                // nothing more is written. The tree is cleared so range checks from before do not
                // linger on screen.
                radioG_SelectPoint.SelectedIndex = -1;
                radioG_SelectQuer.SelectedIndex = -1;
                treeView_DateSelect.Nodes.Clear();
            }
        }

        /// <summary>
        /// The quarter and year combos also call this through
        /// comboBox_YearPoint_SelectedIndexChanged. It acts only while the point radio is selected.
        /// </summary>
        private void radioG_SelectPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioG_SelectPoint.SelectedIndex == 0)
            {
                string _strToday = DateTime.Now.Date.ToString("yyyy-MM-dd");
                string _YearSec = DateTime.Now.Year.ToString();
                string _Year = Convert.ToString(DateTime.Now.Year - 1);

                for (int j = 0; j < arrShoworder.Count; j++)
                {
                    _strshoworder = int.Parse(arrShoworder[j].ToString());

                    if (UCParameterSet._dtSelectDate.Rows.Count > 0)
                    {
                        DataRow[] arru = UCParameterSet._dtSelectDate.Select("gc_showorder=" + _strshoworder);

                        if (arru.Length > 0)
                        {
                            for (int i = 0; i < arru.Length; i++)
                            {
                                UCParameterSet._dtSelectDate.Rows.Remove(arru[i]);
                            }
                        }
                    }
                }

                //时点

                if (comboBox_QuarterPoint.Text.Trim() == "年初")
                {
                    // The year text is used as typed. A quarter text matching none of the five
                    // labels leaves _strDatePoint at its previous value.
                    _strDatePoint = comboBox_YearPoint.Text.Trim() + "-01-01";
                }
                if (comboBox_QuarterPoint.Text.Trim() == "一季")
                {
                    _strDatePoint = comboBox_YearPoint.Text.Trim() + "-03-31";
                }
                if (comboBox_QuarterPoint.Text.Trim() == "中期")
                {
                    _strDatePoint = comboBox_YearPoint.Text.Trim() + "-06-30";
                }
                if (comboBox_QuarterPoint.Text.Trim() == "三季")
                {
                    _strDatePoint = comboBox_YearPoint.Text.Trim() + "-09-30";
                }
                if (comboBox_QuarterPoint.Text.Trim() == "年末")
                {
                    _strDatePoint = comboBox_YearPoint.Text.Trim() + "-12-31";
                }
                // The date itself serves as both value and title, which is the ten-character form
                // Load recognises on restore.
                _boTimeType = false;
                AddDateData(_strDatePoint, 0, 0, this._boTimeType, _strDatePoint);


                // These resets raise the other radios' handlers, which do nothing at index -1.
                radioG_Select.SelectedIndex = -1;
                radioG_SelectQuer.SelectedIndex = -1;
                treeView_DateSelect.Nodes.Clear();

            }
        }


        private void radioG_SelectQuer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioG_SelectQuer.SelectedIndex == 0)
            {
                for (int j = 0; j < arrShoworder.Count; j++)
                {
                    _strshoworder = int.Parse(arrShoworder[j].ToString());

                    if (UCParameterSet._dtSelectDate.Rows.Count > 0)
                    {
                        DataRow[] arru = UCParameterSet._dtSelectDate.Select("gc_showorder=" + _strshoworder);

                        if (arru.Length > 0)
                        {
                            for (int i = 0; i < arru.Length; i++)
                            {
                                UCParameterSet._dtSelectDate.Rows.Remove(arru[i]);
                            }
                        }
                    }
                }
                // Range mode must be flagged before the tree is rebuilt, so that rows later
                // written by GetNode get gc_TimeType 1.
                this._boTimeType = true;
                // Rebuilds the year list and then the quarter list, each calling LoadTree, so the
                // tree shows the current combo and check box state with nothing checked.
                comboBox_StartYear_SelectedValueChanged(null, null);
                check_begin_CheckedChanged(null, null);
                // Clearing the other radios raises their handlers, which ignore index -1.
                radioG_Select.SelectedIndex = -1;
                radioG_SelectPoint.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Shared by the year and quarter point combos, so changing either one recomputes the point
        /// date when the point radio is selected.
        /// </summary>
        private void comboBox_YearPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            radioG_SelectPoint_SelectedIndexChanged(null, null);
        }
        #endregion
    }
}
