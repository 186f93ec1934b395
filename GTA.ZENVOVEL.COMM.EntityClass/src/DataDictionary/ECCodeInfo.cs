/*
 * Holds one code-table row as public fields, plus eleven spare string slots, Column1 to Column11,
 * that GetValue and SetValue reach by name. Both methods work on the instance passed to them
 * rather than on this, so any instance can act as the accessor. They upper-case the name and
 * compare whole names. An unknown name reads as null and leaves a write with no effect.
 */
using System;
using System.Data;
using GTA.ZENVOVEL.COMM.EntityClass;

namespace GTA.ZENVOVEL.COMM.EntityClass.DataDictionary
{
    #region 过渡表数据实体
    /// <summary>
    /// 代码表实体信息
    /// </summary>
    public class ECCodeInfo
    {
        /// <summary>
        /// Numeric fields start at int.MaxValue and date fields at DateTime.MaxValue rather than 0
        /// or MinValue, so an unassigned value differs from a real zero or early date.
        /// </summary>
        public int LANGTYPEID = int.MaxValue;
        public string CODE;
        public string TITLE;
        public string DESCRIPTION;
        public string PY;
        public int MLANGID = int.MaxValue;

        public int UPDATEID = int.MaxValue;
        public int UPDATESTATE = int.MaxValue;

        public DateTime UPDATETIME = DateTime.MaxValue;
        public DateTime STARTTIME = DateTime.MaxValue;
        public DateTime ENDTIME = DateTime.MaxValue;

        /// <summary>
        /// These are the eleven slots GetValue and SetValue address by the names "Column1" to
        /// "Column11", in any letter case.
        /// </summary>
        public string Column1;
        public string Column2;
        public string Column3;
        public string Column4;
        public string Column5;
        public string Column6;
        public string Column7;
        public string Column8;
        public string Column9;
        public string Column10;
        public string Column11;

        /// <summary>
        /// 代码表文件基础字段数
        /// </summary> 
        public int NOCOMMONFLIEDS = int.MaxValue;

        public string FILEDS;
        public string VALUES;
        public string TBNAME;
        public DataTable COLUMNSTB;
        public string COMMENTS;
        public GTA.ZENVOVEL.COMM.EntityClass.DataDictionaryTypeDataSet.DsDDMLangInfo.TRM_UIMULLANGDataTable UIMULLANGDT;
        public string DELETEID;

        /// <summary>
        /// Reads from _ECCodeInfo, not from this. _field is upper-cased with the current culture
        /// and compared as a whole name, so "column10" maps to Column10 and never to Column1. A
        /// null _field throws only when _ECCodeInfo is non-null, because the instance check comes
        /// first.
        /// </summary>
        public string GetValue(string _field, GTA.ZENVOVEL.COMM.EntityClass.DataDictionary.ECCodeInfo _ECCodeInfo)
        {
            if (_ECCodeInfo != null)
            {
                if (_field.ToUpper() == "COLUMN1")
                {
                    return _ECCodeInfo.Column1;
                }
                else if (_field.ToUpper() == "COLUMN2")
                {
                    return _ECCodeInfo.Column2;
                }
                else if (_field.ToUpper() == "COLUMN3")
                {
                    return _ECCodeInfo.Column3;
                }
                else if (_field.ToUpper() == "COLUMN4")
                {
                    return _ECCodeInfo.Column4;
                }
                else if (_field.ToUpper() == "COLUMN5")
                {
                    return _ECCodeInfo.Column5;
                }
                else if (_field.ToUpper() == "COLUMN6")
                {
                    return _ECCodeInfo.Column6;
                }
                else if (_field.ToUpper() == "COLUMN7")
                {
                    return _ECCodeInfo.Column7;
                }
                else if (_field.ToUpper() == "COLUMN8")
                {
                    return _ECCodeInfo.Column8;
                }
                else if (_field.ToUpper() == "COLUMN9")
                {
                    return _ECCodeInfo.Column9;
                }
                else if (_field.ToUpper() == "COLUMN10")
                {
                    return _ECCodeInfo.Column10;
                }
                else if (_field.ToUpper() == "COLUMN11")
                {
                    return _ECCodeInfo.Column11;
                }
            }
            // Reached when _ECCodeInfo is null or _field matches none of the eleven slot names.
            return null;
        }

        /// <summary>
        /// Writes _Value into the named slot of _ECCodeInfo, so ("COLUMN5", info, "x") sets
        /// info.Column5 to "x". An unmatched name changes nothing. A null _ECCodeInfo is returned
        /// as null without _field being read.
        /// </summary>
        public GTA.ZENVOVEL.COMM.EntityClass.DataDictionary.ECCodeInfo SetValue(string _field, GTA.ZENVOVEL.COMM.EntityClass.DataDictionary.ECCodeInfo _ECCodeInfo, string _Value)
        {
            if (_ECCodeInfo != null)
            {
                if (_field.ToUpper() == "COLUMN1")
                {
                    _ECCodeInfo.Column1 = _Value;
                }
                else if (_field.ToUpper() == "COLUMN2")
                {
                    _ECCodeInfo.Column2 = _Value;
                }
                else if (_field.ToUpper() == "COLUMN3")
                {
                    _ECCodeInfo.Column3 = _Value;
                }
                else if (_field.ToUpper() == "COLUMN4")
                {
                    _ECCodeInfo.Column4 = _Value;
                }
                else if (_field.ToUpper() == "COLUMN5")
                {
                    _ECCodeInfo.Column5 = _Value;
                }
                else if (_field.ToUpper() == "COLUMN6")
                {
                    _ECCodeInfo.Column6 = _Value;
                }
                else if (_field.ToUpper() == "COLUMN7")
                {
                    _ECCodeInfo.Column7 = _Value;
                }
                else if (_field.ToUpper() == "COLUMN8")
                {
                    _ECCodeInfo.Column8 = _Value;
                }
                else if (_field.ToUpper() == "COLUMN9")
                {
                    _ECCodeInfo.Column9 = _Value;
                }
                else if (_field.ToUpper() == "COLUMN10")
                {
                    _ECCodeInfo.Column10 = _Value;
                }
                else if (_field.ToUpper() == "COLUMN11")
                {
                    _ECCodeInfo.Column11 = _Value;
                }
            }
            // Returns the same reference that was passed in, so the caller can chain calls or
            // ignore the result.
            return _ECCodeInfo;
        }
    }
    #endregion
}
