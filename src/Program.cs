/*
 * Runs a banner built from the space-joined arguments as the main form, closing it on its end
 * event.
 */
using System;
using System.Windows.Forms;

namespace QuaviRix.Support
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            SessionBanner banner = new SessionBanner(string.Join(" ", args));
            banner.EndClicked += delegate { banner.Close(); };
            Application.Run(banner);
        }
    }
}
