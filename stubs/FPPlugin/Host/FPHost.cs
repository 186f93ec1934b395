// Example host for the client as a plug-in: it does the part of the host program "FP" (which is not to be had) and no
// more. It loads the client assembly from its own folder, creates ZenvovelPluginHandle through FP.Plugin.IZenvovel,
// logs in with the arguments it is given, and shows the forms that StartSingleQuery and StartCustomQuery hand back as
// MDI children of its own window. Each call's answer goes to the console.
// The plug-in mode's config: App.config (appSetting PluginConfig, the folder beside this program that holds the
// client's config XML, Zenvovel/ZenvovelConfig.xml).
//   mono FPHost.exe SERVERIP PORT NAME PASSWORD [MENUID]   (MENUID: the TCM_UIMENU button of the custom query, default 1)
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FP.Plugin;

namespace FP.Host
{
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            Assembly client = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GTA.ZENVOVEL.UI.UClientUI.exe"));
            IZenvovel plugin = (IZenvovel)Activator.CreateInstance(client.GetTypes().First(t => typeof(IZenvovel).IsAssignableFrom(t)));

            string ticket, errMsg = string.Empty;
            bool ok = plugin.Login(args[0], args[1], args[2], args[3], out ticket, ref errMsg);
            Console.WriteLine("Login: {0} {1} ticket {2}", ok, errMsg, ticket);
            if (!ok)
                return 1;

            Form host = new Form { Text = "FP", IsMdiContainer = true, Width = 1000, Height = 700 };
            host.Shown += delegate
            {
                Form form;
                ok = plugin.StartSingleQuery(ticket, out form, ref errMsg);
                Console.WriteLine("StartSingleQuery: {0} {1}", ok, ok ? form.Text : errMsg);
                if (ok) { form.MdiParent = host; form.Show(); }
                ok = plugin.StartCustomQuery(ticket, args.Length > 4 ? int.Parse(args[4]) : 1, out form, ref errMsg);
                Console.WriteLine("StartCustomQuery: {0} {1}", ok, ok ? form.Text : errMsg);
                if (ok) { form.MdiParent = host; form.Show(); }
            };
            Application.Run(host);
            return 0;
        }
    }
}
