/*
 * Copies one parameter choice into the shared UCParameterSet._dtSelectDate table, one row per show
 * order in arrShoworder. The fixed columns come from the UCConditionList._dtKeysType row at that
 * same index, and the value, title and flag come from the caller. Old rows are removed first, so
 * calling it again on every change keeps one current row per position.
 */
using System.Collections;
using System.Data;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomParamterSet
{
    /// <summary>
    /// 把参数面板上选定的值写入 UCParameterSet._dtSelectDate（与 UCParaEventDataKeys 写入的行相同）
    /// </summary>
    internal static class CParaSelectDate
    {
        /// <summary>
        /// arrShoworder 中每个位置写一行：先删去同一条件、同一位置的旧行，再在该位置插入新行
        /// </summary>
        public static void Write(ArrayList arrShoworder, int flag, string value, string title)
        {
            // With no key types there is no row to read, so nothing is written.
            if (UCConditionList._dtKeysType.Rows.Count == 0)
            {
                return;
            }
            for (int j = 0; j < arrShoworder.Count; j++)
            {
                // Each entry is both the row index into _dtKeysType and the insert position in
                // _dtSelectDate; an entry that is not a number makes int.Parse throw.
                int showorder = int.Parse(arrShoworder[j].ToString());
                DataRow keyRow = UCConditionList._dtKeysType.Rows[showorder];
                foreach (DataRow old in UCParameterSet._dtSelectDate.Select("gc_showorder=" + showorder + " and gc_id='" + keyRow["gc_id"] + "' and gc_dateorder=0"))
                {
                    UCParameterSet._dtSelectDate.Rows.Remove(old);
                }
                DataRow newRow = UCParameterSet._dtSelectDate.NewRow();
                newRow["gc_id"] = keyRow["gc_id"].ToString();
                newRow["gc_ParamName"] = keyRow["gc_ParamName"].ToString();
                newRow["gc_FldParam"] = keyRow["gc_FldParam"].ToString();
                newRow["gc_ParamValue"] = value;
                newRow["gc_ParamType"] = keyRow["gc_ParamType"].ToString();
                newRow["gc_showorder"] = showorder;
                // The delete filter above only matches rows whose gc_dateorder is 0, which is the
                // value written here.
                newRow["gc_dateorder"] = 0;
                newRow["gc_TradeDay"] = 0;
                newRow["gc_flag"] = flag;
                newRow["gc_TimeType"] = 0;
                newRow["gc_byname"] = keyRow["gc_byname"].ToString();
                newRow["gc_customType"] = keyRow["gc_customType"].ToString();
                newRow["gc_paraSetType"] = keyRow["gc_paraSetType"].ToString();
                newRow["gc_ParamTile"] = title;
                newRow["gc_ParamKid"] = keyRow["gc_ParamKid"].ToString();
                newRow["gc_ModeType"] = keyRow["gc_ModeType"].ToString();
                // InsertAt appends the row when the position is past the end, so show order 5 in a
                // three-row table lands last.
                UCParameterSet._dtSelectDate.Rows.InsertAt(newRow, showorder);
            }
        }
    }
}
