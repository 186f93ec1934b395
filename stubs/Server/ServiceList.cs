// Stand-in for the service address list on the product's web host, which 003's UserManage.CommonClass.GetServiceList
// reads as an XML DataSet and filters by SERVEROFSYSTEM and SERVERTYPE: served by GET at
// http://127.0.0.1:PORT/ZenvovelService/ServiceList.xml, one row per service this server hosts, with its URL, for the
// client (SERVERTYPE 2, ServerType.客户端 in 001) of this system (SERVEROFSYSTEM 1).
using System;
using System.Data;
using System.Net;
using System.Threading;

namespace StubServer
{
    public static class ServiceList
    {
        public static void Serve(string port, Type[] services)
        {
            string url = string.Format("http://127.0.0.1:{0}/ZenvovelService/", port);
            DataSet ds = new DataSet("ServiceList");
            DataTable dt = ds.Tables.Add("SERVICE");
            dt.Columns.Add("SERVERNAME");
            dt.Columns.Add("SERVERURL");
            dt.Columns.Add("SERVEROFSYSTEM", typeof(int));
            dt.Columns.Add("SERVERTYPE", typeof(int));
            foreach (Type service in services)
                dt.Rows.Add(service.Name, url + service.Name + ".asmx", 1, 2);

            // "*": Mono's WCF host listens on every address of the port, and an HttpListener shares it only on the same one.
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://*:{0}/ZenvovelService/ServiceList.xml/", port));
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    context.Response.ContentType = "text/xml";
                    ds.WriteXml(context.Response.OutputStream);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }
    }
}
