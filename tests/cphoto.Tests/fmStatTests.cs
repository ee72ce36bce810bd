/*
 * xUnit tests that drive the fmStat statistics form from fmPhoto's btnStat button through the Ui
 * helper, checking its three roster views, Excel export, printing and photo export. Each test
 * registers its fmStat callback with Ui.When before the click that opens the form, and the
 * callback closes the form when it is done. The results are read from the shared static fields
 * fmStat.myTit and fmStat.tmpTab, from the written files, and for printing from the PDF that the
 * CUPS PDF printer writes, inspected with pdfinfo and pdftotext.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace cphoto.Tests
{
    public class fmStatTests
    {
        [Fact]
        public void Views_ListAndCountTheRoster()
        {
            // Each entry records one view: the title, the three count labels and column 1 of every
            // row in tmpTab.
            var seen = new List<string>();
            using (fmPhoto main = Ui.Start())
            {
                Ui.When<fmStat>(stat =>
                {
                    // Checking each radio button switches the view, so myTit and tmpTab are read
                    // right after it. The expected counts stay 5/3/2 in every view, while the
                    // listed rows change.
                    foreach (string view in new[] { "rdoAll", "rdoPic", "rdoNon" })
                    {
                        Ui.Find<RadioButton>(stat, view).Checked = true;
                        seen.Add(fmStat.myTit + " " + Ui.Find<Label>(stat, "labAll").Text + "/" + Ui.Find<Label>(stat, "labPic").Text
                            + "/" + Ui.Find<Label>(stat, "labNon").Text + ": " + string.Join(",", fmStat.tmpTab.Rows.Cast<DataRow>().Select(r => r[1])));
                    }
                    stat.Close();
                });
                // This click opens fmStat, so the When callback above has to be registered before
                // it.
                Ui.Click(main, "btnStat");
            }
            Assert.Equal(new[] {
                "查看全部记录 5/3/2: 张三,李四,王五,赵六,孙七",
                "已拍照片名单 5/3/2: 张三,王五,孙七",
                "未拍照片名单 5/3/2: 李四,赵六" }, seen);
        }

        [Fact]
        public void Excel_ExportsTheShownTable()
        {
            string file = Path.Combine(Ui.TempDir(), "名册.xls");
            using (fmPhoto main = Ui.Start())
            {
                Ui.When<fmStat>(stat =>
                {
                    Ui.Find<RadioButton>(stat, "rdoPic").Checked = true;
                    // The save dialog and the message box that follows are answered by handlers
                    // set up before btnExcel is clicked.
                    Ui.WhenDialog(dlg =>
                    {
                        // The exact type check skips ComboBox subclasses, leaving the one plain,
                        // empty box that takes the file name.
                        dlg.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = file;
                        ((Button)dlg.AcceptButton).PerformClick();
                    });
                    Ui.WhenMessage();
                    Ui.Click(stat, "btnExcel");
                    stat.Close();
                });
                Ui.Click(main, "btnStat");
            }
            // The file holds a title line, a tab-separated header and only the three photographed
            // rows of the shown view.
            Assert.Equal(new[] {
                "示例学校学生_已拍照名册",
                "学号\t姓名\t班级",
                "2024010101\t张三\t一年级一班",
                "2024010203\t王五\t一年级二班",
                "2024010305\t孙七\t一年级三班" }, File.ReadAllLines(file));
        }

        [Fact]
        public void Print_SendsTheShownTableToThePrinter()
        {
            using (fmPhoto main = Ui.Start())
            {
                Ui.When<fmStat>(stat =>
                {
                    Ui.Find<RadioButton>(stat, "rdoNon").Checked = true;
                    print(stat);
                    stat.Close();
                });
                // Wrapping the click in printed lets it list the PDF folder before anything is
                // printed.
                string pdf = printed(() => Ui.Click(main, "btnStat"));
                // The page count is the last space-separated word of pdfinfo's "Pages:" line.
                Assert.Equal("1", pdfInfo("pdfinfo", pdf).Single(l => l.StartsWith("Pages:")).Split(' ').Last());
                string text = string.Join("\n", pdfInfo("pdftotext", pdf, "-"));
                Assert.Contains("未拍照片名单", text);
                Assert.Contains("2024010204", text);
                // 2024010203 is in the photographed list, so its absence shows that only the shown
                // view's rows are printed.
                Assert.DoesNotContain("2024010203", text);
            }
        }

        [Fact]
        public void Print_RunsOnToAsManyPagesAsTheRowsNeed()
        {
            // fmPrint is opened without fmStat here, so the static fields it prints from are set
            // directly: 120 rows, K001 to K120.
            fmStat.myTit = "分页";
            fmStat.tmpTab = new DataTable();
            fmStat.tmpTab.Columns.Add("学号");
            for (int n = 1; n <= 120; n++)
                fmStat.tmpTab.Rows.Add("K" + n.ToString("000"));
            using (fmPrint form = Ui.Show(new fmPrint()))
            {
                string pdf = printed(() => print(form));
                int pages = int.Parse(pdfInfo("pdfinfo", pdf).Single(l => l.StartsWith("Pages:")).Split(' ').Last());
                // Only a range is asserted, so the test does not depend on how many rows fit on a
                // page.
                Assert.InRange(pages, 2, 10);
                string text = string.Join("\n", pdfInfo("pdftotext", pdf, "-"));
                for (int n = 1; n <= 120; n++)
                    Assert.Contains("K" + n.ToString("000"), text);
            }
        }

        [Fact]
        public void PhotoExport_WritesTheHeldPhotosIntoTheFolder()
        {
            string dir = Ui.TempDir();
            string message = null;
            string[] exported = null;
            string photo = null;
            using (fmPhoto main = Ui.Start())
            {
                Ui.When<fmStat>(stat =>
                {
                    // dlgDir is a private field, so it is reached through reflection, and its
                    // SelectedPath is set before the dialog is accepted.
                    var dlgDir = (FolderBrowserDialog)typeof(fmStat).GetField("dlgDir", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(stat);
                    dlgDir.SelectedPath = dir;
                    Ui.WhenDialog(dlg => ((Button)dlg.AcceptButton).PerformClick());
                    // The caption of the message shown after the export is kept for the assert
                    // below.
                    Ui.WhenMessage(caption => message = caption);
                    Ui.Click(stat, "btnOut");
                    exported = Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(f => f).ToArray();
                    // The exported photo must be JPEG and 45 by 60 pixels.
                    using (var image = System.Drawing.Image.FromFile(Path.Combine(dir, "2024010203.JPG")))
                        photo = (image.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Jpeg) ? "JPEG " : "") + image.Size;
                    // A later export cancelled in the folder dialog writes nothing, though a folder
                    // was chosen before.
                    foreach (string file in Directory.GetFiles(dir))
                        File.Delete(file);
                    // This time the folder dialog is cancelled, so the emptied folder should stay
                    // empty.
                    Ui.WhenDialog(dlg => ((Button)dlg.CancelButton).PerformClick());
                    Ui.Click(stat, "btnOut");
                    stat.Close();
                });
                Ui.Click(main, "btnStat");
            }
            Assert.Equal("拍照统计", message);
            Assert.Equal(new[] { "2024010101.JPG", "2024010203.JPG", "2024010305.JPG" }, exported);
            Assert.Equal("JPEG {Width=45, Height=60}", photo);
            Assert.Empty(Directory.GetFiles(dir));
        }

        /// <summary>Opens fmPrint from fmStat, or prints from fmPrint itself, through the print dialog.</summary>
        static void print(Form form)
        {
            // From fmStat the helper registers a callback for fmPrint and clicks btnPrint. The
            // callback calls print again with the fmPrint form, which takes the second branch.
            if (form is fmStat)
            {
                Ui.When<fmPrint>(p =>
                {
                    print(p);
                    p.Close();
                });
                Ui.Click(form, "btnPrint");
                return;
            }
            Ui.WhenDialog(dlg => ((Button)dlg.AcceptButton).PerformClick());
            Ui.Click(form, "btnPrint");
        }

        /// <summary>The PDF that the CUPS PDF printer writes for what act prints.</summary>
        static string printed(System.Action act)
        {
            // The PDF folder under the user profile is watched. CreateDirectory does nothing if
            // the folder already exists.
            string dir = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(dir);
            var before = new HashSet<string>(Directory.GetFiles(dir));
            act();
            // The folder is polled up to 600 times, with 100 ms between tries, so the wait lasts
            // about a minute.
            for (int n = 0; n < 600; n++, Thread.Sleep(100))
            {
                string pdf = Directory.GetFiles(dir).FirstOrDefault(f => !before.Contains(f));
                // cups-pdf writes the file as it goes; it is done once pdfinfo reads it whole.
                if (pdf != null && pdfInfo("pdfinfo", pdf).Any(l => l.StartsWith("Pages:")))
                    return pdf;
            }
            // Nothing readable appeared within the polling window.
            throw new System.TimeoutException("no PDF printed");
        }

        static string[] pdfInfo(string tool, params string[] args)
        {
            // Each argument is wrapped in quotes so that paths with spaces pass as one argument.
            var psi = new ProcessStartInfo(tool, string.Join(" ", args.Select(a => "\"" + a + "\""))) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process p = Process.Start(psi))
            {
                // Standard output is read to the end before WaitForExit, so a full output pipe
                // cannot block the child process.
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // Splitting on '\n' can leave an empty last element, which is harmless for the
                // line searches done by the callers.
                return text.Split('\n');
            }
        }
    }
}
