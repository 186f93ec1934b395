/*
 * Builds the parameter grid for one custom indicator and rewrites that indicator's expression into
 * alias form. Load reads a cached XML file, and ReadTempParameterFile walks the indicator's
 * parameter rows from the highest 序号 down. A field parameter with no keys gets an alias
 * substituted straight into the expression. A field parameter with keys yields one grid row per
 * key. A parameter with no ParatersID points at another composite indicator, which
 * FindComplexIndicatorsGuid expands recursively into a parenthesised sub-expression. The results
 * go onto the CustomIndicators object, and the return button or closing the form hands the edited
 * grid rows back to it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.SERVICE.RalleMex;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicators.UserControls;
using GTA.ZENVOVEL.COMM.EntityClass;


namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicators
{
    /// <summary>
    /// /// 数据自编程－参数设置
    /// </summary>
    public class ParameterSetting : XtraForm
    {
        /// <summary>
        /// Caption used by both message boxes this form shows.
        /// </summary>
        private const string System_Error = "系统提示";

        #region 变量
        /// <summary>
        /// Parameter rows supplied by the caller; the code reads their Guid, 序号, ParatersID,
        /// ComplexGuid and 指标名称 columns. ReadTempParameterFile replaces this with the result of
        /// merging the cached ParatersInfo rows into it.
        /// </summary>
        private DataTable PareterDT;//传过来的数据源
        #endregion

        #region 属性与字段
        /// <summary>
        /// Application path, then the configured client system folder, then
        /// CustomIndicatorsData.xml. ReturnDt reads this file on every call, including every
        /// CreateByName call.
        /// </summary>
        public string path
        {
            get
            {
                string MyPath =
                    System.IO.Path.Combine(UserDataConfig.GetApplicationPath()
                                           ,
                                           UserDataConfig.configXml.GetTypeVaule(
                                               GTA.ZENVOVEL.COMM.CommonClass.EnumClass.ClientConfigEnmu.UserClientSystemPath));

                MyPath = System.IO.Path.Combine(MyPath, "CustomIndicatorsData.xml");

                return MyPath;
            }
        }

        /// <summary>
        /// Dataset read from the cached file during Load. GetExpression reads its BaseInfo table,
        /// so composite expansion depends on Load having filled it.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Guid of the indicator being edited; it filters the top-level parameter rows and is
        /// written into the Guid column of every row built at the top level.
        /// </summary>
        string m_Guid;//主指标ID
        /// <summary>
        /// Expression received from the caller. Parameter IDs in it are replaced by ~alias~ or by a
        /// parenthesised sub-expression, and the result is published as Ins_Expression.
        /// </summary>
        String m_expression = "";
        /// <summary>
        /// Receiver of everything this form produces: ConstantTb, RelationByName, Ins_Expression,
        /// ByNameAndID and m_ParameterDt.
        /// </summary>
        CustomIndicators Customindicators;
        Int32 Index = 1;
        DataSet Para_ds = new DataSet();
        /// <summary>
        /// Alias rows built during one load. CreateByName checks this table so that no alias is
        /// handed out twice.
        /// </summary>
        DataTable RelationByName = new DataTable();
        /// <summary>
        /// Saved rows whose type is "设置为常量" or "合并为新指标参数", collected while expanding one top-level
        /// composite parameter.
        /// </summary>
        DataTable m_TempDataTable = new DataTable();
        #endregion

        #region 构造函数
        /// <summary>
        /// Only stores its arguments; all building happens in the Load handler.
        /// </summary>
        public ParameterSetting(string Guid, DataTable DV, CustomIndicators Customindicators, string m_expression)
        {
            InitializeComponent();
            PareterDT = DV;
            m_Guid = Guid;
            this.Customindicators = Customindicators;
            this.m_expression = m_expression;

        }
        #endregion

        void ParameterSetting_Load(object sender, EventArgs e)
        {
          
            // ReturnDt yields null when the file does not exist, and ReadTempParameterFile then
            // skips the cached-merge step.
            ds = ReturnDt();
            ReadTempParameterFile(ds);

        }

        void SimBtReturn_Click(object sender, EventArgs e)
        {
            // Validation runs before anything is swapped or handed back, so an incomplete row
            // leaves the dialog open and the caller's data untouched.
            if (!ParemeterListIsTrue())
            {
                MessageBox.Show("参数列表中存在错误，请返回修改", System_Error);
                return;
            }

            // Rows are read back through the grid view's data source, so they include the user's
            // edits.
            DataView dv = paremeterGrid1.GridViewataObject.DataSource as DataView;

            string m_OldKeyValue = "";

            // Undoes the Constant/KeyValue swap made when the grid was filled, so the caller gets
            // values back in their original columns. For example, a row stored as Constant "5" and
            // KeyValue "A" is shown as Constant "A" and KeyValue "5", and is stored as Constant
            // "5" again here.
            foreach (DataRowView drv in dv)
            {
                m_OldKeyValue = drv["KeyValue"].ToString().Trim();
                // A row is swapped only when both cells are non-blank, which mirrors the condition
                // used at load time.
                if (drv["KeyValue"].ToString().Trim() != "" && drv["Constant"].ToString().Trim() != "")
                {
                    m_OldKeyValue = drv["Constant"].ToString();
                    drv["Constant"] = drv["KeyValue"];
                    drv["KeyValue"] = m_OldKeyValue;
                }
            }

            // ToTable copies the rows in view order into a new table that no longer depends on the
            // grid.
            DataTable dv_new = dv.ToTable();
            Customindicators.m_ParameterDt = dv_new;

            Customindicators.RelationByName = RelationByName;
            // DialogResult is set before Close so that the FormClosing handler sees OK and does
            // not swap the rows a second time.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// This also runs when SimBtReturn calls Close. By then the rows it copies already carry
        /// the swap made in the click handler; a dialog closed otherwise swaps them back here.
        /// RelationByName is handed over only when it is non-empty, so a build that produced no
        /// aliases leaves the caller's table unchanged.
        /// </summary>
        void ParameterSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The handler reads through the same view as the return button, and does nothing to
            // the rows when the grid has no DataView source.
            DataView dv = paremeterGrid1.GridViewataObject.DataSource as DataView;
            if (dv != null)
            {
                // Any close other than the validated return, such as the window's close box, still
                // swaps the rows back here.
                if (this.DialogResult != DialogResult.OK)
                {
                    foreach (DataRowView drv in dv)
                    {
                        if (drv["KeyValue"].ToString().Trim() != "" && drv["Constant"].ToString().Trim() != "")
                        {
                            object m_OldConstant = drv["Constant"];
                            drv["Constant"] = drv["KeyValue"];
                            drv["KeyValue"] = m_OldConstant;
                        }
                    }
                }
                // The grid rows are copied to the caller on every close while a view exists,
                // whether or not the user confirmed.
                Customindicators.m_ParameterDt = dv.ToTable();
            }
            if (RelationByName.Rows.Count > 0)
            {
                Customindicators.RelationByName = RelationByName;
            }
        }

        /// <summary>
        /// Returns an empty table with the parameter-row schema.
        /// </summary>
        private DataTable ReturnParameterDt()
        {
            DataTable dt = this.CreateDt();
            return dt;
        }

        private DataTable CreateDt()
        {
              // There are 18 string columns, and their order matters because rows are filled by
              // index 0–16 in ReadTempParameterFile and FindComplexIndicatorsGuid. For example,
              // index 13 is FLDID and index 14 is ByName. KeyValue, at index 17, is never set by
              // those fills.
              DataTable  dt_a = new DataTable()
            {
                Columns =
                {
                   "Guid"//主指标ID
                   ,"CustomName"
                   ,"KeyWord" 
                   ,"ParemeterType"//参数类型
                   ,"NewCustomName" 
                   ,"MergeNewCustom"
                   ,"Constant"//值
                   ,"KEYTYPE"
                   ,"TITLE"
                   ,"ID"
                   ,"S_Guid"//子Guid
                   ,"TableName"//子指标表名，CF_Qfndrcdc
                   ,"KID"//子KID，-1
                   ,"FLDID"//子FLDID，30030
                   ,"ByName"//最后生成的ByName
                   ,"S_ID"
                   ,"gc_ModeType"
                   ,"KeyValue"//KeyValue
                 
                }
            };

            return dt_a;
        }

        /// <summary>
        /// The table is named "ByName", which is the same name CreateByName looks for in the cached
        /// dataset. Its seven columns are filled by index in AddByName and the keyed branches.
        /// </summary>
        private DataTable CreateRelationByName()//创建RelatioByname表
        {
            DataTable dt = new DataTable("ByName")
            {
                Columns =
                {
                   "Guid"//主指标ID
                   ,"FLDNAME"//子指标FLDNAME
                   ,"BYNAME"//ByName
                   ,"TABLENAME"//子指标表名
                   ,"DBNAME"//子指标数据库名
                   ,"TBID"//子指标TBID
                   ,"gc_ModeType"
                }
            };

            return dt;
        }

        /// <summary>
        /// Records, for each top-level parameter of m_Guid, the text that replaced its 序号 in the
        /// expression, together with that 序号.
        /// </summary>
        private DataTable CreateByNameAndID()
        {
            DataTable dt = new DataTable("ByNameAndID")
            {
                Columns =
                {
                    "Guid"
                    ,"BYNAME"
                    ,"ID"//#1
                }
            };

            return dt;
        }

        /// <summary>
        /// Select returns an array, so rows are removed from the table while iterating that array
        /// rather than the Rows collection.
        /// </summary>
        private void DeleteIndicators(string guid, ref DataTable m_dt)
        {
            DataRow[] dr = m_dt.Select("Guid='" + guid + "'");
            if (dr.Length > 0)
            {
                foreach (DataRow r in dr)
                {
                    m_dt.Rows.Remove(r);
                }
            }
        }

        /// <summary>
        /// 读取临时参数文件
        /// </summary>
        /// <param name="GetCaCheData">取数数据</param>
        private void ReadTempParameterFile(DataSet GetCaCheData)
        {
            // Any exception is rethrown to the Load handler's caller.
            try
            {

                // Collects the rows that become the editable grid.
                DataTable m_dt = ReturnParameterDt();

                DataTable ByNameAndID = CreateByNameAndID();

                // ConstantTb starts empty with the grid schema; FindComplexIndicatorsGuid adds the
                // nested key rows that were saved as constants.
                Customindicators.ConstantTb = m_dt.Clone();

                // The schema matches, so ImportRow of saved ParameterData rows keeps their columns
                // by name.
                m_TempDataTable = m_dt.Clone();

                DataTable m_paraDetailNew = m_dt.Clone();

                // A detached row passed as the starting m_drv; the recursion overwrites that
                // argument when it finds a saved constant row.
                DataRow ParameterDetail = m_paraDetailNew.NewRow();

                // A fresh alias table on each load, so aliases from an earlier session are seen
                // only through the cached file in CreateByName.
                RelationByName = CreateRelationByName();

                if (GetCaCheData != null)
                {
                    if (GetCaCheData.Tables["ParatersInfo"] != null)
                    {
                        // Saved ParatersInfo rows are dropped for every Guid the caller also
                        // supplied, and the rest are merged in. For example, if the caller passes
                        // rows for G1 and the cache holds G1 and G2, the result is the caller's G1
                        // rows plus the cached G2 rows.
                        PareterDT = MergeDataTable(PareterDT, GetCaCheData.Tables["ParatersInfo"], "Guid");
                    }
                }

                // The Sort helper column is added to a copy so that PareterDT keeps its own
                // schema.
                DataTable ComplexData = PareterDT.Copy();

                DataColumn column = new DataColumn("Sort", typeof(int));

                ComplexData.Columns.Add(column);

                foreach (DataRow dr in ComplexData.Rows)
                {
                    // "#12" becomes 12. A 序号 that is still non-numeric after removing "#" makes
                    // Convert.ToInt32 throw a FormatException.
                    dr["Sort"] = Convert.ToInt32(dr["序号"].ToString().Replace("#", string.Empty));
                }

                DataView dv = ComplexData.DefaultView;
                dv.RowFilter = "Guid='" + m_Guid + "'";
                // Numeric descending order replaces a longer ID such as #12 before #1, which is a
                // prefix of it. Replacing #1 first would also rewrite the start of #12.
                dv.Sort = "Sort DESC";

                foreach (DataRowView drv in dv)
                {
                    //复合指标{N2010#1}，根源指{N2120#1}
                    if (drv["ParatersID"].ToString() != "")
                    {
                        // Null means the field's table has no keys of the listed key types, so the
                        // parameter is a plain field that needs only an alias.
                        DataView dv1 = GetKeyword(drv["ParatersID"].ToString());

                        if (dv1 == null)//根源指标没有子关键字
                        {
                            string ByName = string.Empty;
                            // This records the alias row and substitutes ~alias~ for the 序号 in
                            // m_expression in one call; ByName comes back through the ref
                            // argument.
                            AddByName(drv["ParatersID"].ToString()//根源指标的FLDID
                                , ref RelationByName
                                , drv["序号"].ToString()
                                , ref m_expression
                                , ref ByName);
                            DataRow drTemp = ByNameAndID.NewRow();
                            drTemp[0] = m_Guid;
                            // The tildes match the form written into the expression, so
                            // ByNameAndID holds exactly the replacement text.
                            drTemp[1] = "~" + ByName + "~";//新生成的名称
                            drTemp[2] = drv["序号"].ToString();
                            ByNameAndID.Rows.Add(drTemp);
                        }
                        else
                        {
                            // One alias is computed per parameter and is shared by every key row
                            // below, so all of that field's grid rows carry the same ByName.
                            string m_Byname = CreateByName(GetFLDNAME(drv["ParatersID"].ToString()));

                            DataRow newByNameRow = RelationByName.NewRow();

                            // One grid row per key of the field. The columns for type, new name,
                            // merge name and constant start blank for the user to fill in.
                            foreach (DataRowView drv1 in dv1)
                            {
                                DataRow newRow = m_dt.NewRow();
                                newRow[0] = m_Guid;
                                newRow[1] = drv["指标名称"].ToString();
                                newRow[2] = drv1["DESCRIPTION"].ToString();
                                newRow[3] = string.Empty;
                                newRow[4] = string.Empty;
                                newRow[5] = string.Empty;
                                newRow[6] = string.Empty;
                                newRow[7] = drv1["KEYTYPE"].ToString();
                                newRow[8] = drv1["TITLE"].ToString();
                                newRow[9] = drv["序号"].ToString();//ByNameAndID
                                // ID and S_ID both hold the top-level 序号; MergeDataTable later
                                // matches on them to restore saved settings.
                                newRow[10] = m_Guid;
                                newRow[11] = GetTableNameByFlDID(drv["ParatersID"].ToString());
                                newRow[12] = drv1["KID"].ToString();
                                newRow[13] = drv["ParatersID"].ToString();
                                newRow[14] = m_Byname;
                                newRow[15] = drv["序号"].ToString();
                                newRow[16] = Customindicators.m_ModelTypeID;
                                m_dt.Rows.Add(newRow);
                            }

                            newByNameRow[0] = m_Guid;
                            newByNameRow[1] = GetFLDNAME(drv["ParatersID"].ToString());
                            newByNameRow[2] = m_Byname;
                            newByNameRow[3] = GetTableName(drv["ParatersID"].ToString());
                            string TBID = "";
                            newByNameRow[4] = GetDBName(drv["ParatersID"].ToString(), ref TBID);
                            newByNameRow[5] = TBID;
                            newByNameRow[6] = Customindicators.m_ModelTypeID;
                            RelationByName.Rows.Add(newByNameRow);

                            // This is the same tilde-wrapped substitution that AddByName performs
                            // for parameters without keys.
                            m_expression = m_expression.Replace(drv["序号"].ToString(), "~" + m_Byname + "~");

                            DataRow drTemp = ByNameAndID.NewRow();
                            drTemp[0] = m_Guid;
                            drTemp[1] = "~" + m_Byname + "~";//新生成的名称
                            drTemp[2] = drv["序号"].ToString();
                            ByNameAndID.Rows.Add(drTemp);
                        }
                    }
                    else
                    {
                        // Constant rows gathered for a previous composite parameter are cleared so
                        // that they cannot match this one.
                        m_TempDataTable.Clear();
                        // m_expModel starts as the 序号 and goes down as m_Exp. When the composite
                        // has rows, it returns as "(" + expanded expression + ")". For example,
                        // "#2" becomes "(~X_0~*2)", and that text is what ByNameAndID records.
                        string m_expModel = drv["序号"].ToString(); //NA00156#1
                        // m_expression is passed as sb, so the composite's 序号 in the top-level
                        // expression is replaced by its expansion inside the call.
                        FindComplexIndicatorsGuid(PareterDT, drv["ComplexGuid"].ToString()//找到复合查询的主指标guid（CF002）
                            , ref m_dt
                            , m_Guid//传过来的主指标Guid
                            , drv["序号"].ToString()//复杂指标ID
                            , drv["指标名称"].ToString()//复杂参数指指标名称
                            , ref m_expression
                            , ref RelationByName//关系转换表 带回程序中需要插入到数据库
                            , GetCaCheData//取数程序返回过来的表
                            , ref m_expModel//层递直接赋值，传值传的公式
                            , drv["序号"].ToString()//从字符串替换的时候取ReplaceID
                            , false
                            , ParameterDetail);

                        DataRow newByNameRow = ByNameAndID.NewRow();
                        newByNameRow[0] = m_Guid;
                        newByNameRow[1] = m_expModel;
                        newByNameRow[2] = drv["序号"].ToString();
                        ByNameAndID.Rows.Add(newByNameRow);
                    }

                }

                // Settings saved on an earlier opening are laid over the freshly built rows.
                m_dt = UpdateDataParaDt(ref m_dt);

                // DtSort returns a new table ordered by ascending numeric ID and with a Sort
                // column, which is removed next.
                DataTable GridFT = DtSort(m_dt);

                if (GridFT.Columns.Contains("Sort"))
                {
                    GridFT.Columns.Remove("Sort");
                }

                // The swap below reads KeyValue, so the column is made sure to exist.
                if (!GridFT.Columns.Contains("KeyValue"))
                {
                    GridFT.Columns.Add("KeyValue");
                }

                string m_OldKeyValue = "";

                // Constant and KeyValue change places for display whenever both are non-blank; the
                // return button or FormClosing swaps them back.
                foreach (DataRow dr in GridFT.Rows)
                {
                    m_OldKeyValue = dr["KeyValue"].ToString().Trim();
                    if (dr["KeyValue"].ToString().Trim() != "" && dr["Constant"].ToString().Trim() != "")
                    {
                        m_OldKeyValue = dr["Constant"].ToString();
                        dr["Constant"] = dr["KeyValue"];
                        dr["KeyValue"] = m_OldKeyValue;
                    }
                }

                // Everything is published only after the whole walk succeeds, because an exception
                // above skips these assignments.
                paremeterGrid1.GridControlObject.DataSource = GridFT;
                Customindicators.RelationByName = RelationByName;
                Customindicators.Ins_Expression = m_expression;
                Customindicators.ByNameAndID = ByNameAndID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The input table also gains the Sort column; only the returned copy is ordered. For
        /// example, IDs "#3", "#1" and "#2" come out as #1, #2, #3.
        /// </summary>
        private DataTable DtSort(DataTable m_GridFt)
        {
            if (!m_GridFt.Columns.Contains("Sort"))
            {
                DataColumn column = new DataColumn("Sort", typeof(int));

                m_GridFt.Columns.Add(column);
            }

            foreach (DataRow dr in m_GridFt.Rows)
            {
                dr["Sort"] = Convert.ToInt32(dr["ID"].ToString().Replace("#", string.Empty));
            }

            DataView dv = m_GridFt.DefaultView;
            dv.Sort = "Sort asc";
            DataTable newDt = dv.ToTable();

            return newDt;
        }

        //根源指标byname
        private void AddByName(string ParatersID, ref DataTable m_RelationByName,
            string No, ref string exp, ref string m_ByName)
        {
            DataRow newByNameRow = m_RelationByName.NewRow();
            string ByName = CreateByName(GetFLDNAME(ParatersID));
            newByNameRow[0] = m_Guid;
            newByNameRow[1] = GetFLDNAME(ParatersID);
            newByNameRow[2] = ByName;
            m_ByName = ByName;
            newByNameRow[3] = GetTableName(ParatersID);
            string TBID = "";
            newByNameRow[4] = GetDBName(ParatersID, ref TBID);
            newByNameRow[5] = TBID;
            newByNameRow[6] = Customindicators.m_ModelTypeID;
            m_RelationByName.Rows.Add(newByNameRow);
            exp = exp.Replace(No, "~" + ByName + "~");
            
        }

        // 根据GUID和子级父级关系进行替换
        private DataTable UpdateDataParaDt(ref DataTable AimDt)
        {
            // A null m_ParameterDt means nothing has been saved yet, and the freshly built table
            // is kept as is.
            if (Customindicators.m_ParameterDt != null)
            {
                AimDt = MergeDataTable(Customindicators.m_ParameterDt, AimDt);
            }
            return AimDt;
        }

        /// <summary>
        /// Rows in DTA that share a ColName value with any DTS row are removed, the rest are merged
        /// into DTS, and DTS itself is returned. DTS values therefore win for each shared key.
        /// </summary>
        private DataTable MergeDataTable(DataTable DTS, DataTable DTA, string ColName)
        {
            foreach (DataRow dr in DTS.Rows)
            {
                string Temp = dr[ColName].ToString();
                string TempName = dr["指标名称"].ToString();
                DataRow[] drs = DTA.Select(ColName + "='" + Temp + "'");
                foreach (DataRow dra in drs)
                {
                    DTA.Rows.Remove(dra);
                }
            }
            DTS.Merge(DTA);
            return DTS;
        }

        /// <summary>
        /// 根据关键字合并DataTable,DTS的数据会被覆盖
        /// </summary>
        /// <param name="DTS"></param>
        /// <param name="DTA"></param>
        /// <returns></returns>
        private DataTable MergeDataTable(DataTable DTS, DataTable DTA)
        {
            ArrayList AL = new ArrayList();


            foreach (DataRow DRS in DTS.Rows)
            {
                string ID = DRS["ID"].ToString();
                string S_Guid = DRS["S_Guid"].ToString();
                string KID = DRS["KID"].ToString();
                string S_ID = DRS["S_ID"].ToString();
                DataRow[] DRZ = DTA.Select("ID='" + ID + "' and S_Guid='" + S_Guid +
                    "' and KID=" + KID + " and S_ID='" + S_ID + "'");

                // Rows to remove are collected first, because removing from DTS.Rows while
                // enumerating it would throw an InvalidOperationException.
                if (DRZ.Length == 0)
                {
                    AL.Add(DRS);
                }
                foreach (DataRow DRR in DRZ)
                {
                    DRS["ByName"] = DRR["ByName"];
                    DTA.Rows.Remove(DRR);
                }
            }
            foreach (DataRow DRR in AL)
            {
                DTS.Rows.Remove(DRR);
            }

            DTS.Merge(DTA);

            return DTS;
        }

        /// <summary>
        /// Expands composite indicator Guid. Its expression comes from BaseInfo, each of its
        /// parameters is replaced by an alias or, recursively, by a nested expansion, and ReplaceID
        /// in both sb and m_Exp is replaced by "(" + result + ")". For example, a composite with
        /// expression "#1*2" whose #1 gets alias X_0 turns a caller expression "#1+#2" with
        /// ReplaceID #2 into "#1+(~X_0~*2)".
        /// </summary>
        private void FindComplexIndicatorsGuid(DataTable ComplexData, string Guid
            , ref DataTable ResultDt, string FirstGuid, string ID, string CustomName
            , ref String sb, ref DataTable RelationByName, DataSet GetCaCheData
            , ref string m_Exp, string ReplaceID, bool m_IScontant, DataRow m_drv)
        {
            string sm = GetExpression(Guid);

            // sm and sm_Array receive the same substitutions. A nested call rewrites sm through sb
            // and sm_Array through m_Exp.
            string sm_Array = sm;

            DataTable newtable = ComplexData.Copy();
            DataColumn column = new DataColumn("Sort", typeof(int));

            newtable.Columns.Add(column);

            foreach (DataRow dr1 in newtable.Rows)
            {
                dr1["Sort"] = Convert.ToInt32(dr1["序号"].ToString().Replace("#", string.Empty));
            }

            DataView dv = newtable.DefaultView;
            dv.RowFilter = "Guid='" + m_Guid + "'";
            dv.Sort = "Sort DESC";

            // The filter that takes effect is the one on this composite's own Guid; the descending
            // sort set above still applies.
            dv.RowFilter = "Guid='" + Guid + "'";


            // The data passed in must contain a ParameterData table; these are the saved parameter
            // rows of this composite.
            DataView dv_deleted = GetCaCheData.Tables["ParameterData"].DefaultView;
            dv_deleted.RowFilter = "Guid='" + Guid + "'";

            // A composite with no parameter rows leaves sb and m_Exp unchanged.
            if (dv.Count > 0)
            {
                //是否为常量
                foreach (DataRowView drv_1 in dv_deleted)
                {
                    // Matching saved rows keep accumulating across nested calls until the next
                    // top-level composite clears the table.
                    if (drv_1["ParemeterType"].ToString().Trim() == "设置为常量" || drv_1["ParemeterType"].ToString().Trim() == "合并为新指标参数")
                    {
                        m_TempDataTable.ImportRow(drv_1.Row);
                    }
                }

                DataTable TempDataTable;
                foreach (DataRowView drv in dv)
                {
                    if (drv["ParatersID"].ToString() != "")
                    {
                        DataView dv1 = GetKeyword(drv["ParatersID"].ToString());//判断参数是否有关键字，则为复杂指标
                        //是否常量
                        if (dv1 == null)//根源指标没有子关键字
                        {
                            string ByName = string.Empty;
                            AddByName(drv["ParatersID"].ToString()
                                , ref RelationByName
                                , drv["序号"].ToString()
                                , ref sm
                                , ref ByName);
                        }
                        else
                        {
                            string m_Byname = CreateByName(GetFLDNAME(drv["ParatersID"].ToString()));

                            DataRow newByNameRow = RelationByName.NewRow();

                            bool IScontant = false;

                            foreach (DataRowView drv1 in dv1)
                            {
                                IScontant = false;
                                // A key row counts as saved when a collected row has the same
                                // S_Guid, S_ID and KID. That row's settings at indexes 3–6 are
                                // then carried into ConstantTb, and no grid row is made for the
                                // key.
                                foreach (DataRowView drv_2 in m_TempDataTable.DefaultView)
                                {
                                    if (drv_2["S_Guid"].ToString().Trim() == Guid
                                        && drv_2["S_ID"].ToString().Trim() == drv["序号"].ToString().Trim()
                                        && drv_2["KID"].ToString().Trim() == drv1["KID"].ToString().Trim())
                                    {
                                        IScontant = true;
                                        m_drv = drv_2.Row;
                                        break;
                                    }
                                }

                                if (IScontant)
                                {

                                    DataRow newRow = Customindicators.ConstantTb.NewRow();
                                    // FirstGuid, CustomName and ID come from the top-level
                                    // parameter, so rows found at any depth are listed under it.
                                    newRow[0] = FirstGuid;
                                    newRow[1] = CustomName;
                                    newRow[2] = drv1["DESCRIPTION"].ToString();
                                    newRow[3] = m_drv[3];
                                    newRow[4] = m_drv[4];
                                    newRow[5] = m_drv[5];
                                    newRow[6] = m_drv[6];
                                    newRow[7] = drv1["KEYTYPE"].ToString();
                                    newRow[8] = drv1["TITLE"].ToString();
                                    newRow[9] = ID;//ByNameAndID
                                    newRow[10] = Guid;
                                    newRow[11] = GetTableNameByFlDID(drv["ParatersID"].ToString());
                                    newRow[12] = drv1["KID"].ToString();
                                    newRow[13] = drv["ParatersID"].ToString();
                                    newRow[14] = m_Byname;
                                    newRow[15] = drv["序号"].ToString();
                                    newRow[16] = Customindicators.m_ModelTypeID;
                                    Customindicators.ConstantTb.Rows.Add(newRow);
                                }
                                else
                                {
                                    DataRow newRow = ResultDt.NewRow();
                                    newRow[0] = FirstGuid;
                                    newRow[1] = CustomName;
                                    newRow[2] = drv1["DESCRIPTION"].ToString();
                                    newRow[3] = string.Empty;
                                    newRow[4] = string.Empty;
                                    newRow[5] = string.Empty;
                                    newRow[6] = string.Empty;
                                    newRow[7] = drv1["KEYTYPE"].ToString();
                                    newRow[8] = drv1["TITLE"].ToString();
                                    newRow[9] = ID;//ByNameAndID
                                    newRow[10] = Guid;
                                    newRow[11] = GetTableNameByFlDID(drv["ParatersID"].ToString());
                                    newRow[12] = drv1["KID"].ToString();
                                    newRow[13] = drv["ParatersID"].ToString();
                                    newRow[14] = m_Byname;
                                    newRow[15] = drv["序号"].ToString();
                                    newRow[16] = Customindicators.m_ModelTypeID;
                                    ResultDt.Rows.Add(newRow);
                                }
                            }

                            newByNameRow[0] = FirstGuid;
                            newByNameRow[1] = GetFLDNAME(drv["ParatersID"].ToString());
                            newByNameRow[2] = m_Byname;
                            newByNameRow[3] = GetTableName(drv["ParatersID"].ToString());
                            string TBID = "";
                            newByNameRow[4] = GetDBName(drv["ParatersID"].ToString(), ref TBID);
                            newByNameRow[5] = TBID;
                            newByNameRow[6] = Customindicators.m_ModelTypeID;
                            RelationByName.Rows.Add(newByNameRow);

                            sm = sm.Replace(drv["序号"].ToString(), "~" + m_Byname + "~");
                            sm_Array = sm_Array.Replace(drv["序号"].ToString(), "~" + m_Byname + "~");
                        }
                    }
                    else
                    {
                        // m_TempRow becomes a copy of the first collected row with this
                        // composite's Guid and the parameter's 序号. When none is found it stays
                        // blank and m_IScontant ends false.
                        TempDataTable = m_TempDataTable.Clone();
                        DataRow m_TempRow = TempDataTable.NewRow();
                        foreach (DataRowView drv_2 in m_TempDataTable.DefaultView)
                        {
                            if (drv_2["Guid"].ToString().Trim() == Guid
                                && drv_2["S_ID"].ToString().Trim() == drv["序号"].ToString().Trim()
                                && drv_2["KID"].ToString().Trim() == drv_2["KID"].ToString().Trim())
                            {
                                m_IScontant = true;
                                m_TempRow.ItemArray = drv_2.Row.ItemArray;
                                break;
                            }
                            m_IScontant = false;
                        }

                        // sm and sm_Array go down by reference, so the nested composite's 序号
                        // inside this expression is replaced before this level's final
                        // substitution.
                        FindComplexIndicatorsGuid(ComplexData, drv["ComplexGuid"].ToString()//找到复合查询的主指标guid（CF002）
                            , ref ResultDt
                            , FirstGuid//传过来的主指标Guid
                            , ID//复杂指标ID
                            , CustomName//复杂参数指指标名称
                            , ref sm
                            , ref RelationByName//关系转换表
                            , GetCaCheData//取数程序返回过来的表
                            , ref sm_Array//层递直接赋值，传值传的公式
                            , drv["序号"].ToString()//从字符串替换的时候取ReplaceID
                            , m_IScontant
                            , m_TempRow);
                    }

                }

                // When sb and m_Exp are the same string, as at the top level where m_Exp starts as
                // the bare 序号, each receives its own replacement.
                sb = sb.Replace(ReplaceID, "(" + sm + ")");
                m_Exp = m_Exp.Replace(ReplaceID, "(" + sm + ")");
            }
        }

        /// <summary>
        /// Returns null when the file does not exist. On unreadable XML it shows a message and
        /// returns whatever the dataset holds; otherwise it returns the loaded dataset, which may
        /// have no tables.
        /// </summary>
        private DataSet ReturnDt()
        {
            // 读文件
            if (System.IO.File.Exists(path))
            {
                DataSet ds = new DataSet();
                try
                {
                    ds.ReadXml(path);
                }
                catch (System.Exception)
                {
                    MessageBox.Show("数据无效", System_Error);
                    // 如果没有则返回
                    return ds;
                }

                if (ds.Tables.Count == 0 || ds == null)
                {
                    // 如果没有则返回
                    return ds;
                }
                else
                {
                    return ds;
                }
            }

            return null;
        }

        private DataView GetKeyword(string FID)
        {
            string TBID = "";

            // The field's TBID is found first, then every field of that table whose KID is not 0
            // or 1, then the keys with those KIDs and a KEYTYPE from 2 to 10. The result is null
            // when either step finds nothing.
            DataView dv = new CGetService().GetALONE_FLDS_VIEW().Tables[0].DefaultView;

            dv.RowFilter = "FLDID=" + FID;

            if (dv.Count > 0)
            {
                TBID = dv[0]["TBID"].ToString();
            }

            dv = new CGetService().GetALONE_FLDS_VIEW().Tables[0].DefaultView;
            dv.RowFilter = "TBID=" + TBID + " and KID<>0 and KID<>1";

            if (dv.Count > 0)
            {
                DataView dv1 = new CGetService().GetTCM_KEYS().Tables[0].DefaultView;
                string kids = "KID in (";
                for (int i = 0; i < dv.Count; i++)
                {
                    kids += "'" + dv[i]["KID"] + "'" + ",";
                }

                // The trailing comma is cut before closing the list. For example, KIDs 5 and 7
                // give "KID in ('5','7') and KEYTYPE in (2,3,4,5,6,7,8,9,10)".
                kids = kids.Substring(0, kids.Length - 1) + ") and KEYTYPE in (2,3,4,5,6,7,8,9,10)";
                dv1.RowFilter = kids;

                if (dv1.Count > 0)
                {
                    return dv1;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns an empty string when no field has this FLDID.
        /// </summary>
        private string GetFLDNAME(string FID)
        {
            string FLDNAME = "";
            DataView dv = new CGetService().GetALONE_FLDS_VIEW().Tables[0].DefaultView;
            dv.RowFilter = "FLDID=" + FID;
            if (dv.Count > 0)
            {
                FLDNAME = dv[0]["FLDNAME"].ToString();
            }

            return FLDNAME;
        }

        /// <summary>
        /// The table name is looked up for the current language ID. It is empty when either the
        /// field or the table row is missing.
        /// </summary>
        private string GetTableName(string FID)
        {
            string TBID = "";
            string TBNAME = "";

            DataView dv = new CGetService().GetALONE_FLDS_VIEW().Tables[0].DefaultView;
            dv.RowFilter = "FLDID=" + FID;
            if (dv.Count > 0)
            {
                TBID = dv[0]["TBID"].ToString();
            }

            DataView dv1 = new CGetService().GetTableView().Tables[0].DefaultView;
            dv1.RowFilter = "TBID=" + TBID + " and LANGTYPEID=" + CDataQueryCommon.m_LangTypeID;
            if (dv1.Count > 0)
            {
                TBNAME = dv1[0]["TBNAME"].ToString();
            }

            return TBNAME;
        }

        /// <summary>
        /// TBID is returned through the ref argument as a side result and keeps its incoming value
        /// when the field is not found.
        /// </summary>
        private string GetDBName(string FID, ref string TBID)
        {
            string DBNAME = "";

            DataView dv = new CGetService().GetALONE_FLDS_VIEW().Tables[0].DefaultView;
            dv.RowFilter = "FLDID=" + FID;
            if (dv.Count > 0)
            {
                TBID = dv[0]["TBID"].ToString();
            }

            DataView dv1 = new CGetService().GetTableView().Tables[0].DefaultView;
            dv1.RowFilter = "TBID=" + TBID + " and LANGTYPEID=" + CDataQueryCommon.m_LangTypeID;
            if (dv1.Count > 0)
            {
                DBNAME = dv1[0]["DBNAME"].ToString();
            }

            return DBNAME;
        }

        /// <summary>
        /// Makes an alias FIDNAME_i, putting the suffix before the final character when the name
        /// contains "]". For example, "[Close]" becomes "[Close_0]" and "Close" becomes "Close_0".
        /// The lowest i whose alias is absent from RelationByName, and from the cached ByName table
        /// when one exists, wins. For example, with Close_0 and Close_1 already taken and no cache,
        /// the loop finds none and the fallback returns Close_2.
        /// </summary>
        private string CreateByName(string FIDNAME)
        {
            DataSet ds1 = ReturnDt();
            DataTable ByNameTable = new DataTable();
            if (ds1 == null || !ds1.Tables.Contains("ByName"))
            {
                for (int i = 0; i < RelationByName.Rows.Count; i++)
                {
                    string candidate = FIDNAME.IndexOf("]") != -1
                        ? FIDNAME.Substring(0, FIDNAME.Length - 1) + "_" + i + "]"
                        : FIDNAME + "_" + i;
                    DataRow[] drs = RelationByName.Select("BYNAME='" + candidate + "'");
                    if (drs.Length == 0)
                    {
                        if (FIDNAME.IndexOf("]") != -1)
                        {
                            return FIDNAME.Substring(0, FIDNAME.Length - 1) + "_" + i + "]";
                        }
                        else
                        {
                            return FIDNAME + "_" + i;
                        }
                    }
                }
                if (FIDNAME.IndexOf("]") != -1)
                {
                    return FIDNAME.Substring(0, FIDNAME.Length - 1) + "_" + RelationByName.Rows.Count + "]";
                }
                else
                {
                    return FIDNAME + "_" + RelationByName.Rows.Count;
                }
            }
            ByNameTable = ds1.Tables["ByName"];
            // The loop bound counts both tables, so it covers at least as many suffixes as there
            // are existing aliases.
            for (int i = 0; i < ByNameTable.Rows.Count + RelationByName.Rows.Count; i++)
            {
                string candidate = FIDNAME.IndexOf("]") != -1
                    ? FIDNAME.Substring(0, FIDNAME.Length - 1) + "_" + i + "]"
                    : FIDNAME + "_" + i;
                DataRow[] drs = ByNameTable.Select("BYNAME='" + candidate + "'");
                if (drs.Length == 0)
                {
                    DataRow[] drs1 = RelationByName.Select("BYNAME='" + candidate + "'");
                    if (drs1.Length == 0)
                    {
                        if (FIDNAME.IndexOf("]") != -1)
                        {
                            return FIDNAME.Substring(0, FIDNAME.Length - 1) + "_" + i + "]";
                        }
                        else
                        {
                            return FIDNAME + "_" + i;
                        }
                    }
                }
            }
            if (FIDNAME.IndexOf("]") != -1)
            {
                return FIDNAME.Substring(0, FIDNAME.Length - 1) + "_" + RelationByName.Rows.Count + "]";
            }
            else
            {
                return FIDNAME + "_" + RelationByName.Rows.Count;
            }
        }

        /// <summary>
        /// Like GetTableName but without the language filter, so the first matching table row
        /// supplies the name. It returns an empty string when the field or the table is missing.
        /// </summary>
        private string GetTableNameByFlDID(string FID)
        {
            string TBID = "";

            DataView dv = new CGetService().GetALONE_FLDS_VIEW().Tables[0].DefaultView;
            dv.RowFilter = "FLDID=" + FID;
            if (dv.Count > 0)
            {
                TBID = dv[0]["TBID"].ToString();

                DataView dv1 = new CGetService().GetTableView().Tables[0].DefaultView;
                dv1.RowFilter = "TBID=" + TBID;
                if (dv1.Count > 0)
                {
                    return dv1[0]["TBNAME"].ToString();
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Every row needs one of three known ParemeterType values and a non-blank value in that
        /// type's companion column. Any other or blank type fails the check, and an empty grid
        /// passes.
        /// </summary>
        private bool ParemeterListIsTrue()
        {
            DataView dv = paremeterGrid1.GridViewataObject.DataSource as DataView;
            foreach (DataRowView drv in dv)
            {
                if (drv["ParemeterType"] == null || drv["ParemeterType"].ToString().Trim() == "")
                {
                    return false;
                }
                if (drv["ParemeterType"].ToString().Trim() == "设置为新指标参数")
                {
                    if (drv["NewCustomName"].ToString().Trim() == "")
                    {
                        return false;
                    }
                }
                else if (drv["ParemeterType"].ToString().Trim() == "合并为新指标参数")
                {
                    if (drv["MergeNewCustom"].ToString().Trim() == "")
                    {
                        return false;
                    }
                }
                else if (drv["ParemeterType"].ToString().Trim() == "设置为常量")
                {
                    if (drv["Constant"].ToString().Trim() == "")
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
        /// Reads the form-level ds filled in Load and returns an empty string when BaseInfo has no
        /// row for the Guid.
        /// </summary>
        private string GetExpression(string m_guid)
        {
            DataRow[] drs = ds.Tables["BaseInfo"].Select("Guid='" + m_guid + "'");

            if (drs.Length > 0)
            {
                return drs[0]["Expression"].ToString();
            }

            return "";
        }
        #region 系统生成

        /// <summary>
        /// Container that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ParemeterGrid paremeterGrid1;
        private DevExpress.XtraEditors.SimpleButton SimBtReturn;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, the explanatory label and the return button, and wires Load and
        /// FormClosing. Because of that wiring, every close path runs the hand-back logic in
        /// ParameterSetting_FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParameterSetting));
            this.SimBtReturn = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.paremeterGrid1 = new ParemeterGrid();
            this.SuspendLayout();
            // 
            // SimBtReturn
            // 
            this.SimBtReturn.Location = new System.Drawing.Point(576, 364);
            this.SimBtReturn.Name = "SimBtReturn";
            this.SimBtReturn.Size = new System.Drawing.Size(75, 23);
            this.SimBtReturn.TabIndex = 1;
            this.SimBtReturn.Text = "返回";
            this.SimBtReturn.Click += new System.EventHandler(this.SimBtReturn_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 250);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(643, 112);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = resources.GetString("labelControl1.Text");
            // 
            // paremeterGrid1
            // 
            this.paremeterGrid1.Location = new System.Drawing.Point(2, 3);
            this.paremeterGrid1.Name = "paremeterGrid1";
            this.paremeterGrid1.Size = new System.Drawing.Size(654, 242);
            this.paremeterGrid1.TabIndex = 0;
            // 
            // ParameterSetting
            // 
            this.ClientSize = new System.Drawing.Size(659, 392);
            this.Controls.Add(this.SimBtReturn);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.paremeterGrid1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ParameterSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "参数设置";
            this.Load += new System.EventHandler(this.ParameterSetting_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ParameterSetting_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
