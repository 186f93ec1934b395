/*
 * Holds six public, writable maximum-length values for DBF data types, set in field initializers.
 */
namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot.DBFCommon
{
    class DBFDataTypeMaxLength
    {
        public int Integer = 4;
        public int Character = 254;
        public int Float = 20;
        public int Date = 8;
        public int Memo = 4;
        public int Number = 20;
    }
}
