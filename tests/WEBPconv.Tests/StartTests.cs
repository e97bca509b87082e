/*
 * xUnit tests that drive the form through FormHarness.Run, whose callback gets a harness for
 * reading named controls, setting fields and calling methods by name. They check the startup look
 * and layout, the saving and restoring of window bounds across two runs, and the thread count
 * chosen for given file counts.
 */
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

namespace WEBPconv.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartAppliesTheFrameColourAndTheDefaultBoundsWithoutSettingsAndShowsTheHeaderButtons()
        {
            FormHarness.Run(h =>
            {
                Assert.Equal(2, h.Get<KryptonNavigator>("TabNavigator").Pages.Count);
                Assert.Equal(Color.FromArgb(0, 97, 95), h.Get<KryptonPalette>("Palette").FormStyles.FormCommon.StateActive.Border.Color1);

                Rectangle screen = Screen.PrimaryScreen.Bounds;
                Assert.Equal(new Size(800, 600), h.Form.Size);
                // The form is centred on the primary screen: on a 1920 by 1080 screen the expected
                // location is (1920/2 - 400, 1080/2 - 300), that is (560, 240).
                Assert.Equal(new Point(screen.Width / 2 - 400, screen.Height / 2 - 300), h.Form.Location);

                // The header panel shows the buttons it holds, so they can be clicked.
                Rectangle header = h.Get<KryptonPanel>("HeaderPanel").ClientRectangle;
                Assert.True(header.Contains(h.Get<Control>("StartButton").Bounds));
                Assert.True(header.Contains(h.Get<Control>("SlideMenuButton").Bounds));
            });
        }

        [Fact]
        public void ClosingSavesTheBoundsAndTheNextStartRestoresThem()
        {
            Rectangle bounds = new Rectangle(40, 50, 700, 300);
            FormHarness.Run(h => h.Form.Bounds = bounds);
            // Only this second run passes keepSettings, so the bounds stored when the first run's
            // form closed are read back at start.
            FormHarness.Run(h => Assert.Equal(bounds, h.Form.Bounds), keepSettings: true);
        }

        [Fact]
        public void ThreadCountFollowsTheNumberOfFiles()
        {
            FormHarness.Run(h =>
            {
                // files, threads: one case per branch
                int[,] cases = { { 1, 1 }, { 3, 2 }, { 5, 3 }, { 8, 4 }, { 12, 2 }, { 16, 8 } };
                for (int i = 0; i < cases.GetLength(0); i++)
                {
                    // FileCount is set before each ComputeThreadCount call, and the counts do not
                    // simply rise: 8 files expect 4 threads but 12 files expect 2.
                    h.Set("FileCount", cases[i, 0]);
                    Assert.Equal(cases[i, 1], h.Call("ComputeThreadCount"));
                }
            });
        }
    }
}
