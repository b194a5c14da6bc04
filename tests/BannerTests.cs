/*
 * Shows a banner and checks its placement, label and button layout, that each button fires only
 * its own event, and the theme's button colours and logo.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuaviRix.Support.Tests
{
    // One class: Mono's X11 driver should see one form at a time.
    public class BannerTests
    {
        /// <summary>
        /// Single throws when no child or several children of type T have exactly this text, so
        /// each lookup also asserts that the control is unique.
        /// </summary>
        static T Find<T>(Form form, string text) where T : Control
        {
            return form.Controls.OfType<T>().Single(c => c.Text == text);
        }

        [Fact]
        public void StartShowsBannerCentredOnTopWithButtonsAtTheRight()
        {
            using (SessionBanner banner = new SessionBanner("Alex Moreau"))
            {
                banner.Show();
                Rectangle wa = Screen.PrimaryScreen.WorkingArea;
                // Top of the primary working area, centred across it: a 1000-wide area and a
                // 400-wide banner put it 300 in from the left edge.
                Assert.Equal(new Point(wa.Left + (wa.Width - banner.Width) / 2, wa.Top), banner.Location);
                Find<Label>(banner, "●  Alex Moreau from QUAVIRIX is connected");
                Button end = Find<Button>(banner, "End session"), chat = Find<Button>(banner, "Chat");
                // End session sits 4 pixels from the right client edge, and Chat 4 pixels left of
                // it.
                Assert.Equal(banner.ClientSize.Width - 4, end.Right);
                Assert.Equal(end.Left - 4, chat.Right);
            }
        }

        [Fact]
        public void EachButtonRaisesOnlyItsOwnEvent()
        {
            using (SessionBanner banner = new SessionBanner("Alex Moreau"))
            {
                banner.Show();
                Button end = Find<Button>(banner, "End session"), chat = Find<Button>(banner, "Chat");
                end.PerformClick(); chat.PerformClick(); // no subscriber: nothing happens
                int ends = 0, chats = 0;
                banner.EndClicked += delegate { ends++; };
                banner.ChatClicked += delegate { chats++; };
                // Clicking Chat first shows it leaves End unraised; the second assertion checks
                // the reverse.
                chat.PerformClick();
                Assert.Equal(new[] { 0, 1 }, new[] { ends, chats });
                end.PerformClick();
                Assert.Equal(new[] { 1, 1 }, new[] { ends, chats });
            }
        }

        [Fact]
        public void ThemeButtonTextAndLogo()
        {
            Assert.Equal(Theme.Bg, Theme.Button("Chat", Theme.Accent).ForeColor);
            Assert.Equal(Color.White, Theme.Button("End session", Theme.Bad).ForeColor);
            Assert.NotNull(Theme.Logo());
        }
    }
}
