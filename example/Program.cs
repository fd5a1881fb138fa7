// The host's part of starting GL Book Entry, and no more: a session, the screen's Launch, and the message loop.
// An optional first argument is a Book ID that the screen opens on.
namespace GLBookEntryExample
{
    using System;
    using System.Windows.Forms;

    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Ice.Lib.App.Launch launch = new Ice.Lib.App.Launch();
            launch.Session = new Ice.Core.Session();
            Ice.Lib.Framework.LaunchFormOptions options = new Ice.Lib.Framework.LaunchFormOptions();
            options.ValueIn = args.Length > 0 ? args[0] : null;
            Application.Run(launch.Start(options));
        }
    }
}
