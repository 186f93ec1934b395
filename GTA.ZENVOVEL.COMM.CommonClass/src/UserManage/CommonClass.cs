/*
 * Downloads a server list as XML from the ServiceListUrl setting, keeps rows matching a system and
 * server type, and writes them to a local file; also points SOAP client proxies at another host
 * and tests IPv4 strings for private ranges.
 */
using System;
using System.Data;
using System.Xml;

namespace GTA.ZENVOVEL.COMM.CommonClass.UserManage
{
    public class CommonClass
    {

        /// <summary>
        /// 获取服务地址列表
        /// </summary>
        /// <param name="filename">保存的文件名</param>
        public static void GetServiceList(string filename, int serverType)
        {
            // Downloads the list as XML from the address in the appSetting ServiceListUrl on every
            // call. With DTD processing prohibited, a document carrying a DTD fails to read.
            string url = System.Configuration.ConfigurationManager.AppSettings["ServiceListUrl"];
            DataSet ds = new DataSet();
            XmlTextReader reader = new XmlTextReader(url);
            reader.DtdProcessing = DtdProcessing.Prohibit;
            ds.ReadXml(reader);
            // Only the first table is filtered, and it must have SERVEROFSYSTEM and SERVERTYPE
            // columns; here the system value is fixed at 1.
            DataView dv = ds.Tables[0].DefaultView;
            dv.RowFilter = string.Format("SERVEROFSYSTEM =1 AND SERVERTYPE={0}", serverType);
            // ToTable copies the matching rows into a new table owned by no DataSet, which is why
            // it can join retds.
            DataTable dt = dv.ToTable();
            DataSet retds = new DataSet();
            retds.Tables.Add(dt);
            retds.WriteXml(filename);
        }
        /// <summary>
        /// 获取服务地址列表
        /// </summary>
        /// <param name="filename">保存的文件名</param>
        public static void GetServiceList(string filename, int serverType, int systemType)
        {
            string url = System.Configuration.ConfigurationManager.AppSettings["ServiceListUrl"];
            DataSet ds = new DataSet();
            XmlTextReader reader = new XmlTextReader(url);
            reader.DtdProcessing = DtdProcessing.Prohibit;
            ds.ReadXml(reader);
            DataView dv = ds.Tables[0].DefaultView;
            // For systemType 2 and serverType 3 the filter reads SERVEROFSYSTEM =2 AND
            // SERVERTYPE=3.
            dv.RowFilter = string.Format("SERVEROFSYSTEM ={0} AND SERVERTYPE={1}", systemType, serverType);
            DataTable dt = dv.ToTable();
            DataSet retds = new DataSet();
            retds.Tables.Add(dt);
            retds.WriteXml(filename);
        }
        public static object CreateWebService(Type webServiceType, string serviceUrl)
        {
            object retObject = webServiceType.Assembly.CreateInstance(webServiceType.FullName);
            if (retObject is System.Web.Services.Protocols.SoapHttpClientProtocol)
            {
                System.Web.Services.Protocols.SoapHttpClientProtocol webService =
                    (System.Web.Services.Protocols.SoapHttpClientProtocol)retObject;
                Uri webUrl = new Uri(webService.Url);

                webService.Url = string.Format("{0}://{1}{2}", webUrl.Scheme, serviceUrl, webUrl.AbsolutePath);
            }
            return retObject;
        }

        public bool testLanIp(string testIP)
        {
            //Lan内网
            string lanhead_start = "10.0.0.0";
            string lanhead_end = "10.255.255.255";

            string lanmid_start = "172.16.0.0.";
            string lanmid_end = "172.31.255.255";

            string lantail_start = "192.168.0.0";
            string lantail_end = "192.168.255.255";

            string Localhost = "127.0.0.1";

            bool lanhead = (IpToInt(lanhead_start) < IpToInt(testIP)) && (IpToInt(testIP) < IpToInt(lanhead_end));
            bool lanmid = (IpToInt(lanmid_start) < IpToInt(testIP)) && (IpToInt(testIP) < IpToInt(lanmid_end));
            bool lantail = (IpToInt(lantail_start) < IpToInt(testIP)) && (IpToInt(testIP) < IpToInt(lantail_end));
            bool localhost = (testIP == Localhost);

            if (lanhead || lanmid || lantail || localhost)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Packs the first four dotted parts into one int, first part highest; a first part of 128
        /// or more gives a negative value, and ordering still holds among values of the same sign.
        /// </summary>
        private int IpToInt(string ip)
        {
            string[] ipstr = ip.Split('.');
            int xx = (Convert.ToInt32(ipstr[0]) << 24) |
                     (Convert.ToInt32(ipstr[1]) << 16) |
                     (Convert.ToInt32(ipstr[2]) << 8) |
                     (Convert.ToInt32(ipstr[3]));
            return xx;
        }

    }
}
