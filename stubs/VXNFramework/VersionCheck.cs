// Replacement for the maker's VXNFramework (not served by any registry), written from this program's calls:
// the version check. The version server is a stand-in: it answers from the appSettings LatestVersion and
// DownloadUri in the program's configuration file, read on each request, and without them with the running
// version, so that no update is needed.
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using VXNFramework.Controls.FormBasis.Events;
using VXNFramework.VNVersionService;

namespace VXNFramework.VNVersionService
{
    public class VersionResponse
    {
        public string VERSION;
        public string DOWNLOAD_URI;
    }
}

namespace VXNFramework.Controls.FormBasis.VersionCheck
{
    public static class VXNVersionCheckManagerEx
    {
        public static VersionResponse GetServerVersion(string request, string row)
        {
            // Read from the file on each request, as a server would answer with what it holds now.
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            KeyValueConfigurationCollection settings = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings;
            VersionResponse response = new VersionResponse();
            response.VERSION = settings["LatestVersion"]?.Value ?? Application.ProductVersion;
            response.DOWNLOAD_URI = settings["DownloadUri"]?.Value;
            return response;
        }

        public static bool IsNeedVersionUp(VersionResponse response)
        {
            return ParseVersion(response.VERSION) > ParseVersion(Application.ProductVersion);
        }

        /// <summary>The numeric part of a version, before any "+build" or "-tag".</summary>
        private static Version ParseVersion(string text)
        {
            return new Version(text.Split('+', '-')[0]);
        }
    }

    /// <summary>Shows the newer version and its link; Yes and Cancel are handed to DialogResultCallBack.</summary>
    public class VXNVersionCheckFormEX : Form
    {
        private readonly VersionResponse response;

        public event EventHandler<VXNDialogResultEventArgs> DialogResultCallBack;

        public VXNVersionCheckFormEX(VersionResponse response)
        {
            this.response = response;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 110);
            Controls.Add(new Label { Text = response.VERSION + Environment.NewLine + response.DOWNLOAD_URI, Bounds = new Rectangle(12, 12, 336, 50) });
            AddButton(DialogResult.Yes, 192);
            AddButton(DialogResult.Cancel, 273);
        }

        public int ResponseStatus => response.VERSION == null ? -1 : 0;

        public void SetWindowTitle(string title)
        {
            Text = title;
        }

        private void AddButton(DialogResult result, int left)
        {
            System.Windows.Forms.Button button = new System.Windows.Forms.Button { Text = result.ToString(), Bounds = new Rectangle(left, 74, 75, 25) };
            button.Click += delegate { DialogResultCallBack?.Invoke(this, new VXNDialogResultEventArgs(result)); };
            Controls.Add(button);
        }
    }
}
