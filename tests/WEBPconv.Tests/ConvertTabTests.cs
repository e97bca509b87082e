/*
 * Drives tab 0 of a started form through FormHarness. The tests drop folders on the grid, start
 * and cancel runs, call ConvertFile directly, clear the list, copy from the link cell and scale
 * the summary. Each test first builds a fresh temp folder with FormHarness.Folder, then runs its
 * body on the form's own STA thread inside FormHarness.Run. Rows are listed asynchronously, so
 * each drop is followed by a WaitFor on a visible condition before anything is asserted.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Taskbar;
using VXNFramework.Controls.FormBasis.Button;
using VXNFramework.Controls.FormBasis.Panel;
using VXNFramework.Utilities;
using Xunit;

namespace WEBPconv.Tests
{
    /// <summary>Tab 0: images listed and handed to the WebP encoder.</summary>
    public class ConvertTabTests
    {
        static readonly byte[] Bytes = { 1, 2, 3, 4, 5 };

        /// <summary>
        /// Reads one column of every row as text and sorts it, so assertions don't depend on the
        /// order in which the folder scan added rows; a null cell becomes an empty string through
        /// Convert.ToString.
        /// </summary>
        static string[] Names(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void DroppingAFolderListsItsImagesRecursivelyOnce()
        {
            // The two image files differ in extension case and one sits in a subfolder, while the
            // .txt file must stay unlisted; together they check recursion, case-insensitive
            // matching and filtering.
            string folder = FormHarness.Folder(Bytes, "a.image_extension_pattern", "sub/b.IMAGE_EXTENSION_PATTERN", "c.txt");
            FormHarness.Run(h =>
            {
                DataGridView grid = h.Grid("fileGrid");
                h.Drop("fileGrid", folder);
                // The start button turning enabled is taken as the sign that the listing finished.
                h.WaitFor(() => h.Get<VXNImageButton>("StartButton").EnabledButton, "the rows");

                Assert.Equal(new[] { "a.image_extension_pattern", "b.IMAGE_EXTENSION_PATTERN" }, Names(grid, 0));
                // Column 6 holds the full source path; after sorting, the subfolder file's path
                // comes second because "a." sorts before "sub".
                Assert.Equal(Path.Combine(folder, "sub", "b.IMAGE_EXTENSION_PATTERN"), Names(grid, 6)[1]);
                Assert.True(h.Get<VXNImageButton>("ClearButton").EnabledButton);

                // The same folder dropped again, this time on the header label, must add nothing;
                // the fixed pump gives any late listing time to land, so duplicates would push the
                // count past 2.
                h.Drop("HeaderLabel", folder);
                h.Pump(300);
                Assert.Equal(2, grid.Rows.Count);
            });
        }

        [Fact]
        public void StartWithTheMenuOpenHidesItThenRunsEveryRowAndShowsTheSummary()
        {
            string folder = FormHarness.Folder(Bytes, "a.image_extension_pattern", "b.image_extension_pattern");
            FormHarness.Run(h =>
            {
                h.Drop("fileGrid", folder);
                h.WaitFor(() => h.Grid("fileGrid").Rows.Count == 2, "the rows");
                // b's row stays listed, but its file is gone by the time the run reaches it.
                File.Delete(Path.Combine(folder, "b.image_extension_pattern"));
                VXNSlideMenuPanel menu = h.Get<VXNSlideMenuPanel>("slideMenu");
                h.Click("SlideMenuButton");
                h.WaitFor(() => menu.IsMenuShown, "the menu");

                // Copies left in the program's temp folder by earlier runs are counted first, so
                // the later assertion measures only this run.
                string temp = VXNPath.getApplicationTempPathWithCreateDir();
                int copies = Directory.GetFiles(temp, "*.image_extension_pattern").Length;
                // A non-empty title lets the wait below see the summary clear it.
                h.Get<Control>("TitleLabel").Text = "running";
                h.Click("StartButton");
                h.WaitFor(() => h.Get<Control>("TitleLabel").Text == "", "the summary");

                Assert.False(menu.VisibleMenu);
                // Only the file that still exists is copied for the encoder.
                Assert.Equal(copies + 1, Directory.GetFiles(temp, "*.image_extension_pattern").Length);
                // Both rows count as finished, including the one whose file was deleted.
                Assert.Equal(2, h.Get<int>("FinishedCount"));
                Assert.Equal(TaskbarProgressBarState.NoProgress, TaskbarManager.Instance.State);
                Assert.Equal(2, TaskbarManager.Instance.Value);
                // Nothing was converted, so nothing was saved.
                Assert.Equal("0", h.Get<ToolStripStatusLabel>("StatusLabel").Text);
                Assert.True(h.Get<VXNImageButton>("StartButton").EnabledButton);
            });
        }

        [Fact]
        public void StartDuringARunCancelsTheRemainingRows()
        {
            string folder = FormHarness.Folder(Bytes, "a.image_extension_pattern");
            FormHarness.Run(h =>
            {
                h.Drop("fileGrid", folder);
                h.WaitFor(() => h.Grid("fileGrid").Rows.Count == 1, "the row");
                // Forcing IsRunning makes the click take the cancel path instead of starting a
                // run.
                h.Set("IsRunning", true);

                h.Click("StartButton");

                Assert.True(h.Get<bool>("stopRequested"));
                Assert.Null(h.Get<object>("EncodeProcessor"));
                // A marker in column 4 of row 0; the assertion below shows ConvertFile resets this
                // cell even for a cancelled job.
                h.Grid("fileGrid")[4, 0].Value = "x";
                // A cancelled job returns before the encoder is started.
                h.Call("ConvertFile", h.Nested("ConversionJob", "Path", Path.Combine(folder, "a.image_extension_pattern"), "Index", 0));
                Assert.Equal("", h.Grid("fileGrid")[4, 0].Value);
            });
        }

        [Fact]
        public void ConvertFileMarksAMissingFileAndStartsTheEncoderForAnExistingOne()
        {
            string folder = FormHarness.Folder(Bytes, "a.image_extension_pattern");
            FormHarness.Run(h =>
            {
                h.Drop("fileGrid", folder);
                h.WaitFor(() => h.Grid("fileGrid").Rows.Count == 1, "the row");
                // The output folder is set directly, so ConvertFile has a destination without any
                // folder choice.
                h.Set("outputFolder", folder);

                h.Grid("fileGrid")[4, 0].Value = "x";
                // For a path that doesn't exist, ConvertFile clears column 4 and returns without
                // throwing.
                h.Call("ConvertFile", h.Nested("ConversionJob", "Path", Path.Combine(folder, "gone.image_extension_pattern"), "Index", 0));
                Assert.Equal("", h.Grid("fileGrid")[4, 0].Value);

                // The encoder's name is a hidden string that stands empty here, so Process.Start refuses it.
                Assert.Throws<InvalidOperationException>(() => h.Call("ConvertFile", h.Nested("ConversionJob", "Path", Path.Combine(folder, "a.image_extension_pattern"), "Index", 0)));
            });
        }

        [Fact]
        public void MenuButtonClearsTheListAndItsDuplicateGuard()
        {
            string folder = FormHarness.Folder(Bytes, "a.image_extension_pattern");
            FormHarness.Run(h =>
            {
                DataGridView grid = h.Grid("fileGrid");
                h.Drop("fileGrid", folder);
                h.WaitFor(() => grid.Rows.Count == 1, "the row");

                h.Click("ClearButton");
                Assert.Equal(0, grid.Rows.Count);

                // Listing the same folder again proves the clear also forgot the paths that
                // otherwise block a repeated drop.
                h.Drop("fileGrid", folder);
                h.WaitFor(() => grid.Rows.Count == 1, "the row again");
            });
        }

        [Fact]
        public void ClickingTheLinkCellCopiesTheSavedFileAsBase64()
        {
            string folder = FormHarness.Folder(Bytes, "a.image_extension_pattern");
            FormHarness.Run(h =>
            {
                DataGridView grid = h.Grid("fileGrid");
                h.Drop("fileGrid", folder);
                h.WaitFor(() => grid.Rows.Count == 1, "the row");

                // Column 5 is the link cell; clicking it puts the row's file bytes on the
                // clipboard as Base64.
                FormHarness.Call(grid, "OnCellContentClick", new DataGridViewCellEventArgs(5, 0));
                Assert.Equal(Convert.ToBase64String(Bytes), Clipboard.GetText());

                // With the path cell blank, a click outside the link leaves the earlier text in
                // place, and a link click afterwards leaves no text at all.
                grid[6, 0].Value = "";
                FormHarness.Call(grid, "OnCellContentClick", new DataGridViewCellEventArgs(0, 0));
                Assert.Equal(Convert.ToBase64String(Bytes), Clipboard.GetText());

                FormHarness.Call(grid, "OnCellContentClick", new DataGridViewCellEventArgs(5, 0));
                Assert.False(Clipboard.ContainsText());

                // Deselecting the only selected row leaves the selection handler no link cell to colour.
                grid.Rows[0].Selected = true;
                grid.Rows[0].Selected = false;
                Assert.Empty(grid.SelectedRows);
            });
        }

        [Fact]
        public void SummaryScalesTheSavedBytesToItsUnit()
        {
            // Saved bytes in kilobytes, in megabytes, and a grown file in bytes.
            long[,] cases = { { 3072, 1024 }, { 4 * 1048576, 1048576 }, { 100, 200 } };
            // Each case is original then converted size: 3072−1024 = 2048 bytes shows as 2,
            // 4194304−1048576 = 3145728 as 3, and 100−200 as −100; the unconverted row that
            // Summaries adds must change none of them.
            FormHarness.Run(h => Assert.Equal(new[] { "2", "3", "-100" }, h.Summaries("FileTable", "FileSummary", "CalculateSizes", cases)));
        }
    }
}
