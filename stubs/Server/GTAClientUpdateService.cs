// Stand-in for the product's GTAClientUpdateService web service (the client update service): answers
// from data/GTAClientUpdateService.xml (version list, user types, server version type) and serves the
// update packages in data/packages/.
using System;
using System.Data;
using System.IO;
using System.ServiceModel;
using System.Xml.Serialization;

namespace StubServer
{
    // XmlSerializerFormat on each operation: Mono's WCF does not take it from the contract.
    [ServiceContract(Namespace = Program.Ns)]
    public interface IGTAClientUpdateService
    {
        [OperationContract(Action = Program.Ns + "GetClientVersion"), XmlSerializerFormat]
        DataSet GetClientVersion(ECClientUpdate ecClientUpdate);

        [OperationContract(Action = Program.Ns + "GetFile"), XmlSerializerFormat]
        FileResponse GetFile(string fileName, string dir);

        [OperationContract(Action = Program.Ns + "GetUserTypeByLogin"), XmlSerializerFormat]
        int GetUserTypeByLogin(string loginName);

        [OperationContract(Action = Program.Ns + "GetServerVersionType"), XmlSerializerFormat]
        int GetServerVersionType();
    }

    [XmlType(Namespace = Program.Ns)]
    public class ECClientUpdate
    {
        public string CLIENTVERSIONCODE;
        public int CLIENTTYPEID;
        public string LOGINNAME;
    }

    [XmlType("GetFileResponse", Namespace = Program.Ns)]
    public class FileResponse
    {
        public byte[] fileData;
    }

    public class GTAClientUpdateService : IGTAClientUpdateService
    {
        static readonly string DataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
        static readonly string PackageDir = Path.Combine(DataDir, "packages") + Path.DirectorySeparatorChar;

        /// <summary>
        /// The stand-in's data, typed as the client's DsSoftSysUpdate.CLIENTVERSION expects.
        /// </summary>
        static DataSet ReadData()
        {
            DataSet ds = new DataSet("DsSoftSysUpdate");
            DataTable version = ds.Tables.Add("CLIENTVERSION");
            version.Columns.Add("CLIENTVERSIONID", typeof(int));
            version.Columns.Add("CLIENTVERSIONTEXT", typeof(string));
            version.Columns.Add("CLIENTVERSIONCODE", typeof(string));
            version.Columns.Add("CLIENTISIMPORTANCE", typeof(int));
            version.Columns.Add("CLIENTFILEURL", typeof(string));
            version.Columns.Add("CLIENTPUTOUTTIME", typeof(DateTime));
            version.Columns.Add("DOWNLOADRESULT", typeof(int));
            version.Columns.Add("DOWNLOADTIME", typeof(DateTime));
            DataTable user = ds.Tables.Add("USERTYPE");
            user.Columns.Add("LOGINNAME", typeof(string));
            user.Columns.Add("USERTYPE", typeof(int));
            ds.Tables.Add("SERVER").Columns.Add("VERSIONTYPE", typeof(int));
            ds.ReadXml(Path.Combine(DataDir, "GTAClientUpdateService.xml"), XmlReadMode.IgnoreSchema);
            return ds;
        }

        /// <summary>
        /// The versions newer than the client's, oldest first.
        /// </summary>
        public DataSet GetClientVersion(ECClientUpdate ecClientUpdate)
        {
            DataSet data = ReadData();
            Version current;
            Version.TryParse(ecClientUpdate == null ? null : ecClientUpdate.CLIENTVERSIONCODE, out current);
            DataSet result = new DataSet("DsSoftSysUpdate");
            result.Namespace = "http://tempuri.org/DsSoftSysUpdate.xsd";
            DataTable newer = data.Tables["CLIENTVERSION"].Clone();
            result.Tables.Add(newer);
            foreach (DataRow row in data.Tables["CLIENTVERSION"].Select("", "CLIENTVERSIONID"))
            {
                if (current == null || Version.Parse((string)row["CLIENTVERSIONCODE"]) > current)
                    newer.ImportRow(row);
            }
            return result;
        }

        /// <summary>
        /// The package dir + fileName under data/packages/; a missing file is a SOAP fault.
        /// </summary>
        public FileResponse GetFile(string fileName, string dir)
        {
            string path = Path.GetFullPath(Path.Combine(PackageDir, (dir ?? "").Replace('\\', '/'), fileName ?? ""));
            if (!path.StartsWith(PackageDir, StringComparison.Ordinal) || !File.Exists(path))
                throw new FaultException("File not found: " + dir + fileName);
            return new FileResponse { fileData = File.ReadAllBytes(path) };
        }

        public int GetUserTypeByLogin(string loginName)
        {
            DataRow[] rows = ReadData().Tables["USERTYPE"].Select("LOGINNAME = '" + (loginName ?? "").Replace("'", "''") + "'");
            return rows.Length > 0 ? (int)rows[0]["USERTYPE"] : 0;
        }

        public int GetServerVersionType()
        {
            return (int)ReadData().Tables["SERVER"].Rows[0]["VERSIONTYPE"];
        }
    }
}
