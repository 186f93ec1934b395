// Stand-in for the product's web-service host (ASMX on IIS): serves the services that the client
// and the updater call, as SOAP 1.1 document/literal over WCF BasicHttpBinding with XmlSerializer.
using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;

namespace StubServer
{
    public static class Program
    {
        /// <summary>
        /// One host per service class; each class implements its [ServiceContract] interface and lives in
        /// its own file. The URL path is /ZenvovelService/&lt;class name&gt;.asmx, as the proxies' default Url.
        /// </summary>
        static readonly Type[] Services = { typeof(GTAClientUpdateService), typeof(UserLoginService), typeof(GTAUserRightService), typeof(LogWriteService), typeof(DataQueryService) };

        /// <summary>SOAP namespace and action prefix of the product's services.</summary>
        public const string Ns = "http://tempuri.org/";

        public static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Port"];
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            foreach (Type service in Services)
            {
                ServiceHost host = new ServiceHost(service);
                host.AddServiceEndpoint(service.GetInterfaces()[0], binding, string.Format("http://127.0.0.1:{0}/ZenvovelService/{1}.asmx", port, service.Name));
                host.Open();
            }
            ServiceList.Serve(port, Services);
            Console.WriteLine("StubServer listening on http://127.0.0.1:{0}/ZenvovelService/", port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
