using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Tests
{
    /// <summary>The CAD program's traces on this machine, as the tests lay and remove them.</summary>
    static class Machine
    {
        public static string Key(string version)
        {
            return @"Software\Sybelix\MDrafLT\" + version + @"\General";
        }

        /// <summary>Installs a version: its key with an ExecPath folder, returned.</summary>
        public static string Install(string version, string ceid = null)
        {
            string execPath = Path.Combine(Path.GetTempPath(), "MDrafLT" + version + "_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(execPath);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Key(version)))
            {
                key.SetValue("ExecPath", execPath);
                if (ceid != null) key.SetValue("CEID", ceid);
                key.Flush();
            }
            return execPath;
        }

        public static string Value(string version, string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Key(version)))
                return (string)key.GetValue(name);
        }

        public static void Uninstall()
        {
            foreach (string version in new[] { "2024", "2025", "2026" })
            {
                string execPath = Registry.LocalMachine.OpenSubKey(Key(version))?.GetValue("ExecPath") as string;
                if (execPath != null && execPath.StartsWith(Path.GetTempPath())) Directory.Delete(execPath, true);
                Registry.LocalMachine.DeleteSubKeyTree(@"Software\Sybelix\MDrafLT\" + version, false);
            }
            foreach (string parent in new[] { @"Software\Sybelix\MDrafLT", @"Software\Sybelix" })
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(parent))
                    if (key != null && key.SubKeyCount == 0 && key.ValueCount == 0) Registry.LocalMachine.DeleteSubKey(parent);
        }

        /// <summary>Runs a process under the given name (a copy of sleep) until disposed.</summary>
        public static IDisposable RunAs(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy("/bin/sleep", Path.Combine(dir, name));
            Process process = Process.Start(Path.Combine(dir, name), "60");
            return new Cleanup(() => { process.Kill(); process.WaitForExit(); Directory.Delete(dir, true); });
        }

        [DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(string name);
        [DllImport("libX11.so.6")] static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11.so.6")] static extern IntPtr XCreateSimpleWindow(IntPtr display, IntPtr parent, int x, int y, uint width, uint height, uint border, UIntPtr borderColor, UIntPtr background);
        [DllImport("libX11.so.6")] static extern int XSetClassHint(IntPtr display, IntPtr window, IntPtr[] hint);
        [DllImport("libX11.so.6")] static extern int XCloseDisplay(IntPtr display);
        [DllImport("libX11.so.6")] static extern int XFlush(IntPtr display);

        /// <summary>Shows a top-level X window of the given WM_CLASS class until disposed.</summary>
        public static IDisposable XWindow(string windowClass)
        {
            IntPtr display = XOpenDisplay(null);
            IntPtr window = XCreateSimpleWindow(display, XDefaultRootWindow(display), 0, 0, 10, 10, 0, UIntPtr.Zero, UIntPtr.Zero);
            IntPtr[] hint = { Marshal.StringToHGlobalAnsi("mdraf"), Marshal.StringToHGlobalAnsi(windowClass) };
            XSetClassHint(display, window, hint);
            XFlush(display);
            return new Cleanup(() => { XCloseDisplay(display); Array.ForEach(hint, Marshal.FreeHGlobal); });
        }

        public class Cleanup : IDisposable
        {
            readonly Action action;
            public Cleanup(Action action) { this.action = action; }
            public void Dispose() { action(); }
        }
    }
}
