/*
 * Builds empty DataTable objects whose schemas other code fills, binds or reads. Each public
 * static method creates a new DataTable, defines columns by name and CLR type, adds them in a
 * fixed order, and returns the table with no rows. No fields or shared state exist, so no call
 * order is needed and each caller owns the table it gets. The column names, types and ordinals are
 * the contract with readers and writers of these tables. Several names (gc_flag, fldid,
 * gc_ModeType, gc_codekeyname) recur across tables with different types or null rules, so values
 * moved between tables go through DataTable's type conversion.
 */
using System;
using System.Data;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect
{
    /// <summary>
    /// Has no fields or instance members; every method is a static factory that works only on the
    /// table it creates.
    /// </summary>
    public class UCCustomMakeTable
    {
        //创建一个用于保存细节条件的内存表
        public static DataTable MakeConditionList()
        {
            // A fresh table per call, so rows or columns a caller adds never reach another
            // caller's copy.
            DataTable mytable = new DataTable();

            #region 构建列
            // A DataColumn made with the parameterless constructor already defaults to string, so
            // the string assignments only restate the default; the bool and Int32 assignments
            // below are the ones that change how cells convert.
            DataColumn aDataColumn = new DataColumn();
            //指标代码
            aDataColumn.ColumnName = "gc_id";
            aDataColumn.DataType = typeof(string);

            //指标名称
            DataColumn aDataColumn2 = new DataColumn();
            aDataColumn2.ColumnName = "gc_name";
            aDataColumn2.DataType = typeof(string);

            DataColumn aDataColumn3 = new DataColumn();
            aDataColumn3.ColumnName = "gc_parameter";
            aDataColumn3.DataType = typeof(string);

            DataColumn aDataColumn4 = new DataColumn();
            aDataColumn4.ColumnName = "gc_operator";
            aDataColumn4.DataType = typeof(string);

            DataColumn aDataColumn5 = new DataColumn();
            aDataColumn5.ColumnName = "gc_data";
            aDataColumn5.DataType = typeof(string);

            DataColumn aDataColumn6 = new DataColumn();
            aDataColumn6.ColumnName = "gc_unit";
            aDataColumn6.DataType = typeof(string);


            //是否显示
            DataColumn aDataColumn7 = new DataColumn();
            aDataColumn7.ColumnName = "gc_show";
            // gc_show is Boolean, so a cell takes true or false, or text that parses as a boolean;
            // text that does not parse throws ArgumentException when stored.
            aDataColumn7.DataType = typeof(bool);

            //指标列ID
            DataColumn aDataColumn8 = new DataColumn();
            aDataColumn8.ColumnName = "gc_fldid";
            // gc_fldid and gc_Unitid are Int32: assigning the text "12" stores 12, non-numeric
            // text throws ArgumentException, and an unset cell stays DBNull because AllowDBNull is
            // left true.
            aDataColumn8.DataType = typeof(int);

            //单位列ID
            DataColumn aDataColumn9 = new DataColumn();
            aDataColumn9.ColumnName = "gc_Unitid";
            aDataColumn9.DataType = typeof(int);

            //指标数据类型
            DataColumn aDataColumn10 = new DataColumn();
            aDataColumn10.ColumnName = "gc_DataType";
            aDataColumn10.DataType = typeof(string);

            //标识代码ID
            DataColumn aDataColumn11 = new DataColumn();
            aDataColumn11.ColumnName = "gc_keytype";
            aDataColumn11.DataType = typeof(string);

            //标识代码类别ID
            DataColumn aDataColumn12 = new DataColumn();
            aDataColumn12.ColumnName = "gc_keyid";
            aDataColumn12.DataType = typeof(string);

            DataColumn aDataColumn13 = new DataColumn();
            aDataColumn13.ColumnName = "gc_flag";
            // gc_flag is Int32 here and in MakeDataShowInfoTB but string in MakeParameterTemp and
            // MaketDataQueryTB, so a flag copied from those tables is converted on the way in,
            // e.g. "2" becomes 2.
            aDataColumn13.DataType = typeof(int);
            #endregion
            #region 自定义数据集需要的数据
            //指标列名称
            DataColumn aDataColumn14 = new DataColumn();
            aDataColumn14.ColumnName = "gc_fldname";
            aDataColumn14.DataType = typeof(string);
            //指标列表名
            DataColumn aDataColumn15 = new DataColumn();
            aDataColumn15.ColumnName = "gc_tbname";
            aDataColumn15.DataType = typeof(string);
            //Guid
            DataColumn aDataColumn16 = new DataColumn();
            aDataColumn16.ColumnName = "gc_guid";
            aDataColumn16.DataType = typeof(string);
            //gc_exp
            DataColumn aDataColumn17 = new DataColumn();
            aDataColumn17.ColumnName = "gc_exp";
            aDataColumn17.DataType = typeof(string);
            //gc_dbname
            DataColumn aDataColumn18 = new DataColumn();
            aDataColumn18.ColumnName = "gc_dbname";
            aDataColumn18.DataType = typeof(string);
            //表ID
            DataColumn aDataColumn19 = new DataColumn();
            aDataColumn19.ColumnName = "gc_tbid";
            aDataColumn19.DataType = typeof(string);
            //造表类型
            DataColumn aDataColumn20 = new DataColumn();
            aDataColumn20.ColumnName = "gc_ModeType";
            aDataColumn20.DataType = typeof(string);
            #endregion
            // The add order fixes ordinals: gc_id 0, gc_show 6, gc_fldid 7, gc_flag 12, gc_fldname
            // 13 and gc_ModeType 19, giving 20 columns. Code reading row[index] depends on this
            // sequence just as name lookups depend on the spellings. Adding a name already present
            // throws DuplicateNameException.
            mytable.Columns.Add(aDataColumn);
            mytable.Columns.Add(aDataColumn2);
            mytable.Columns.Add(aDataColumn3);
            mytable.Columns.Add(aDataColumn4);
            mytable.Columns.Add(aDataColumn5);
            mytable.Columns.Add(aDataColumn6);
            mytable.Columns.Add(aDataColumn7);
            mytable.Columns.Add(aDataColumn8);
            mytable.Columns.Add(aDataColumn9);
            mytable.Columns.Add(aDataColumn10);
            mytable.Columns.Add(aDataColumn11);
            mytable.Columns.Add(aDataColumn12);
            mytable.Columns.Add(aDataColumn13);
            mytable.Columns.Add(aDataColumn14);
            mytable.Columns.Add(aDataColumn15);
            mytable.Columns.Add(aDataColumn16);
            mytable.Columns.Add(aDataColumn17);
            mytable.Columns.Add(aDataColumn18);
            mytable.Columns.Add(aDataColumn19);
            mytable.Columns.Add(aDataColumn20);

            return mytable;
        }

        //创建一个用于保存细节条件里操作符的内存表
        public static DataTable MakeOperatorList()
        {
            // Two columns: fldid at ordinal 0 and DATATYPEID at ordinal 1.
            DataTable mytable = new DataTable();
            #region 构建列

            //指标ID
            DataColumn aDataColumn = new DataColumn();
            aDataColumn.ColumnName = "fldid";
            // fldid is Int32 here but a string column in MaketSaveCustomParameterInfoTB, so a
            // value moved between the two tables converts, e.g. 5 here becomes "5" there.
            aDataColumn.DataType = typeof(int);

            //操作符类型
            DataColumn aDataColumn1 = new DataColumn();
            aDataColumn1.ColumnName = "DATATYPEID";
            aDataColumn1.DataType = typeof(string);
            #endregion

            mytable.Columns.Add(aDataColumn);
            mytable.Columns.Add(aDataColumn1);

            return mytable;
        }

        //创建一个用于保存细节条件里单位下拉框的内存表
        public static DataTable MakeUnitList()
        {
            // Three columns in ordinal order: UnitID, Title and Value.
            DataTable mytable = new DataTable();
            #region 构建列
            //单位ID
            DataColumn aDataColumn = new DataColumn();
            aDataColumn.ColumnName = "UnitID";
            aDataColumn.DataType = typeof(int);
            //单位名称
            DataColumn aDataColumn1 = new DataColumn();
            aDataColumn1.ColumnName = "Title";
            aDataColumn1.DataType = typeof(string);

            //单位相对值
            DataColumn aDataColumn2 = new DataColumn();
            // Value is string while gc_UnitValue in MakeDataShowInfoTB is Int32, so copying "1000"
            // there stores 1000 and non-numeric text throws. A DataView sorted on Value here
            // orders text, putting "10" before "2".
            aDataColumn2.ColumnName = "Value";
            aDataColumn2.DataType = typeof(string);
            #endregion

            mytable.Columns.Add(aDataColumn);
            mytable.Columns.Add(aDataColumn1);
            mytable.Columns.Add(aDataColumn2);
            return mytable;
        }

        //创建一个用于保存已选节点的内存表
        public static DataTable MakeSelectNodes()
        {
            // All four columns are strings, including the id columns, so sorting on concid or
            // nodeid orders text, e.g. "10" before "9".
            DataTable mytable = new DataTable();
            #region 构建列
            //概念ID
            DataColumn aDataColumn = new DataColumn();
            aDataColumn.ColumnName = "concid";
            aDataColumn.DataType = typeof(string);
            //概念名称
            DataColumn aDataColumn1 = new DataColumn();
            aDataColumn1.ColumnName = "Title";
            aDataColumn1.DataType = typeof(string);

            //是否有子概念
            DataColumn aDataColumn2 = new DataColumn();
            // flag is text, not bool, so any test on it compares the string form that was written
            // into the cell.
            aDataColumn2.ColumnName = "flag";
            aDataColumn2.DataType = typeof(string);

            //节点树ID
            DataColumn aDataColumn3 = new DataColumn();
            aDataColumn3.ColumnName = "nodeid";
            aDataColumn3.DataType = typeof(string);
            #endregion

            mytable.Columns.Add(aDataColumn);
            mytable.Columns.Add(aDataColumn1);
            mytable.Columns.Add(aDataColumn2);
            mytable.Columns.Add(aDataColumn3);
            return mytable;
        }

        //创建一个用于保存已经被使用过了的参数的内存表
        public static DataTable MakeParameterTemp()
        {
            // Sixteen columns. Only gc_TimeType and gc_paraSetType are Int32; every other column,
            // gc_showorder and gc_flag included, is string.
            DataTable mytable = new DataTable();
            //公共
            //ID
            DataColumn aDataColumn = new DataColumn();
            aDataColumn.ColumnName = "gc_id";
            aDataColumn.DataType = typeof(string);
            //参数名称
            DataColumn aDataColumn1 = new DataColumn();
            aDataColumn1.ColumnName = "gc_ParamName";
            aDataColumn1.DataType = typeof(string);

            //查询条件
            DataColumn aDataColumn2 = new DataColumn();
            aDataColumn2.ColumnName = "gc_FldParam";
            aDataColumn2.DataType = typeof(string);

            //参数值
            DataColumn aDataColumn3 = new DataColumn();
            aDataColumn3.ColumnName = "gc_ParamValue";
            aDataColumn3.DataType = typeof(string);

            //类型
            DataColumn aDataColumn4 = new DataColumn();
            aDataColumn4.ColumnName = "gc_ParamType";
            aDataColumn4.DataType = typeof(string);

            //参数显示顺序
            DataColumn aDataColumn5 = new DataColumn();
            aDataColumn5.ColumnName = "gc_showorder";
            // gc_showorder holds the order as text, so a DataView sorted on it places "10" before
            // "2" unless the values are converted first.
            aDataColumn5.DataType = typeof(string);

            //时间降\升序
            DataColumn aDataColumn6 = new DataColumn();
            aDataColumn6.ColumnName = "gc_dateorder";
            aDataColumn6.DataType = typeof(string);

            //交易日参数条件
            DataColumn aDataColumn7 = new DataColumn();
            aDataColumn7.ColumnName = "gc_TradeDay";
            aDataColumn7.DataType = typeof(string);

            //参数条件标记符
            DataColumn aDataColumn8 = new DataColumn();
            aDataColumn8.ColumnName = "gc_flag";
            aDataColumn8.DataType = typeof(string);

            //时间筛选方式
            DataColumn aDataColumn9 = new DataColumn();
            aDataColumn9.ColumnName = "gc_TimeType";
            // gc_TimeType is Int32: unset cells stay DBNull, and text that is not a whole number
            // throws when stored.
            aDataColumn9.DataType = typeof(int);

            DataColumn aDataColumn10 = new DataColumn();
            aDataColumn10.ColumnName = "gc_byname";
            aDataColumn10.DataType = typeof(string);

            //参数类型
            DataColumn aDataColumn11 = new DataColumn();
            aDataColumn11.ColumnName = "gc_customType";
            aDataColumn11.DataType = typeof(string);
            //参数设定类型
            DataColumn aDataColumn12 = new DataColumn();
            aDataColumn12.ColumnName = "gc_paraSetType";
            aDataColumn12.DataType = typeof(int);
            //标识代码名（利用表达式展现标识代码时，列名称等于 标识代码的中文含义）
            DataColumn aDataColumn13 = new DataColumn();
            aDataColumn13.ColumnName = "gc_ParamTile";
            aDataColumn13.DataType = typeof(string);
            //标识代码id（原来的标识代码不是null）
            DataColumn aDataColumn14 = new DataColumn();
            aDataColumn14.ColumnName = "gc_ParamKid";
            aDataColumn14.DataType = typeof(string);
            //造表类型
            DataColumn aDataColumn15 = new DataColumn();
            aDataColumn15.ColumnName = "gc_ModeType";
            aDataColumn15.DataType = typeof(string);
            // Ordinals follow the numbering: gc_id 0 through gc_ModeType 15, with gc_flag at 8,
            // gc_TimeType at 9 and gc_paraSetType at 12.
            mytable.Columns.Add(aDataColumn);
            mytable.Columns.Add(aDataColumn1);
            mytable.Columns.Add(aDataColumn2);
            mytable.Columns.Add(aDataColumn3);
            mytable.Columns.Add(aDataColumn4);
            mytable.Columns.Add(aDataColumn5);
            mytable.Columns.Add(aDataColumn6);
            mytable.Columns.Add(aDataColumn7);
            mytable.Columns.Add(aDataColumn8);
            mytable.Columns.Add(aDataColumn9);
            mytable.Columns.Add(aDataColumn10);
            mytable.Columns.Add(aDataColumn11);
            mytable.Columns.Add(aDataColumn12);
            mytable.Columns.Add(aDataColumn13);
            mytable.Columns.Add(aDataColumn14);
            mytable.Columns.Add(aDataColumn15);
            return mytable;
        }
        /// <summary>
        /// 创建用于保存参数限制条件,此表格式是返回数据的格式
        /// </summary>
        /// <returns></returns>
        public static DataTable MakeDataShowInfoTB()
        {
            // Each column is added as soon as it is created, so ordinals follow source order:
            // gc_id 0, gc_fldid 2, gc_IsTimePara 5, gc_show 8, gc_UnitValue 12, gc_codekeyname 13,
            // gc_flag 14, giving 15 columns.
            DataTable aReultTB = new DataTable();
            // Type.GetType on the full name of a core type such as "System.String" gives the same
            // Type as typeof(string), so these columns are typed like those in the other methods.
            // c1 is reused for each new column after the previous one is already in the table.
            DataColumn c1 = new DataColumn("gc_id", System.Type.GetType("System.String"));
            aReultTB.Columns.Add(c1);
            c1 = new DataColumn("gc_name", System.Type.GetType("System.String"));
            aReultTB.Columns.Add(c1);
            c1 = new DataColumn("gc_fldid", System.Type.GetType("System.Int32"));
            aReultTB.Columns.Add(c1);
            c1 = new DataColumn("gc_fldname", System.Type.GetType("System.String"));
            aReultTB.Columns.Add(c1);
            c1 = new DataColumn("gc_fldExpe", System.Type.GetType("System.String"));
            aReultTB.Columns.Add(c1);
            ///是否是时间类型参数
            c1 = new DataColumn("gc_IsTimePara", System.Type.GetType("System.Boolean"));
            aReultTB.Columns.Add(c1);
            c1 = new DataColumn("gc_operator", System.Type.GetType("System.String"));
            aReultTB.Columns.Add(c1);
            c1 = new DataColumn("gc_data", System.Type.GetType("System.String"));
            aReultTB.Columns.Add(c1);
            c1 = new DataColumn("gc_show", System.Type.GetType("System.Boolean"));
            aReultTB.Columns.Add(c1);
            ///利用选中的节点拼出的sql表达式的片段
            c1 = new DataColumn("gc_ParaValueExp", System.Type.GetType("System.String"));
            aReultTB.Columns.Add(c1);
            c1 = new DataColumn("gc_DataType", System.Type.GetType("System.String"));
            aReultTB.Columns.Add(c1);
            // gc_Unit differs only in case from gc_unit in MakeConditionList. A DataTable name
            // lookup falls back to a case-insensitive match, so row["gc_unit"] still finds this
            // column while no second column differs from it only by case.
            c1 = new DataColumn("gc_Unit", System.Type.GetType("System.String"));
            aReultTB.Columns.Add(c1);
            c1 = new DataColumn("gc_UnitValue", System.Type.GetType("System.Int32"));
            aReultTB.Columns.Add(c1);
            //标识代码名（利用表达式展现标识代码时，列名称等于 标识代码的中文含义）
            c1 = new DataColumn("gc_codekeyname", typeof(string));
            // gc_codekeyname rejects DBNull and its default value is DBNull. A row from NewRow
            // must therefore have this cell set before Rows.Add, or the add throws
            // NoNullAllowedException. It is the only column in this file with AllowDBNull turned
            // off.
            c1.AllowDBNull = false;
            aReultTB.Columns.Add(c1);
            // gc_flag is Int32 here, matching MakeConditionList, so a flag can move between those
            // two tables without text conversion.
            c1 = new DataColumn("gc_flag", System.Type.GetType("System.Int32"));
            aReultTB.Columns.Add(c1);
            return aReultTB;
        }

        public static DataTable MaketDataQueryTB()
        {
            // d1 is reused: each new DataColumn is assigned to it and added before the next is
            // created, so the table keeps every column while d1 refers only to the last.
            DataTable dataTB = new DataTable();
            DataColumn d1 = new DataColumn();
            d1.ColumnName = "gc_id";//代码
            d1.DataType = typeof(string);
            dataTB.Columns.Add(d1);

            d1 = new DataColumn();
            d1.ColumnName = "gc_fldname";//名称
            d1.DataType = typeof(string);
            dataTB.Columns.Add(d1);

            d1 = new DataColumn();
            d1.ColumnName = "gc_aliasname";//显示名称
            d1.DataType = typeof(string);
            dataTB.Columns.Add(d1);

            d1 = new DataColumn();
            d1.ColumnName = "gc_tbname";//表
            d1.DataType = typeof(string);
            dataTB.Columns.Add(d1);

            d1 = new DataColumn();
            d1.ColumnName = "gc_ParaExp";//表达式
            d1.DataType = typeof(string);
            dataTB.Columns.Add(d1);

            d1 = new DataColumn();
            d1.ColumnName = "gc_showorder";//显示顺序
            d1.DataType = typeof(string);
            dataTB.Columns.Add(d1);

            d1 = new DataColumn();
            d1.ColumnName = "gc_flag";//查询参数类型
            d1.DataType = typeof(string);
            dataTB.Columns.Add(d1);

            d1 = new DataColumn();
            d1.ColumnName = "gc_keystatestr";//标识状态
            d1.DataType = typeof(string);
            dataTB.Columns.Add(d1);

            // Unlike the column of the same name in MakeDataShowInfoTB, this gc_codekeyname keeps
            // AllowDBNull true, so rows here may leave it unset.
            d1 = new DataColumn();
            d1.ColumnName = "gc_codekeyname";//标识代码的关键字段
            d1.DataType = typeof(string);
            dataTB.Columns.Add(d1);

             d1 = new DataColumn();
            d1.ColumnName = "gc_QueryType";//查询方式（主要是时间方式，是输入框，选择框，多选框）
            d1.DataType = typeof(int);

            // gc_QueryType is the only Int32 column and the last one, at ordinal 9, after
            // gc_codekeyname at 8. gc_flag and gc_showorder are strings here.
            dataTB.Columns.Add(d1);
            return dataTB;

        }


        /// <summary>
        /// 用于自定义参数在保存时使用
        /// </summary>
        /// <returns></returns>
        public static DataTable MaketSaveCustomByNameTB()
        {
            // Seven string columns, Guid through gc_ModeType, all allowing DBNull. Names such as
            // fldname, tbname, dbname and tbid carry no gc_ prefix, so they do not match
            // gc_fldname, gc_tbname, gc_dbname or gc_tbid in MakeConditionList by name.
            DataTable dataTB = new DataTable();
            DataColumn d1 = new DataColumn();
            d1.ColumnName = "Guid";
            d1.DataType = typeof(string);
            dataTB.Columns.Add(d1);

            d1 = new DataColumn();
            d1.ColumnName = "fldname";
            d1.DataType = typeof(string);
            dataTB.Columns.Add(d1);

            d1 = new DataColumn();
            d1.ColumnName = "byname";
            d1.DataType = typeof(string);
            dataTB.Columns.Add(d1);

            d1 = new DataColumn();
            d1.ColumnName = "tbname";
            d1.DataType = typeof(string);
            dataTB.Columns.Add(d1);

            d1 = new DataColumn();
            d1.ColumnName = "dbname";
            d1.DataType = typeof(string);
            dataTB.Columns.Add(d1);

            d1 = new DataColumn();
            d1.ColumnName = "tbid";
            d1.DataType = typeof(string);
            dataTB.Columns.Add(d1);

            d1 = new DataColumn();
            d1.ColumnName = "gc_ModeType";
            d1.DataType = typeof(string);

            dataTB.Columns.Add(d1);
            return dataTB;

        }

        /// <summary>
        /// 用于自定义参数在保存时使用
        /// </summary>
        /// <returns></returns>
        public static DataTable MaketSaveCustomParameterInfoTB()
        {
            // Seventeen columns, all string, including ID, KID and fldid, so a numeric id moved
            // here is stored as text, e.g. fldid 5 from MakeOperatorList becomes "5".
            DataTable dataTB = new DataTable();
            DataColumn d1 = new DataColumn();
            d1.ColumnName = "Guid";
            d1.DataType = typeof(string);
            dataTB.Columns.Add(d1);

            d1 = new DataColumn();
            d1.ColumnName = "CustomName";
            d1.DataType = typeof(string);
            dataTB.Columns.Add(d1);

            d1 = new DataColumn();
            d1.ColumnName = "KeyWord";
            d1.DataType = typeof(string);
            dataTB.Columns.Add(d1);


            d1 = new DataColumn();
            d1.ColumnName = "ParemeterType";
            d1.DataType = typeof(string);
            dataTB.Columns.Add(d1);
            d1 = new DataColumn();
            d1.ColumnName="NewCustomName";
            d1.DataType=typeof(string);
            dataTB.Columns.Add(d1);

            d1 = new DataColumn();
             d1.ColumnName = "MergeNewCustom";
              d1.DataType = typeof(string);
              dataTB.Columns.Add(d1);

              d1 = new DataColumn();
              d1.ColumnName = "Constant";
              d1.DataType = typeof(string);
              dataTB.Columns.Add(d1);


              d1 = new DataColumn();
              d1.ColumnName = "KEYTYPE";
              d1.DataType = typeof(string);
              dataTB.Columns.Add(d1);

              d1 = new DataColumn();
              d1.ColumnName = "title";
              d1.DataType = typeof(string);
              dataTB.Columns.Add(d1);

              d1 = new DataColumn();
              d1.ColumnName = "ID";
              d1.DataType = typeof(string);
              dataTB.Columns.Add(d1);

              d1 = new DataColumn();
              d1.ColumnName = "S_Guid";
              d1.DataType = typeof(string);
              dataTB.Columns.Add(d1);

              d1 = new DataColumn();
              d1.ColumnName = "TableName";
              d1.DataType = typeof(string);
              dataTB.Columns.Add(d1);

              d1 = new DataColumn();
              d1.ColumnName = "KID";
              d1.DataType = typeof(string);
              dataTB.Columns.Add(d1);

              d1 = new DataColumn();
              d1.ColumnName = "fldid";
              d1.DataType = typeof(string);
              dataTB.Columns.Add(d1);

              d1 = new DataColumn();
              d1.ColumnName = "KFiled";
              d1.DataType = typeof(string);
              dataTB.Columns.Add(d1);

              d1 = new DataColumn();
              // ByName here and byname in MaketSaveCustomByNameTB are in different tables, so
              // their differing case causes no name clash.
              d1.ColumnName = "ByName";
              d1.DataType = typeof(string);
              dataTB.Columns.Add(d1);

            // gc_ModeType is the only gc_-prefixed column here and is shared by name with
            // MakeConditionList, MakeParameterTemp and MaketSaveCustomByNameTB. MakeOtherParameter
            // spells it GC_MODETYPE, which a name lookup on that table still matches
            // case-insensitively.
            d1 = new DataColumn();
            d1.ColumnName = "gc_ModeType";
            d1.DataType = typeof(string);
            dataTB.Columns.Add(d1);
            return dataTB;

        }
        /// <summary>
        /// 创建系统参数的内存表
        /// </summary>
        /// <returns></returns>
        public static DataTable MakeOtherParameter()
        {
            // Thirteen columns, with only KEYTID typed Int32. Time columns such as UPDATETIME and
            // BUSINESSTIME are strings, so sorting or comparing them orders text rather than
            // dates.
            DataTable mtable = new DataTable();
            #region 构建列
            DataColumn d1 = new DataColumn();
            d1.ColumnName = "KEYTID";
            d1.DataType = typeof(int);
            DataColumn d2 = new DataColumn();
            d2.ColumnName = "UPDATEID";
            d2.DataType = typeof(string);

            DataColumn d3 = new DataColumn();
            d3.ColumnName = "VALUE";
            d3.DataType = typeof(string);

            DataColumn d4 = new DataColumn();
            d4.ColumnName = "LENGTH";
            d4.DataType = typeof(string);

            DataColumn d5 = new DataColumn();
            d5.ColumnName = "UPDATETIME";
            d5.DataType = typeof(string);

            DataColumn d6 = new DataColumn();
            d6.ColumnName = "UPDATESTATE";
            d6.DataType = typeof(string);

            DataColumn d7 = new DataColumn();
            d7.ColumnName = "KID";
            d7.DataType = typeof(string);

            DataColumn d8 = new DataColumn();
            d8.ColumnName = "MLANGID";
            d8.DataType = typeof(string);

            DataColumn d9 = new DataColumn();
            d9.ColumnName = "BUSINESSTIME";
            d9.DataType = typeof(string);

            DataColumn d10 = new DataColumn();
            d10.ColumnName = "TITLE";
            d10.DataType = typeof(string);

            DataColumn d11 = new DataColumn();
            d11.ColumnName = "DESCRIPTION";
            d11.DataType = typeof(string);

            DataColumn d12 = new DataColumn();
            d12.ColumnName = "LANGTYPEID";
            d12.DataType = typeof(string);

            DataColumn d13 = new DataColumn();
            d13.ColumnName = "GC_MODETYPE";
            d13.DataType = typeof(string);

            #endregion
            // Ordinals follow d1 to d13: KEYTID 0, UPDATEID 1, KID 6, TITLE 9, GC_MODETYPE 12.
            mtable.Columns.Add(d1);
            mtable.Columns.Add(d2);
            mtable.Columns.Add(d3);
            mtable.Columns.Add(d4);
            mtable.Columns.Add(d5);
            mtable.Columns.Add(d6);
            mtable.Columns.Add(d7);
            mtable.Columns.Add(d8);
            mtable.Columns.Add(d9);
            mtable.Columns.Add(d10);
            mtable.Columns.Add(d11);
            mtable.Columns.Add(d12);
            mtable.Columns.Add(d13);
            return mtable;

        }
    }
}
