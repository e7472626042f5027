/*
 * End-to-end tests for the main window that work on real files in a fresh temporary folder. xUnit
 * builds a new instance per test, so each test gets its own folder, fixture files and Form1, and
 * Dispose removes both. Each test fills the path and type boxes, clicks buttons through
 * PerformClick, and reads back grid cells, row styles, the status label and the files on disk.
 * PerformClick runs the handler on the test thread, so results can be checked as soon as it
 * returns.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The handlers pump Application.DoEvents, so the windows are driven one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DuplicateFileFinder.Tests
{
    /// <summary>
    /// Drives the real main window as a user does: finds its controls by their designer names,
    /// sets values, clicks, and reads the grid and the status bar.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// A GUID in the name keeps each test's tree apart from the others and from earlier runs.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "dff-" + Guid.NewGuid().ToString("N"));
        private readonly Form1 form = new Form1();

        public Form1Tests()
        {
            // "123456789" is the standard CRC-32 check input; its checksum is CBF43926.
            Write(@"one/a.txt", "123456789");
            Write(@"two/a.txt", "123456789");
            Write(@"two/deep/a.txt", "123456789");
            Write(@"one/c.TXT", "123456789");
            Write(@"one/b.dat", "beta");
            Write(@"two/b.dat", "beta");
            Write(@"one/unique.txt", "gamma");
            // Show plus DoEvents lets the window finish showing before a test reads or clicks
            // anything.
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
            // The delete is recursive because the fixtures sit in nested folders.
            Directory.Delete(root, true);
        }

        private string Write(string relativePath, string content)
        {
            string path = Path.Combine(root, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            return path;
        }

        private T Find<T>(string name) where T : Control
        {
            // This searches nested containers too, and Single throws if the name is missing or
            // used twice, so a renamed control fails loudly.
            return (T)form.Controls.Find(name, true).Single();
        }

        private ToolStripItem MenuItem(string name)
        {
            return Find<MenuStrip>("menuStrip1").Items[name];
        }

        private string Status
        {
            get { return Find<StatusStrip>("statusStrip1").Items["toolStripStatusLabel1"].Text; }
        }

        private DataGridView Grid
        {
            get { return Find<DataGridView>("dataGridViewDuplicate"); }
        }

        private string Cell(DataGridViewRow row, string column)
        {
            // Convert.ToString turns a null cell into an empty string, which the batch-select test
            // relies on for unmarked rows.
            return Convert.ToString(row.Cells[column].Value);
        }

        private string FullPath(DataGridViewRow row)
        {
            return Path.Combine(Cell(row, "FilePath"), Cell(row, "FileName"));
        }

        private void Search(string path, string fileType = "*.*")
        {
            // This sets Text rather than picking a list item, the way a user types a value.
            Find<ComboBox>("comboBoxPath").Text = path;
            Find<ComboBox>("cmbFileType").Text = fileType;
            Find<Button>("btnFind").PerformClick();
        }

        [Fact]
        public void StartShowsWelcomeTextAndAllFileTypes()
        {
            Assert.Equal("欢迎使用海鸥查找重复文件软件！", Status);
            Assert.Equal("*.*", Find<ComboBox>("cmbFileType").Text);
        }

        [Fact]
        public void SearchListsEachSharedChecksumAsOneGroup()
        {
            // "plumless" and "buckeroo" differ but share the CRC-32 4DDB0C25.
            Write(@"one/p.txt", "plumless");
            Write(@"two/p.txt", "plumless");
            Write(@"two/b.txt", "buckeroo");
            Search(root);

            var rows = Grid.Rows.Cast<DataGridViewRow>().ToList();
            // The eight rows are four CBF43926 files, two beta files and the two p.txt files.
            // unique.txt has no twin, and b.txt is expected to stay out even though it shares
            // p.txt's checksum.
            Assert.Equal(8, rows.Count);
            Assert.DoesNotContain(rows, row => Cell(row, "FileName") == "unique.txt");
            Assert.Equal(new[] { "p.txt", "p.txt" },
                rows.Where(row => Cell(row, "CRC") == "4DDB0C25").Select(row => Cell(row, "FileName")));
            // xuhao holds "group-member", such as "2-1" and "2-2", so the part before the dash
            // identifies the group.
            var groups = rows.GroupBy(row => Cell(row, "xuhao").Split('-')[0]).ToList();
            Assert.Equal(new[] { "1", "2", "3" }, groups.Select(group => group.Key));
            foreach (var group in groups)
            {
                Assert.Single(group.Select(row => Cell(row, "CRC")).Distinct());
                Assert.Equal(Enumerable.Range(1, group.Count()).Select(n => group.Key + "-" + n),
                    group.Select(row => Cell(row, "xuhao")));
                Assert.Single(group.Select(row => row.DefaultCellStyle.BackColor).Distinct());
            }
            // Only the first two groups' colours are checked: the first has no back colour and the
            // second is Bisque.
            Assert.Equal(Color.Empty, groups[0].First().DefaultCellStyle.BackColor);
            Assert.Equal(Color.Bisque, groups[1].First().DefaultCellStyle.BackColor);

            var deep = rows.Single(row => FullPath(row) == Path.Combine(root, "two", "deep", "a.txt"));
            Assert.Equal("CBF43926", Cell(deep, "CRC"));
            // The size must be a boxed long, because 9 as an int would not equal 9L here.
            Assert.Equal(9L, deep.Cells["FileSize"].Value);
            Assert.Equal(File.GetLastWriteTime(FullPath(deep)), deep.Cells["ModifyTime"].Value);
            Assert.Equal(4, rows.Count(row => Cell(row, "CRC") == "CBF43926"));

            // A successful search puts its path first in the path box's list.
            Assert.Equal(root, Find<ComboBox>("comboBoxPath").Items[0]);
            Assert.Equal("搜索完毕！", Status);
        }

        [Fact]
        public void SearchWithEmptyOrMissingPathShowsErrorAndSearchesNothing()
        {
            foreach (string path in new[] { "  ", Path.Combine(root, "missing") })
            {
                string errorTitle = null;
                // PerformClick does not return while the error dialog is open, so this timer polls
                // every 100 ms on the UI thread. It records the title of any form other than the
                // main window and closes it, which lets the click finish.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (sender, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open != form);
                    if (box != null)
                    {
                        timer.Stop();
                        errorTitle = box.Text;
                        box.Close();
                    }
                };
                timer.Start();
                Search(path);
                timer.Dispose();

                Assert.Equal("出错提示", errorTitle);
                // A failed search must leave the grid empty and add nothing to the path history.
                Assert.Equal(0, Grid.RowCount);
                Assert.Empty(Find<ComboBox>("comboBoxPath").Items);
            }
        }

        [Fact]
        public void SearchOfOneFileTypeLeavesOtherExtensionsOut()
        {
            // Only the three a.txt files are expected. c.TXT differs only in the case of its
            // extension and is left out, b.dat has the wrong type, and unique.txt has no
            // duplicate.
            Search(root, ".txt");

            var names = Grid.Rows.Cast<DataGridViewRow>().Select(FullPath).OrderBy(name => name);
            Assert.Equal(new[] { "one/a.txt", "two/a.txt", "two/deep/a.txt" }.Select(name => Path.Combine(root, name)),
                names);
        }

        [Fact]
        public void AllDiskSearchIsCancelledBySecondClick()
        {
            Button btnFind = Find<Button>("btnFind");
            string buttonDuringScan = null;
            Find<RadioButton>("radioButtonAllDisk").Checked = true;
            // Runs at the scan's first Application.DoEvents, as a user's second click would.
            form.BeginInvoke(new Action(() =>
            {
                buttonDuringScan = btnFind.Text;
                btnFind.PerformClick();
            }));

            btnFind.PerformClick();

            // During the scan the button shows its cancel caption. After cancelling, it gets back
            // its start caption and the status still reports a finished search.
            Assert.Equal("取消搜索", buttonDuringScan);
            Assert.Equal("开始搜索", btnFind.Text);
            Assert.Equal("搜索完毕！", Status);
        }

        [Fact]
        public void MenuChoosesSearchMode()
        {
            var mode = (ToolStripMenuItem)MenuItem("搜索方式MToolStripMenuItem");

            mode.DropDownItems["全盘搜索AToolStripMenuItem"].PerformClick();
            Assert.True(Find<RadioButton>("radioButtonAllDisk").Checked);
            // Each menu choice also moves focus to the button that goes with that mode.
            Assert.Same(Find<Button>("btnFind"), form.ActiveControl);

            mode.DropDownItems["指定路径SToolStripMenuItem"].PerformClick();
            Assert.True(Find<RadioButton>("radioButtonPath").Checked);
            Assert.Same(Find<Button>("btnOpenPath"), form.ActiveControl);
        }

        [Fact]
        public void OpenButtonsAskExplorerForTheSelectedFile()
        {
            string stubs = AppDomain.CurrentDomain.BaseDirectory;
            // This climbs up from the test binaries until it finds a folder that holds "stubs".
            while (!Directory.Exists(Path.Combine(stubs, "stubs")))
            {
                stubs = Path.GetDirectoryName(stubs.TrimEnd(Path.DirectorySeparatorChar));
            }
            string log = Path.Combine(root, "stubs.log");
            string oldPath = Environment.GetEnvironmentVariable("PATH");
            // The stubs folder is put ahead of the rest of PATH, and STUBS_LOG tells the stubs
            // where to log. Both are restored in finally so later tests see the old environment.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(stubs, "stubs") + Path.PathSeparator + oldPath);
            Environment.SetEnvironmentVariable("STUBS_LOG", log);
            try
            {
                // The space in this folder name checks that paths with spaces reach the stub
                // whole.
                Write(@"with space/d.txt", "delta");
                Write(@"with space/e.txt", "delta");
                Search(root);
                DataGridViewRow row = Grid.Rows.Cast<DataGridViewRow>().Single(r => Cell(r, "FileName") == "d.txt");
                Grid.CurrentCell = row.Cells["FileName"];

                Find<Button>("btnOpenSelectedFile").PerformClick();
                // Waiting for the first line before the second click keeps the two log lines in
                // click order.
                WaitForLines(log, 1);
                Find<Button>("btnOpenSelectedPath").PerformClick();

                Assert.Equal(new[]
                {
                    "Explorer: open " + FullPath(row),
                    "Explorer: show the folder of " + FullPath(row) + " with it selected",
                }, WaitForLines(log, 2));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", oldPath);
                Environment.SetEnvironmentVariable("STUBS_LOG", null);
            }
        }

        private static string[] WaitForLines(string log, int count)
        {
            // This polls at most 100 times, 100 ms apart (about ten seconds), then reads the log
            // anyway. A log that never appears makes the final read throw.
            for (int i = 0; i < 100 && !(File.Exists(log) && File.ReadAllLines(log).Length >= count); i++)
            {
                Thread.Sleep(100);
            }
            return File.ReadAllLines(log);
        }

        [Fact]
        public void BatchSelectMarksAllButTheFirstOfEachGroup()
        {
            // A group of eleven: its last member is "n-11", which is marked too.
            for (int i = 1; i <= 11; i++)
            {
                Write("many/" + i + ".bin", "many");
            }
            Search(root);

            Find<Button>("btnBatSelectFile").PerformClick();

            foreach (DataGridViewRow row in Grid.Rows)
            {
                // "1" marks a row for deletion. The first member of each group ("n-1") keeps an
                // empty mark, and "n-11" does not end with "-1", so it is marked.
                Assert.Equal(Cell(row, "xuhao").EndsWith("-1") ? "" : "1", Cell(row, "IsDelete"));
            }
            Assert.Contains(Grid.Rows.Cast<DataGridViewRow>(), row => Cell(row, "xuhao").EndsWith("-11"));
        }

        [Fact]
        public void DeleteRemovesMarkedFilesFromDiskAndHidesTheirRows()
        {
            Search(root);
            Find<Button>("btnBatSelectFile").PerformClick();

            // Batch select comes first, so every member except the first in each group is marked
            // for deletion.
            Find<Button>("btnDeleteSelectedFile").PerformClick();

            foreach (DataGridViewRow row in Grid.Rows)
            {
                bool kept = Cell(row, "xuhao").EndsWith("-1");
                // Rows stay in the grid after a delete and are only hidden. A row's visibility
                // must match whether its file still exists.
                Assert.Equal(kept, row.Visible);
                Assert.Equal(kept, File.Exists(FullPath(row)));
            }
            Assert.Equal("删除完毕！", Status);
        }

        [Fact]
        public void HelpMenuShowsAboutOwnedByMainWindow()
        {
            MenuItem("帮助HToolStripMenuItem").PerformClick();

            // The About box must be the only form the main window owns, which proves it was opened
            // with the main window as owner.
            Form about = Assert.Single(form.OwnedForms);
            Assert.IsType<About>(about);
            Assert.True(about.Visible);
        }
    }
}
