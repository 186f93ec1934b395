/*
 * Groups settings as public fields with no behaviour; text fields start empty, not null, and the
 * flag starts false.
 */
namespace GTA.ZENVOVEL.COMM.EntityClass.SystemUpdate
{
    public class BcpExportParameter
    {
        public bool ISUNICODE = false;
        public string DATABASENAME = string.Empty;
        public string TABLENAME = string.Empty;
        public string QUERY = string.Empty;
        public string DATAFILE = string.Empty;
        /// <summary>
        /// Kept as text; nothing here checks it is numeric.
        /// </summary>
        public string BATCHSIZE = string.Empty;
        public string CODEPAGE = string.Empty;
        public string FIELDTERM = string.Empty;
        public string ROWTERM = string.Empty;
        public string INSERTORDELETE = string.Empty;
    }
}
