using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Tests
{
    /// <summary>Starts the built program as its users do, and answers its windows with xdotool.</summary>
    static class Exe
    {
        static string[] before = new string[0];

        public static Process Start()
        {
            before = Windows();
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConnectEMS.exe") + "\"");
            info.UseShellExecute = false;
            return Process.Start(info);
        }

        static string[] Windows()
        {
            return Xdotool("search --maxdepth 1 --onlyvisible --name .").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>Waits for a new window whose title holds <paramref name="title"/>; returns its id or null.</summary>
        public static string Window(string title)
        {
            for (int i = 0; i < 300; i++)
            {
                // Mono's WM_NAME is mangled, so names are read as getwindowname gives them.
                foreach (string id in Windows())
                    if (Array.IndexOf(before, id) < 0 && Xdotool("getwindowname " + id).Contains(title)) return id;
                Thread.Sleep(100);
            }
            return null;
        }

        public static void Press(string window, string key)
        {
            Xdotool("windowfocus --sync " + window);
            Xdotool("key " + key);
        }

        public static void Stop(Process process)
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
        }

        static string Xdotool(string args)
        {
            ProcessStartInfo info = new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }
    }
}
