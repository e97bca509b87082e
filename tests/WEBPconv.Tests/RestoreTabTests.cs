using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using VXNFramework.Controls.FormBasis.Button;
using Xunit;

namespace WEBPconv.Tests
{
    /// <summary>Tab 1: WebP files listed and turned back into other formats by webp2para.exe.</summary>
    public class RestoreTabTests
    {
        /// <summary>
        /// Puts a test decoder named webp2para.exe on PATH. The program's own argument pieces are hidden
        /// strings that stand empty, so its arguments are the input copy's path followed at once by the
        /// output path, then any format switch; it copies the input (a PNG here) to the output.
        /// </summary>
        static RestoreTabTests()
        {
            string bin = FormHarness.Folder(new byte[0], "webp2para.exe");
            string decoder = Path.Combine(bin, "webp2para.exe");
            File.WriteAllText(decoder, "#!/bin/sh\nargs=\"$*\"; args=\"${args% -*}\"\ncp \"${args%%.para*}.para\" \"${args#*.para}\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + decoder).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

        static byte[] Png()
        {
            using (Bitmap bitmap = new Bitmap(8, 8))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        static void ListOnSecondTab(FormHarness h, string folder, int rows)
        {
            h.Get<KryptonNavigator>("TabNavigator").SelectedIndex = 1;
            h.Drop("ResultGrid", folder);
            h.WaitFor(() => h.Grid("ResultGrid").Rows.Count == rows, "the rows");
        }

        [Fact]
        public void DroppingAFolderListsItsWebpFilesRecursivelyOnce()
        {
            string folder = FormHarness.Folder(Png(), "a.supported_extension_pattern", "sub/b.Supported_Extension_Pattern", "c.image_extension_pattern");
            FormHarness.Run(h =>
            {
                ListOnSecondTab(h, folder, 2);
                DataGridView grid = h.Grid("ResultGrid");
                Assert.Equal(new[] { "a.supported_extension_pattern", "b.Supported_Extension_Pattern" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).OrderBy(n => n));
                Assert.Equal(Path.Combine(folder, "sub", "b.Supported_Extension_Pattern"), grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[4].Value).Max());
                Assert.True(h.Get<VXNImageButton>("StartButton").EnabledButton);

                h.Drop("SettingsPanel", folder);
                h.Drop("ProgressLabel", Path.Combine(folder, "a.supported_extension_pattern"));
                h.Pump(300);
                Assert.Equal(2, grid.Rows.Count);
            });
        }

        [Fact]
        public void StartConvertsEveryRowAndShowsTheSummary()
        {
            string folder = FormHarness.Folder(Png(), "a.supported_extension_pattern", "b.supported_extension_pattern");
            FormHarness.Run(h =>
            {
                ListOnSecondTab(h, folder, 2);
                File.Delete(Path.Combine(folder, "b.supported_extension_pattern"));
                Config.Instance.ImageFormat = Config.FormatType.JPEG;

                h.Click("StartButton");
                h.WaitFor(() => h.Get<Control>("TitleLabel").Text == "", "the summary");

                string saved = Path.Combine(h.Get<string>("outputFolder"), "a.jpg");
                using (Image image = Image.FromFile(saved))
                    Assert.Equal(ImageFormat.Jpeg.Guid, image.RawFormat.Guid);
                DataGridViewRow[] rows = h.Grid("ResultGrid").Rows.Cast<DataGridViewRow>().OrderBy(r => (string)r.Cells[0].Value).ToArray();
                Assert.Equal(new FileInfo(saved).Length, rows[0].Cells[2].Value);
                Assert.Equal(DBNull.Value, rows[1].Cells[2].Value);
                Assert.Equal(2, h.Get<int>("PendingCount"));
                Assert.True(h.Get<VXNImageButton>("StartButton").EnabledButton);
            });
        }

        [Fact]
        public void CancellingTheFolderDialogRunsNothing()
        {
            string folder = FormHarness.Folder(Png(), "a.supported_extension_pattern");
            FormHarness.Run(h =>
            {
                ListOnSecondTab(h, folder, 1);
                Config.Instance.SavetoDesktop = false;
                int dialogs = h.ClosedDialogs.Count;

                h.Click("StartButton");

                Assert.Equal(dialogs + 1, h.ClosedDialogs.Count);
                Assert.True(h.Get<VXNImageButton>("StartButton").EnabledButton);
                Assert.Null(h.Get<object>("BackupProcessor"));
            });
        }

        [Fact]
        public void OutputExtensionFollowsTheFormat()
        {
            string folder = FormHarness.Folder(Png(), "a.supported_extension_pattern");
            FormHarness.Run(h =>
            {
                ListOnSecondTab(h, folder, 1);
                string[] extensions = { ".jpg", ".png", ".gif", ".tif", ".bmp", ".png" };
                foreach (Config.FormatType format in Enum.GetValues(typeof(Config.FormatType)))
                {
                    string output = FormHarness.Folder(new byte[0]);
                    Directory.CreateDirectory(output);
                    h.Set("OutputFormat", format);
                    h.Set("outputFolder", output);
                    h.Call("ConvertFile2", h.Nested("ConversionJob", "Path", Path.Combine(folder, "a.supported_extension_pattern"), "Index", 0));
                    Assert.Equal("a" + extensions[(int)format], Path.GetFileName(Directory.GetFiles(output).Single()));
                }
            });
        }

        [Fact]
        public void SummaryScalesTheGrowthToItsUnit()
        {
            // Growth in kilobytes, in megabytes, and a smaller file in bytes.
            long[,] cases = { { 1024, 3072 }, { 1048576, 4 * 1048576 }, { 200, 100 } };
            FormHarness.Run(h => Assert.Equal(new[] { "2", "3", "-100" }, h.Summaries("ResultTable", "MenuState", "SummarizeRows", cases)));
        }
    }
}
