/*
 * Runs a command through cmd.exe /c with no window and returns its standard output, read until
 * that stream closes; standard error is read asynchronously with no handler attached, so it is
 * discarded.
 */
namespace GTA.ZENVOVEL.COMM.CommonClass.SystemUpdate
{
    public class RunProcess
    {
        public static string RunCmd(string command)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = "cmd.exe";
            p.StartInfo.Arguments = "/c " + command;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
            p.BeginErrorReadLine();

            return p.StandardOutput.ReadToEnd();
        }
    }
}
