/*
 * Checks the main window against the configured sample roster, read through ODBC: the plan it
 * opens on, where photoExist finds a row's photo, and what showRec shows after the statistics
 * dialog returns a key. Each test opens its own window with Ui.Start, whose Load reloads the plan
 * from the configuration, so static values one test overwrites do not reach the next.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace cphoto.Tests
{
    public class fmPhotoTests
    {
        [Fact]
        public void Start_OpensOnTheConfiguredPlan()
        {
            using (fmPhoto main = Ui.Start())
            {
                Assert.Equal("ODBC", fmPhoto.UseType);
                Assert.Equal("数据库方案：示例学校学生（ODBC）", Ui.Find<Label>(main, "labPlan").Text);
                // The reader opened on Load sits before the first row until Read moves it there.
                Assert.True(fmPhoto.OdbcRAD.Read());
                Assert.Equal("2024010101", fmPhoto.OdbcRAD["学号"]);
            }
        }

        [Fact]
        public void PhotoExist_FollowsWhereThePhotosAreKept()
        {
            using (Ui.Start())
            {
                // Held in the database: the photo column decides.
                fmPhoto.OdbcRAD.Read();
                // The first row's photo column is not null, so the column's name comes back; the
                // second row's value is null.
                Assert.Equal("照片", fmPhoto.photoExist());
                fmPhoto.OdbcRAD.Read();
                Assert.Equal("", fmPhoto.photoExist());

                // Held as files: one folder per level cut from the key 2024010102, and a 0 ends the levels.
                string dir = Ui.TempDir();
                // In file mode the key 2024010102 with levels 4, 2, 0, 2 gives the folders 2024
                // and 01; the 0 ends the walk, so the last 2 is never used.
                fmPhoto.RStr[15] = "";
                fmPhoto.RStr[21] = dir + "\\";
                fmPhoto.RInt[0] = 4;
                fmPhoto.RInt[1] = 2;
                fmPhoto.RInt[2] = 0;
                fmPhoto.RInt[3] = 2;
                Directory.CreateDirectory(Path.Combine(dir, "2024", "01"));
                // File.Exists needs the photo file itself, not just its folder.
                Assert.Equal("", fmPhoto.photoExist());
                File.WriteAllBytes(Path.Combine(dir, "2024", "01", "2024010102.JPG"), new byte[0]);
                File.WriteAllBytes(Path.Combine(dir, "2024", "01", "2024010102.TIF"), new byte[0]);
                File.WriteAllBytes(Path.Combine(dir, "2024", "01", "2024010102.PNG"), new byte[0]);
                Assert.Equal(dir + "\\2024\\01\\2024010102.JPG", fmPhoto.photoExist());
                // TIFF maps to .TIF, PNG keeps its name, and BMP gives "" since no .BMP file was
                // written.
                fmPhoto.RStr[17] = "TIFF";
                Assert.Equal(dir + "\\2024\\01\\2024010102.TIF", fmPhoto.photoExist());
                fmPhoto.RStr[17] = "PNG";
                Assert.Equal(dir + "\\2024\\01\\2024010102.PNG", fmPhoto.photoExist());
                fmPhoto.RStr[17] = "BMP";
                Assert.Equal("", fmPhoto.photoExist());
            }
        }

        [Fact]
        public void SelectedRecord_IsShownByTheMainWindow()
        {
            using (fmPhoto main = Ui.Start())
            {
                Label labRec = Ui.Find<Label>(main, "labRec");
                PictureBox picPhoto = Ui.Find<PictureBox>(main, "picPhoto");

                // ShowDialog blocks, so the choice is registered before the click.
                Ui.When<fmStat>(stat => pick(stat, "rdoAll", 2));
                Ui.Click(main, "btnStat");
                Assert.Equal("all2024010203", fmPhoto.RStr[33]);
                // The lines stop at the first empty column name, here after three.
                Assert.Equal("学号：2024010203\n姓名：王五\n班级：一年级二班\n", labRec.Text);
                Assert.NotNull(picPhoto.Image);

                Ui.When<fmStat>(stat => pick(stat, "rdoNon", 1));
                Ui.Click(main, "btnStat");
                Assert.Equal("non2024010204", fmPhoto.RStr[33]);
                Assert.Equal("学号：2024010204\n姓名：赵六\n班级：一年级二班\n（无照片）", labRec.Text);
                Assert.Null(picPhoto.Image);

                // Without 传递选中记录 nothing is sent and the record shown stays.
                Ui.When<fmStat>(stat =>
                {
                    Ui.Find<CheckBox>(stat, "chkSend").Checked = false;
                    stat.Close();
                });
                Ui.Click(main, "btnStat");
                // With RStr[33] empty, showRec is not called and the previous record stays.
                Assert.Equal("", fmPhoto.RStr[33]);
                Assert.Contains("赵六", labRec.Text);
            }
        }

        /// <summary>
        /// Closing the dialog lets btnStat_Click go on and read RStr[33].
        /// </summary>
        static void pick(fmStat stat, string view, int row)
        {
            Ui.Find<RadioButton>(stat, view).Checked = true;
            DataGridView grid = Ui.Find<DataGridView>(stat, "dGridV");
            grid.CurrentCell = grid.Rows[row].Cells[1];
            stat.Close();
        }
    }
}
