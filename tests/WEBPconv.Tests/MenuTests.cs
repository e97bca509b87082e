/*
 * Checks the slide menu and the update check on a started form. The menu test opens the menu,
 * reads its two items in screen order, toggles TopMost through the first and closes the form
 * through the second. The update tests call CheckForUpdates directly. With no newer version
 * configured, the check opens one dialog, which the harness closes. With a newer version written
 * into the test run's configuration file, the offer form stays open until its Cancel button closes
 * it.
 */
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VXNFramework.Controls.FormBasis.Panel;
using VXNFramework.Controls.FormBasis.VersionCheck;
using Xunit;

namespace WEBPconv.Tests
{
    /// <summary>The slide menu built at start-up, and the update check against the version server's stand-in.</summary>
    public class MenuTests
    {
        [Fact]
        public void MenuShowsItsItemsWhichToggleTopMostAndClose()
        {
            FormHarness.Run(h =>
            {
                VXNSlideMenuPanel menu = h.Get<VXNSlideMenuPanel>("slideMenu");
                h.Click("SlideMenuButton");
                h.WaitFor(() => menu.IsMenuShown, "the menu");

                // Sorting by Top gives the items' visual order.
                Control[] items = h.MenuItems().OrderBy(i => i.Top).ToArray();
                Assert.Equal(new[] { h.Get<ToolStripMenuItem>("TopMostMenuItem").Text, "閉じる" }, items.Select(i => i.Text));

                FormHarness.Call(items[0], "OnClick", System.EventArgs.Empty);
                Assert.True(h.Form.TopMost);

                // A click on the header panel hides the open menu.
                h.Click("HeaderPanel");
                h.WaitFor(() => !menu.VisibleMenu, "the menu to hide");

                FormHarness.Call(items[1], "OnClick", System.EventArgs.Empty);
                // The second item disposes the form, so Run's finally skips its own Close.
                Assert.True(h.Form.IsDisposed);
            });
        }

        /// <summary>Writes the version server's answer into the test run's configuration file, as the program's own would hold it.</summary>
        static void SetLatestVersion(string version, string downloadUri)
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = ConfigurationFile };
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            config.AppSettings.Settings.Add("LatestVersion", version);
            config.AppSettings.Settings.Add("DownloadUri", downloadUri);
            // Full mode writes the file that GetServerVersion rereads on each request, so the next
            // check sees the new values.
            config.Save(ConfigurationSaveMode.Full);
        }

        static string ConfigurationFile => System.AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;

        [Fact]
        public void UpdateCheckWithoutANewerVersionShowsTheCurrentOne()
        {
            FormHarness.Run(h =>
            {
                // Dialogs closed during start-up are counted first, so the check is shown to add
                // exactly one.
                int dialogs = h.ClosedDialogs.Count;
                h.Call("CheckForUpdates");
                Assert.Equal(dialogs + 1, h.ClosedDialogs.Count);
                Assert.Empty(Application.OpenForms.OfType<VXNVersionCheckFormEX>());
            });
        }

        [Fact]
        public void UpdateCheckOffersANewerVersionAndCancelClosesTheOffer()
        {
            FormHarness.Run(h =>
            {
                // The original text is written back in finally, so later tests again see no newer
                // version.
                string original = File.ReadAllText(ConfigurationFile);
                SetLatestVersion("99.0", "https://localhost/download");
                try
                {
                    int dialogs = h.ClosedDialogs.Count;
                    h.Call("CheckForUpdates");

                    VXNVersionCheckFormEX offer = Application.OpenForms.OfType<VXNVersionCheckFormEX>().Single();
                    // CloseDialogs never closes the offer, so the count is unchanged and the form
                    // waits for Cancel.
                    Assert.Equal(dialogs, h.ClosedDialogs.Count);
                    Assert.Contains("https://localhost/download", offer.Controls.OfType<Label>().Single().Text);
                    offer.Controls.OfType<Button>().Single(b => b.Text == "Cancel").PerformClick();
                    Assert.True(offer.IsDisposed);
                }
                finally
                {
                    File.WriteAllText(ConfigurationFile, original);
                }
            });
        }
    }
}
