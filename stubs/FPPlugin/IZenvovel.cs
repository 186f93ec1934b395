// Stand-in for FP.Plugin.IZenvovel, the plug-in interface of the host program "FP" that loads
// the client as a plug-in (UClientUI.ZenvovelPluginHandle implements it). Written from that
// implementation: the members the host calls, nothing more.
using System.Windows.Forms;

namespace FP.Plugin
{
    public interface IZenvovel
    {
        bool Login(string serverIP, string serverPort, string accountName, string accountPassword, out string ticket, ref string errMsg);

        bool StartSingleQuery(string ticket, out Form form, ref string errMsg);

        bool StartCustomQuery(string ticket, int i, out Form form, ref string errMsg);
    }
}
