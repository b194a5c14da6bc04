/*
 * Shows a borderless, topmost strip at the top centre of the primary screen saying a named
 * technician is connected, with End session and Chat buttons whose clicks are raised as the
 * EndClicked and ChatClicked events, while dragging the status text moves the window.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace QuaviRix.Support
{
    internal sealed class SessionBanner : Form
    {
        [DllImport("user32.dll")] private static extern bool ReleaseCapture();
        [DllImport("user32.dll")] private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        public event Action EndClicked;
        public event Action ChatClicked;

        public SessionBanner(string tech)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            BackColor = Theme.Panel;
            Size = new Size(470, 40);
            Padding = new Padding(10, 4, 4, 4);
            Rectangle wa = Screen.PrimaryScreen.WorkingArea;
            // For a working area 1920 wide starting at Left 0, X is (1920 - 470) / 2 = 725, and Y
            // sits on the working area's top edge.
            Location = new Point(wa.Left + (wa.Width - Width) / 2, wa.Top);

            Button end = Theme.Button("End session", Theme.Bad);
            end.Dock = DockStyle.Right; end.Width = 110;
            end.Click += delegate { if (EndClicked != null) EndClicked(); };
            Button chat = Theme.Button("Chat", Theme.Accent);
            chat.Dock = DockStyle.Right; chat.Width = 70;
            chat.Click += delegate { if (ChatClicked != null) ChatClicked(); };
            Label text = new Label { Text = "●  " + tech + " from QUAVIRIX is connected", ForeColor = Theme.Good,
                Font = Theme.Font(10f, FontStyle.Bold), Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Cursor = Cursors.SizeAll };
            text.MouseDown += delegate { DragWindow(); };
            // The Fill label is added first so the right-docked controls, laid out in reverse
            // order, put End outermost, then a gap, Chat and a gap.
            Controls.Add(text);
            Controls.Add(new Panel { Dock = DockStyle.Right, Width = 4 });
            Controls.Add(chat);
            Controls.Add(new Panel { Dock = DockStyle.Right, Width = 4 });
            Controls.Add(end);
        }

        protected override bool ShowWithoutActivation { get { return true; } }

        /// <summary>
        /// Releasing capture and sending WM_NCLBUTTONDOWN (0xA1) with HTCAPTION (2) makes Windows
        /// drag the borderless window as if by its title bar.
        /// </summary>
        private void DragWindow() { ReleaseCapture(); SendMessage(Handle, 0xA1, (IntPtr)2, IntPtr.Zero); }
    }
}
