/*
 * Starts the bundled Python launcher script beside this executable and exits, returning 1 with an
 * error box if a file is missing or starting fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

internal static class Program
{
    private const string Title = "魔寵王 Online";

    [STAThread]
    private static int Main()
    {
        try
        {
            string root = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string python = Path.Combine(root, "runtime", "pythonw.exe");
            string launcher = Path.Combine(root, "launcher", "petrealm_play.py");
            if (!File.Exists(python) || !File.Exists(launcher))
            {
                MessageBox.Show(
                    "遊戲檔案唔齊：搵唔到啟動器。\n請重新執行安裝程式。\n\n" + root,
                    Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 1;
            }

            // -I isolates Python from PYTHON* variables and user site-packages, -B skips writing
            // .pyc files; quoting keeps paths with spaces intact.
            var info = new ProcessStartInfo(
                python, "-I -B \"" + launcher + "\"");
            info.WorkingDirectory = root;
            info.UseShellExecute = false;
            // Returns 0 once the process starts, without waiting for it to end.
            using (Process process = Process.Start(info))
                return process == null ? 1 : 0;
        }
        catch (Exception exc)
        {
            MessageBox.Show("開唔到啟動器：" + exc.Message, Title,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return 1;
        }
    }
}
