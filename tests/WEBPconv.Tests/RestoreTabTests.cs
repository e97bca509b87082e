/*
 * Drives tab 1 of a started form. The tests select the second tab, drop folders on ResultGrid,
 * decode every row, cancel the folder dialog, call DecodeFile once per output format and scale the
 * summary. The test files hold a small real WebP image, so the decoder writes output that
 * System.Drawing can open and check. ListOnSecondTab is the shared setup: it selects the tab,
 * drops the folder and waits for the expected row count.
 */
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
        /// <summary>A 5x3 lossless WebP image, made with cwebp. tests/run puts stubs/webp2para on PATH.</summary>
        static byte[] Webp()
        {
            return Convert.FromBase64String("UklGRh4AAABXRUJQVlA4TBEAAAAvBIAAAAdQs86Uuf+BiOh/AAA=");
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
            // Two WebP files differ in extension case and one sits in a subfolder; the third file
            // has the other tab's extension, which this tab must skip.
            string folder = FormHarness.Folder(Webp(), "a.supported_extension_pattern", "sub/b.Supported_Extension_Pattern", "c.image_extension_pattern");
            FormHarness.Run(h =>
            {
                ListOnSecondTab(h, folder, 2);
                DataGridView grid = h.Grid("ResultGrid");
                Assert.Equal(new[] { "a.supported_extension_pattern", "b.Supported_Extension_Pattern" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).OrderBy(n => n));
                // Column 4 holds the full path; Max picks the subfolder file because "sub" sorts
                // after "a.".
                Assert.Equal(Path.Combine(folder, "sub", "b.Supported_Extension_Pattern"), grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[4].Value).Max());
                Assert.True(h.Get<VXNImageButton>("StartButton").EnabledButton);

                // Another drop of the folder and of one file that is already listed, both on other
                // controls, must leave the count at 2.
                h.Drop("SettingsPanel", folder);
                h.Drop("ProgressLabel", Path.Combine(folder, "a.supported_extension_pattern"));
                h.Pump(300);
                Assert.Equal(2, grid.Rows.Count);
            });
        }

        [Fact]
        public void StartConvertsEveryRowAndShowsTheSummary()
        {
            // Two sources of the same name, from different folders.
            string folder = FormHarness.Folder(Webp(), "a.supported_extension_pattern", "sub/a.supported_extension_pattern", "b.supported_extension_pattern");
            FormHarness.Run(h =>
            {
                ListOnSecondTab(h, folder, 3);
                // b's row stays listed but yields no output, so its size cell remains DBNull in
                // the check below.
                File.Delete(Path.Combine(folder, "b.supported_extension_pattern"));
                Config.Instance.ImageFormat = Config.FormatType.JPEG;

                h.Click("StartButton");
                h.WaitFor(() => h.Get<Control>("TitleLabel").Text == "", "the summary");

                string saved = Path.Combine(h.Get<string>("outputFolder"), "a.jpg");
                using (Image image = Image.FromFile(saved))
                {
                    Assert.Equal(ImageFormat.Jpeg.Guid, image.RawFormat.Guid);
                    Assert.Equal(new Size(5, 3), image.Size);
                }
                // Both are kept: the later one under a numbered name.
                Assert.Equal(new[] { "a (2).jpg", "a.jpg" }, Directory.GetFiles(h.Get<string>("outputFolder")).Select(Path.GetFileName).OrderBy(n => n));
                DataGridViewRow[] rows = h.Grid("ResultGrid").Rows.Cast<DataGridViewRow>().OrderBy(r => (string)r.Cells[0].Value).ToArray();
                // Column 2 holds the saved size as a long; both "a" rows decode the same image.
                Assert.Equal(new FileInfo(saved).Length, rows[0].Cells[2].Value);
                Assert.Equal(DBNull.Value, rows[2].Cells[2].Value);
                // All three rows count as finished, including the deleted one.
                Assert.Equal(3, h.Get<int>("FinishedCount"));
                Assert.True(h.Get<VXNImageButton>("StartButton").EnabledButton);
            });
        }

        [Fact]
        public void CancellingTheFolderDialogRunsNothing()
        {
            string folder = FormHarness.Folder(Webp(), "a.supported_extension_pattern");
            FormHarness.Run(h =>
            {
                ListOnSecondTab(h, folder, 1);
                // With desktop saving off, Start asks for a folder; the harness closes that
                // dialog, which the form treats as a cancel.
                Config.Instance.SavetoDesktop = false;
                int dialogs = h.ClosedDialogs.Count;

                h.Click("StartButton");

                Assert.Equal(dialogs + 1, h.ClosedDialogs.Count);
                Assert.True(h.Get<VXNImageButton>("StartButton").EnabledButton);
                Assert.Null(h.Get<object>("DecodeProcessor"));
            });
        }

        [Fact]
        public void OutputExtensionAndImageFormatFollowTheFormat()
        {
            string folder = FormHarness.Folder(Webp(), "a.supported_extension_pattern");
            FormHarness.Run(h =>
            {
                ListOnSecondTab(h, folder, 1);
                // Both arrays are indexed by a FormatType value's number; the last entry also maps
                // to .png.
                string[] extensions = { ".jpg", ".png", ".gif", ".tif", ".bmp", ".png" };
                ImageFormat[] kinds = { ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Gif, ImageFormat.Tiff, ImageFormat.Bmp, ImageFormat.Png };
                foreach (Config.FormatType format in Enum.GetValues(typeof(Config.FormatType)))
                {
                    // Folder creates directories only for the files it writes, so an empty call
                    // returns a path that the next line must create.
                    string output = FormHarness.Folder(new byte[0]);
                    Directory.CreateDirectory(output);
                    // Setting the format and folder fields directly lets DecodeFile run without
                    // Start.
                    h.Set("OutputFormat", format);
                    h.Set("outputFolder", output);
                    h.Call("DecodeFile", h.Nested("ConversionJob", "Path", Path.Combine(folder, "a.supported_extension_pattern"), "Index", 0));
                    string saved = Directory.GetFiles(output).Single();
                    Assert.Equal("a" + extensions[(int)format], Path.GetFileName(saved));
                    using (Image image = Image.FromFile(saved))
                        Assert.Equal(kinds[(int)format].Guid, image.RawFormat.Guid);
                }
            });
        }

        [Fact]
        public void SummaryScalesTheGrowthToItsUnit()
        {
            // Growth in kilobytes, in megabytes, and a smaller file in bytes.
            long[,] cases = { { 1024, 3072 }, { 1048576, 4 * 1048576 }, { 200, 100 } };
            // Growth is converted minus original: 3072−1024 = 2048 bytes shows as 2,
            // 4194304−1048576 as 3, and 100−200 as −100.
            FormHarness.Run(h => Assert.Equal(new[] { "2", "3", "-100" }, h.Summaries("ResultTable", "ResultSummary", "SummarizeRows", cases)));
        }
    }
}
