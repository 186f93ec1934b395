// Stand-in for the product's DataQueryService.asmx (its server is not in the tree), which the client's
// DataQueryServiceWse proxy (006) calls. Each method reads through the project's own 005 DataBaseTreeBAL (the
// database introductions through GetIntroduceInfoDAL); the tables go back the way the client's CGetService unpacks
// them: WebSerializatior's binary DataSet, zipped with SharpZipLib's GZip (003 ZipHandle.GetUnZipBytes).
// The Get_* methods answer the DataSet itself, as the client casts them. GetOneFile/GetFile answer the client's table
// cache: a file "<method>.cah" holds that method's DataSet binary-serialized (003 FileCacheStrategy); GetFile zips one
// file per TCM_CONFIG VIEWNAME and GetTCM_CONFIG.cah.
using System;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Linq;
using System.ServiceModel;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.CommonClass.DataQuery;
using GTA.ZENVOVEL.DAL.DDataQueryDAL;
using GTA.ZENVOVEL.DAL.DDataQueryDAL.IntroduceManage;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Zip;

namespace StubServer
{
    // XmlSerializerFormat on each operation: Mono's WCF does not take it from the contract.
    [ServiceContract(Namespace = Program.Ns)]
    public interface IDataQueryService
    {
        [OperationContract(Action = Program.Ns + "GetTreeData"), XmlSerializerFormat]
        byte[] GetTreeData();

        [OperationContract(Action = Program.Ns + "GetTableView"), XmlSerializerFormat]
        byte[] GetTableView();

        [OperationContract(Action = Program.Ns + "GetTCM_UIMENU"), XmlSerializerFormat]
        byte[] GetTCM_UIMENU();

        [OperationContract(Action = Program.Ns + "GetTSM_DBS"), XmlSerializerFormat]
        byte[] GetTSM_DBS();

        [OperationContract(Action = Program.Ns + "GetTSM_DBHELPPDF"), XmlSerializerFormat]
        byte[] GetTSM_DBHELPPDF(string dbID);

        [OperationContract(Action = Program.Ns + "GetPDF_CONTENT"), XmlSerializerFormat]
        byte[] GetPDF_CONTENT(int pdfID);

        [OperationContract(Action = Program.Ns + "GetTCM_CONFIG"), XmlSerializerFormat]
        byte[] GetTCM_CONFIG();

        [OperationContract(Action = Program.Ns + "GetSettingCacheData"), XmlSerializerFormat]
        string GetSettingCacheData();

        [OperationContract(Action = Program.Ns + "GetFile"), XmlSerializerFormat]
        FileResponse GetFile();

        [OperationContract(Action = Program.Ns + "GetOneFile"), XmlSerializerFormat]
        FileResponse GetOneFile(string fileName);

        [OperationContract(Action = Program.Ns + "GetTCM_CODETYPE"), XmlSerializerFormat]
        byte[] GetTCM_CODETYPE();

        [OperationContract(Action = Program.Ns + "GetTCM_CODE"), XmlSerializerFormat]
        byte[] GetTCM_CODE();

        [OperationContract(Action = Program.Ns + "GetTSM_FLDS"), XmlSerializerFormat]
        byte[] GetTSM_FLDS();

        [OperationContract(Action = Program.Ns + "GetTSM_FUNDCONCTREE"), XmlSerializerFormat]
        byte[] GetTSM_FUNDCONCTREE();

        [OperationContract(Action = Program.Ns + "GetTCM_HOLIDAYS"), XmlSerializerFormat]
        byte[] GetTCM_HOLIDAYS();

        [OperationContract(Action = Program.Ns + "GetALONE_FLDS_VIEW"), XmlSerializerFormat]
        byte[] GetALONE_FLDS_VIEW();

        [OperationContract(Action = Program.Ns + "GetTCM_UNIT"), XmlSerializerFormat]
        byte[] GetTCM_UNIT();

        [OperationContract(Action = Program.Ns + "GetTCM_DATATYPE"), XmlSerializerFormat]
        byte[] GetTCM_DATATYPE();

        [OperationContract(Action = Program.Ns + "GetTCM_KEYS"), XmlSerializerFormat]
        byte[] GetTCM_KEYS();

        [OperationContract(Action = Program.Ns + "GetTCM_KEYTYPE"), XmlSerializerFormat]
        byte[] GetTCM_KEYTYPE();

        [OperationContract(Action = Program.Ns + "GetFLDS_TYPE_View"), XmlSerializerFormat]
        byte[] GetFLDS_TYPE_View();

        [OperationContract(Action = Program.Ns + "GetTRM_CONCCODE"), XmlSerializerFormat]
        byte[] GetTRM_CONCCODE();

        [OperationContract(Action = Program.Ns + "GetTSM_STOCKINFO"), XmlSerializerFormat]
        byte[] GetTSM_STOCKINFO();

        [OperationContract(Action = Program.Ns + "GetTSM_FUNDINFO"), XmlSerializerFormat]
        byte[] GetTSM_FUNDINFO();

        [OperationContract(Action = Program.Ns + "GetTSM_WARRINFO"), XmlSerializerFormat]
        byte[] GetTSM_WARRINFO();

        [OperationContract(Action = Program.Ns + "GetTSM_INDCINFO"), XmlSerializerFormat]
        byte[] GetTSM_INDCINFO();

        [OperationContract(Action = Program.Ns + "GetTSM_FUTINFO"), XmlSerializerFormat]
        byte[] GetTSM_FUTINFO();

        [OperationContract(Action = Program.Ns + "GetTSM_BONDINFO"), XmlSerializerFormat]
        byte[] GetTSM_BONDINFO();

        [OperationContract(Action = Program.Ns + "GetTSM_BANKINFO"), XmlSerializerFormat]
        byte[] GetTSM_BANKINFO();

        [OperationContract(Action = Program.Ns + "GetTSM_INDEXINFO"), XmlSerializerFormat]
        byte[] GetTSM_INDEXINFO();

        [OperationContract(Action = Program.Ns + "GetFieldCount"), XmlSerializerFormat]
        byte[] GetFieldCount(string tableName, string fieldName);

        [OperationContract(Action = Program.Ns + "SearchDataPager"), XmlSerializerFormat]
        byte[] SearchDataPager(string[] fields, DataSet orderKeyDS, string conditions, string specialcondition, int pageNo, int pageSize, string tableName, ref int rowCount, bool isNew);

        [OperationContract(Action = Program.Ns + "GetDataQueryPager"), XmlSerializerFormat]
        byte[] GetDataQueryPager(string[] fields, string conditions, int pageNo, int pageSize, string tableName, string[] stateFields, out int rowCount);

        [OperationContract(Action = Program.Ns + "Get_TSM_CONCEPTPLATE"), XmlSerializerFormat]
        DataSet Get_TSM_CONCEPTPLATE(int langType);

        [OperationContract(Action = Program.Ns + "Get_TSM_CONCEPTPLATEQUERY"), XmlSerializerFormat]
        DataSet Get_TSM_CONCEPTPLATEQUERY(string[] strList, int langType);

        [OperationContract(Action = Program.Ns + "Get_TSM_STOCKINDEX"), XmlSerializerFormat]
        DataSet Get_TSM_STOCKINDEX(string[] strList);

        [OperationContract(Action = Program.Ns + "Get_TSM_FUNDCONCEPTPLATE"), XmlSerializerFormat]
        DataSet Get_TSM_FUNDCONCEPTPLATE();

        [OperationContract(Action = Program.Ns + "Get_FundByManage"), XmlSerializerFormat]
        DataSet Get_FundByManage(string[] manageList);

        [OperationContract(Action = Program.Ns + "Get_FundByDepName"), XmlSerializerFormat]
        DataSet Get_FundByDepName(string[] depNameList);

        [OperationContract(Action = Program.Ns + "ExportDataResult"), XmlSerializerFormat]
        FileResponse[] ExportDataResult(ExportAttributeParameter exportAttributeParameter, string fileName, string dirPath, string dbtPath);
    }

    public class DataQueryService : IDataQueryService
    {
        private readonly DataBaseTreeBAL bal = new DataBaseTreeBAL();
        public byte[] GetTreeData() { return Pack(bal.GetTreeData()); }

        public byte[] GetTableView() { return Pack(bal.GetTableView()); }

        public byte[] GetTCM_UIMENU() { return Pack(bal.GetTCM_UIMENU()); }

        public byte[] GetTSM_DBS() { return Pack(bal.GetTSM_DBS()); }

        public byte[] GetTSM_DBHELPPDF(string dbID) { return Pack(new GetIntroduceInfoDAL().GetTSM_DBHELPPDF(Convert.ToInt32(dbID))); }

        public byte[] GetPDF_CONTENT(int pdfID) { return Pack(new GetIntroduceInfoDAL().GetPDF_CONTENT(pdfID)); }

        public byte[] GetTCM_CONFIG() { return Pack(bal.GetConfigTable()); }

        /// <summary>The time the cached tables last changed: the latest UPDATETIME of TCM_CONFIG.</summary>
        public string GetSettingCacheData()
        {
            DateTime last = DateTime.MinValue;
            foreach (DataRow row in bal.GetConfigTable().Tables[0].Rows)
                if (row["UPDATETIME"] is DateTime && (DateTime)row["UPDATETIME"] > last) last = (DateTime)row["UPDATETIME"];
            return last.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public FileResponse GetOneFile(string fileName) { return new FileResponse { fileData = GZipBytes(CacheBytes(fileName)) }; }

        public FileResponse GetFile()
        {
            MemoryStream zip = new MemoryStream();
            using (ZipOutputStream stream = new ZipOutputStream(zip) { IsStreamOwner = false })
            {
                StringCollection names = List(new[] { "GetTCM_CONFIG.cah" });
                foreach (DataRow row in bal.GetConfigTable().Tables[0].Rows) names.Add(row["VIEWNAME"].ToString());
                foreach (string name in names)
                {
                    byte[] data = CacheBytes(name);
                    stream.PutNextEntry(new ZipEntry(name));
                    stream.Write(data, 0, data.Length);
                }
            }
            return new FileResponse { fileData = GZipBytes(zip.ToArray()) };
        }

        /// <summary>A cache file of the client: the DataSet of the service method its name names, binary-serialized.</summary>
        private byte[] CacheBytes(string fileName)
        {
            MethodInfo method = GetType().GetMethod(Path.GetFileNameWithoutExtension(fileName), Type.EmptyTypes);
            MemoryStream unzipped = new MemoryStream();
            GZip.Decompress(new MemoryStream((byte[])method.Invoke(this, null)), unzipped, true);
            MemoryStream file = new MemoryStream();
            new BinaryFormatter().Serialize(file, new WebSerializatior().UnSerialDataSetWithRemotingBinary<DataSet>(unzipped.ToArray()));
            return file.ToArray();
        }

        private static byte[] GZipBytes(byte[] data)
        {
            MemoryStream zipped = new MemoryStream();
            GZip.Compress(new MemoryStream(data), zipped, true);
            return zipped.ToArray();
        }

        public byte[] GetTCM_CODETYPE() { return Pack(bal.GetTCM_CODETYPE()); }

        public byte[] GetTCM_CODE() { return Pack(bal.GetTCM_CodeTable()); }

        public byte[] GetTSM_FLDS() { return Pack(bal.GetTSM_FLDS()); }

        public byte[] GetTSM_FUNDCONCTREE() { return Pack(bal.GetTSM_FUNDCONCTREE()); }

        public byte[] GetTCM_HOLIDAYS() { return Pack(bal.GetTCM_HOLIDAYS()); }

        public byte[] GetALONE_FLDS_VIEW() { return Pack(bal.GetALONE_FLDS_VIEW()); }

        public byte[] GetTCM_UNIT() { return Pack(bal.GetTCM_UNIT()); }

        public byte[] GetTCM_DATATYPE() { return Pack(bal.GetTCM_DATATYPE()); }

        public byte[] GetTCM_KEYS() { return Pack(bal.GetTCM_KEYS()); }

        public byte[] GetTCM_KEYTYPE() { return Pack(bal.GetTCM_KEYTYPE()); }

        public byte[] GetFLDS_TYPE_View() { return Pack(bal.GetFLDS_TYPE_View()); }

        public byte[] GetTRM_CONCCODE() { return Pack(bal.GetTRM_CONCCODE()); }

        public byte[] GetTSM_STOCKINFO() { return Pack(bal.GetTSM_STOCKINFO()); }

        public byte[] GetTSM_FUNDINFO() { return Pack(bal.GetTSM_FUNDINFO()); }

        public byte[] GetTSM_WARRINFO() { return Pack(bal.GetTSM_WARRINFO()); }

        public byte[] GetTSM_INDCINFO() { return Pack(bal.GetTSM_INDCINFO()); }

        public byte[] GetTSM_FUTINFO() { return Pack(bal.GetTSM_FUTINFO()); }

        public byte[] GetTSM_BONDINFO() { return Pack(bal.GetTSM_BONDINFO()); }

        public byte[] GetTSM_BANKINFO() { return Pack(bal.GetTSM_BANKINFO()); }

        public byte[] GetTSM_INDEXINFO() { return Pack(bal.GetTSM_INDEXINFO()); }

        public byte[] GetFieldCount(string tableName, string fieldName) { return Pack(bal.GetFieldCount(tableName, fieldName)); }

        public byte[] SearchDataPager(string[] fields, DataSet orderKeyDS, string conditions, string specialcondition, int pageNo, int pageSize, string tableName, ref int rowCount, bool isNew)
        {
            return Pack(bal.SearchDataPager(fields, orderKeyDS, conditions, specialcondition, pageNo, pageSize, ref rowCount, tableName, isNew));
        }

        public byte[] GetDataQueryPager(string[] fields, string conditions, int pageNo, int pageSize, string tableName, string[] stateFields, out int rowCount)
        {
            return Pack(bal.GetDataQueryPager(List(fields), conditions, pageNo, pageSize, out rowCount, tableName, List(stateFields)));
        }

        public DataSet Get_TSM_CONCEPTPLATE(int langType) { return bal.Get_TSM_CONCEPTPLATE(langType); }

        public DataSet Get_TSM_CONCEPTPLATEQUERY(string[] strList, int langType) { return bal.Get_TSM_CONCEPTPLATEQUERY(List(strList), langType); }

        public DataSet Get_TSM_STOCKINDEX(string[] strList) { return bal.Get_TSM_STOCKINDEX(List(strList)); }

        public DataSet Get_TSM_FUNDCONCEPTPLATE() { return bal.Get_TSM_FUNDCONCEPTPLATE(); }

        public DataSet Get_FundByManage(string[] manageList) { return bal.Get_FundByManage(List(manageList)); }

        public DataSet Get_FundByDepName(string[] depNameList) { return bal.Get_FundByDepName(List(depNameList)); }

        /// <summary>
        /// The export of a single query: 005 writes the file named fileName (through the database's export procedures) into
        /// a folder of its own that the database server may write to; the file, and the memo file dbtPath beside it where
        /// there is one, go back for the client to write into its folder dirPath.
        /// </summary>
        public FileResponse[] ExportDataResult(ExportAttributeParameter exportAttributeParameter, string fileName, string dirPath, string dbtPath)
        {
            string dir = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Process.Start("chmod", "777 " + dir).WaitForExit();
            try
            {
                exportAttributeParameter.FilePath = Path.Combine(dir, fileName);
                bal.ExportDataResult(exportAttributeParameter);
                return new[] { exportAttributeParameter.FilePath, Path.Combine(dir, dbtPath ?? string.Empty) }.Where(File.Exists)
                    .Select(f => new FileResponse { fileData = File.ReadAllBytes(f) }).ToArray();
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>The inverse of the client's ZipHandle.GetUnZipBytes + WebSerializatior.UnSerialDataSetWithRemotingBinary.</summary>
        private static byte[] Pack(DataSet ds)
        {
            MemoryStream zipped = new MemoryStream();
            GZip.Compress(new MemoryStream(new WebSerializatior().SerialDataSetWidthRemotingBinary(ds)), zipped, true);
            return zipped.ToArray();
        }

        private static StringCollection List(string[] items)
        {
            StringCollection list = new StringCollection();
            if (items != null) list.AddRange(items);
            return list;
        }
    }
}
