/*
 * Drives the settings dialog from the main window and checks what its OK and close buttons leave
 * in the registry, in fmPhoto's static RStr and RInt, and on the main window's plan label. The
 * size presets and the photo-folder levels are checked as well. Every action inside the dialog is
 * registered with Ui.When before the click that opens it, because ShowDialog blocks the calling
 * code.
 */
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace cphoto.Tests
{
    public class fmSettingTests
    {
        /// <summary>
        /// The current user's subkey that the dialog loads the no-database plan from and saves it
        /// to.
        /// </summary>
        const string NonData = "Software\\cPhoto\\NonData";

        public fmSettingTests()
        {
            // xUnit builds a new instance for each test, so every test starts with no saved plan;
            // false makes a missing subkey no error.
            Registry.CurrentUser.DeleteSubKeyTree(NonData, false);
        }

        [Fact]
        public void Ok_SavesThePlanAndEntersTheNoDatabaseState()
        {
            string dir = Ui.TempDir();
            using (fmPhoto main = Ui.Start())
            {
                Ui.When<fmSetting>(set =>
                {
                    // Index 1 is the 小一寸 preset, 260×390, which the label and RInt[4] and RInt[5]
                    // are checked against below.
                    Ui.Find<ComboBox>(set, "cmbPicS").SelectedIndex = 1;
                    Ui.Find<NumericUpDown>(set, "nudDPI").Value = 200;
                    Ui.Find<ComboBox>(set, "cmbFileFormat").Text = "PNG";
                    Ui.Find<CheckBox>(set, "chkLabel").Checked = true;
                    // Index 2 of the alignment list is 靠右.
                    Ui.Find<ComboBox>(set, "cmbAlign").SelectedIndex = 2;
                    Ui.Find<TextBox>(set, "txtSavePath").Text = dir;
                    Ui.Find<NumericUpDown>(set, "nudLevel1").Value = 4;
                    Ui.Find<NumericUpDown>(set, "nudLevel2").Value = 2;
                    Ui.Find<CheckBox>(set, "chkSound").Checked = false;
                    Ui.Find<CheckBox>(set, "chkDele").Checked = true;
                    Ui.Click(set, "btnIsok");
                });
                Ui.Click(main, "btnSetting");

                // "True" in RStr[33] tells btnSetting_Click that OK was pressed, so it clears
                // UseType and rewrites the plan label.
                Assert.Equal("True", fmPhoto.RStr[33]);
                Assert.Equal("", fmPhoto.UseType);
                // The saved folder ends with a separator, which photoExist relies on when it
                // appends the level folders.
                Assert.Equal("无数据库拍照　照片存放目录：" + dir + "\\　照片大小：260×390", Ui.Find<Label>(main, "labPlan").Text);
                // Levels left unset stay 0, and RInt[8] holds the DPI.
                Assert.Equal(new[] { 4, 2, 0, 0, 260, 390, 200 },
                    new[] { fmPhoto.RInt[0], fmPhoto.RInt[1], fmPhoto.RInt[2], fmPhoto.RInt[3], fmPhoto.RInt[4], fmPhoto.RInt[5], fmPhoto.RInt[8] });
                // The indices hold, in order, the size name, format, label switch, alignment,
                // sound switch and delete switch.
                Assert.Equal(new[] { "小一寸(身份证)", "PNG", "True", "靠右", "False", "True" },
                    new[] { fmPhoto.RStr[32], fmPhoto.RStr[29], fmPhoto.RStr[26], fmPhoto.RStr[34], fmPhoto.RStr[28], fmPhoto.RStr[27] });

                // The next open loads the saved plan.
                string loaded = null;
                Ui.When<fmSetting>(set =>
                {
                    loaded = string.Join(" ", Ui.Find<ComboBox>(set, "cmbPicS").Text, Ui.Find<NumericUpDown>(set, "nudPicW").Value,
                        Ui.Find<NumericUpDown>(set, "nudPicH").Value, Ui.Find<NumericUpDown>(set, "nudPicW").Enabled,
                        Ui.Find<NumericUpDown>(set, "nudDPI").Value, Ui.Find<ComboBox>(set, "cmbFileFormat").Text,
                        Ui.Find<CheckBox>(set, "chkLabel").Checked, Ui.Find<ComboBox>(set, "cmbAlign").Text,
                        Ui.Find<TextBox>(set, "txtSavePath").Text == dir, Ui.Find<NumericUpDown>(set, "nudLevel1").Value,
                        Ui.Find<NumericUpDown>(set, "nudLevel2").Value, Ui.Find<NumericUpDown>(set, "nudLevel3").Enabled,
                        Ui.Find<NumericUpDown>(set, "nudLevel4").Enabled, Ui.Find<CheckBox>(set, "chkSound").Checked,
                        Ui.Find<CheckBox>(set, "chkDele").Checked);
                    Ui.Click(set, "btnExit");
                });
                Ui.Click(main, "btnSetting");
                // A preset reloads with its size boxes locked; with levels 4 and 2 saved, the
                // third level is editable and the fourth locked.
                Assert.Equal("小一寸(身份证) 260 390 False 200 PNG True 靠右 True 4 2 True False False True", loaded);
            }
        }

        [Fact]
        public void RefusedOrCancelled_WritesNothing()
        {
            var warnings = 0;
            using (fmPhoto main = Ui.Start())
            {
                Ui.When<fmSetting>(set =>
                {
                    // Index 4 is the 标准二寸 preset.
                    Ui.Find<ComboBox>(set, "cmbPicS").SelectedIndex = 4;
                    // An empty folder and a folder that does not exist are both refused with a
                    // warning.
                    foreach (string dir in new[] { "", Path.Combine(Ui.TempDir(), "missing") })
                    {
                        Ui.Find<TextBox>(set, "txtSavePath").Text = dir;
                        // The message box blocks btnIsok's click, so its closer is registered
                        // first, once for each attempt, and only a 保存方案 caption is counted.
                        Ui.WhenMessage(caption => warnings += (caption == "保存方案") ? 1 : 0);
                        Ui.Click(set, "btnIsok");
                    }
                    Ui.Find<TextBox>(set, "txtSavePath").Text = Ui.TempDir();
                    Ui.Click(set, "btnExit");
                });
                Ui.Click(main, "btnSetting");

                Assert.Equal(2, warnings);
                // No subkey means neither refusal nor the close saved anything.
                Assert.Null(Registry.CurrentUser.OpenSubKey(NonData));
                Assert.Equal("", fmPhoto.RStr[33]);
                Assert.Equal("ODBC", fmPhoto.UseType);
                Assert.Equal("数据库方案：示例学校学生（ODBC）", Ui.Find<Label>(main, "labPlan").Text);
            }
        }

        [Fact]
        public void Presets_SetAndLockTheSize_CustomUnlocksTheSavedOne()
        {
            // A saved custom size, which the dialog shows only while 自定义尺寸 is chosen.
            Registry.SetValue("HKEY_CURRENT_USER\\" + NonData, "PicWidth", 300, RegistryValueKind.DWord);
            Registry.SetValue("HKEY_CURRENT_USER\\" + NonData, "PicHeigth", 500, RegistryValueKind.DWord);
            var sizes = new System.Collections.Generic.List<string>();
            using (fmPhoto main = Ui.Start())
            {
                Ui.When<fmSetting>(set =>
                {
                    ComboBox cmbPicS = Ui.Find<ComboBox>(set, "cmbPicS");
                    NumericUpDown nudPicW = Ui.Find<NumericUpDown>(set, "nudPicW"), nudPicH = Ui.Find<NumericUpDown>(set, "nudPicH");
                    // The dialog opens on 电子档案照片, 180×240, even with a custom size saved.
                    sizes.Add(cmbPicS.Text + " " + nudPicW.Value + "×" + nudPicH.Value + " " + nudPicW.Enabled + nudPicH.Enabled);
                    // Custom, index 5, comes first, while the boxes still show 180×240, so 300×500
                    // can only come from the saved values; each preset after it locks both boxes.
                    for (int n = 5; n >= 1; n--)
                    {
                        cmbPicS.SelectedIndex = n;
                        sizes.Add(cmbPicS.Text + " " + nudPicW.Value + "×" + nudPicH.Value + " " + nudPicW.Enabled + nudPicH.Enabled);
                    }
                    Ui.Click(set, "btnExit");
                });
                Ui.Click(main, "btnSetting");
            }
            Assert.Equal(new[] {
                "电子档案照片 180×240 FalseFalse",
                "自定义尺寸 300×500 TrueTrue",
                "标准二寸照片 413×626 FalseFalse",
                "小二寸(护照) 390×567 FalseFalse",
                "标准一寸照片 295×413 FalseFalse",
                "小一寸(身份证) 260×390 FalseFalse" }, sizes);
        }

        [Fact]
        public void Levels_ClearingOneClearsAndDisablesTheDeeperOnes()
        {
            string levels = null;
            using (fmPhoto main = Ui.Start())
            {
                Ui.When<fmSetting>(set =>
                {
                    var nud = new NumericUpDown[4];
                    for (int n = 0; n < 4; n++)
                    {
                        nud[n] = Ui.Find<NumericUpDown>(set, "nudLevel" + (n + 1));
                        nud[n].Value = 2;
                    }
                    // Clearing level 2 zeroes and disables levels 3 and 4, while level 2 itself
                    // stays editable.
                    nud[1].Value = 0;
                    levels = string.Join(" ", System.Array.ConvertAll(nud, l => l.Value + (l.Enabled ? "+" : "-")));
                    Ui.Click(set, "btnExit");
                });
                Ui.Click(main, "btnSetting");
            }
            Assert.Equal("2+ 0+ 0- 0-", levels);
        }
    }
}
