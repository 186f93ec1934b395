/*
 * One saved custom query: field and alias lists, state fields, condition text, table name and
 * query id. Marked Serializable, so every field, including the three StringCollections, is
 * binary-serialized.
 */
using System;
using System.Collections.Specialized;

namespace GTA.ZENVOVEL.COMM.CommonClass.EnumClass
{
    /// <summary>
    /// 自定义查询的一组查询条件
    /// </summary>
    [Serializable]
    public class QueryDataStruct
    {
        public StringCollection _fieldsList = new StringCollection();
        public StringCollection _aliasList = new StringCollection();
        public StringCollection _statefields = new StringCollection();
        public string CodeName;
        public int _QueryID;
        public string conditions;
        public string TbName;
    }
}
