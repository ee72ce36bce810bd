/*
 * Edits the options for saving photos without a database, kept under one HKEY_CURRENT_USER
 * registry key. On load, each control is filled from that key, with a hard-coded default when the
 * value or key is absent. Change handlers keep dependent controls in step: size presets, the
 * embedded-label options, and the chain of four folder-level spinners. Confirming checks the save
 * folder, writes every setting back to the same key, copies them into static fields on fmPhoto,
 * and closes. Cancelling closes without writing anything.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

namespace cphoto
{
    public partial class fmSetting : Form
    {
        /// <summary>
        /// Control setup and event wiring all come from the designer part of this partial class.
        /// </summary>
        public fmSetting()
        {
            InitializeComponent();
        }
               
        private void fmSetting_Load(object sender, EventArgs e)
        {
            string strNonData = "HKEY_CURRENT_USER\\Software\\cPhoto\\NonData";

            // A missing key makes GetValue return null and a missing value returns the default, so
            // both cases fall back to the first preset's text. Setting Text selects the preset, and
            // the selection change runs cmbPicS_TextChanged, which fills in the width and height.
            object objReg = Registry.GetValue(strNonData, "PicSize", "电子档案照片");
            cmbPicS.Text = (objReg == null) ? "电子档案照片" : (string)objReg;
            if (cmbPicS.SelectedIndex < 0)
                cmbPicS.SelectedIndex = 0;

            // This and the other numeric reads unbox the stored DWORD as int. The NumericUpDown
            // then needs it within its designer range, here 96 to 600.
            objReg = Registry.GetValue(strNonData, "DPI", 96);
            nudDPI.Value = (objReg == null) ? 96 : (int)objReg;

            objReg = Registry.GetValue(strNonData, "FileFormat", "JPEG");
            cmbFileFormat.Text = (objReg == null) ? "JPEG" : (string)objReg;

            // With the key missing entirely, GetValue returns null and the box ends unchecked.
            // With only this value missing, the "true" default checks it.
            objReg = Registry.GetValue(strNonData, "Sound", "true");
            chkSound.Checked = (objReg == null) ? false : (objReg.ToString().ToLower() == "true");

            objReg = Registry.GetValue(strNonData, "Dele", "false");
            chkDele.Checked = (objReg == null) ? false : (objReg.ToString().ToLower() == "true");

            // Checking the box here raises chkLabel_CheckedChanged, which loads alignment and font
            // settings. An unchecked result leaves those controls disabled.
            objReg = Registry.GetValue(strNonData, "Label", "False");
            chkLabel.Checked = (objReg == null) ? false : (objReg.ToString().ToLower() == "true");

            // Stored as the packed ARGB int that btnIsok_Click writes with Color.ToArgb, so
            // FromArgb restores the same colour.
            objReg = Registry.GetValue(strNonData, "LineColor", -65536);
            colorDlg.Color = Color.FromArgb((objReg == null) ? -65536 : (int)objReg);

            objReg = Registry.GetValue(strNonData, "LineTop", 10);
            nudTop.Value = (objReg == null) ? 10 : (int)objReg;

            objReg = Registry.GetValue(strNonData, "LineBottom", 20);
            nudBottom.Value = (objReg == null) ? 20 : (int)objReg;

            objReg = Registry.GetValue(strNonData, "LineSide", 16);
            nudSide.Value = (objReg == null) ? 16 : (int)objReg;

            objReg = Registry.GetValue(strNonData, "SavePath", "");
            txtSavePath.Text = (objReg == null) ? "" : (string)objReg;

            // Levels are read in order 1 to 4 because each ValueChanged handler enables or clears
            // the next spinner. For example, Level1 = 2 and Level2 = 0 leaves nudLevel2 enabled at
            // 0 and nudLevel3 disabled.
            objReg = Registry.GetValue(strNonData, "Level1", 0);
            nudLevel1.Value = (objReg == null) ? 0 : (int)objReg;

            objReg = Registry.GetValue(strNonData, "Level2", 0);
            nudLevel2.Value = (objReg == null) ? 0 : (int)objReg;

            objReg = Registry.GetValue(strNonData, "Level3", 0);
            nudLevel3.Value = (objReg == null) ? 0 : (int)objReg;

            objReg = Registry.GetValue(strNonData, "Level4", 0);
            nudLevel4.Value = (objReg == null) ? 0 : (int)objReg;
        }

        /// <summary>
        /// Shared KeyDown handler for the form and most inputs. Enter acts like Tab to move to the
        /// next control, except on a button, where Enter is left to click it.
        /// </summary>
        private void fmSetting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return && !(this.ActiveControl is Button))
                SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// Wired to SelectedIndexChanged. Each preset writes fixed pixel dimensions and locks the
        /// spinners, and only the custom entry unlocks them. All preset values must fit nudPicW's
        /// range of 90 to 413 and nudPicH's range of 120 to 626; 413 × 626 sits exactly at both
        /// maximums.
        /// </summary>
        private void cmbPicS_TextChanged(object sender, EventArgs e)
        {
            switch (cmbPicS.Text)
            {
                case "电子档案照片":
                    nudPicW.Enabled = false;
                    nudPicH.Enabled = false;
                    nudPicW.Value = 180;
                    nudPicH.Value = 240;
                    break;
                case "小一寸(身份证)":
                    nudPicW.Enabled = false;
                    nudPicH.Enabled = false;
                    nudPicW.Value = 260;
                    nudPicH.Value = 390;
                    break;
                case "标准一寸照片":
                    nudPicW.Enabled = false;
                    nudPicH.Enabled = false;
                    nudPicW.Value = 295;
                    nudPicH.Value = 413;
                    break;
                case "小二寸(护照)":
                    nudPicW.Enabled = false;
                    nudPicH.Enabled = false;
                    nudPicW.Value = 390;
                    nudPicH.Value = 567;
                    break;
                case "标准二寸照片":
                    nudPicW.Enabled = false;
                    nudPicH.Enabled = false;
                    nudPicW.Value = 413;
                    nudPicH.Value = 626;
                    break;
                // Custom size restores the last saved width and height instead of keeping the
                // previous preset's numbers, falling back to 180 × 240.
                case "自定义尺寸":
                    nudPicW.Enabled = true;
                    nudPicH.Enabled = true;
                    string strNonData = "HKEY_CURRENT_USER\\Software\\cPhoto\\NonData";
                    object objReg = Registry.GetValue(strNonData, "PicWidth", 180);
                    nudPicW.Value = (objReg == null) ? 180 : (int)objReg;
                    // The value name must match the one btnIsok_Click writes, so the two spellings
                    // change together.
                    objReg = Registry.GetValue(strNonData, "PicHeigth", 240);
                    nudPicH.Value = (objReg == null) ? 240 : (int)objReg;
                    break;
            }
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            colorDlg.ShowDialog();
        }

        /// <summary>
        /// Checking enables alignment and font choice and reloads their saved values. Unchecking
        /// disables them and resets alignment to the first entry, so index 0 is what gets saved.
        /// </summary>
        private void chkLabel_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLabel.Checked)
            {
                cmbAlign.Enabled = true;
                btnFont.Enabled = true;

                string strNonData = "HKEY_CURRENT_USER\\Software\\cPhoto\\NonData";
                object objReg;
                objReg = Registry.GetValue(strNonData, "Align", 0);
                // A missing or negative stored index falls back to the first alignment entry.
                cmbAlign.SelectedIndex = (objReg == null || (int)objReg < 0) ? 0 : (int)objReg;
                objReg = Registry.GetValue(strNonData, "FontName", "宋体");
                string strFontName = (objReg == null) ? "宋体" : (string)objReg;
                objReg = Registry.GetValue(strNonData, "FontSize", 10);
                // btnIsok_Click saves the size as a string, so Convert.ToSingle parses it. The int
                // default converts the same way.
                float fltFontSize = (objReg == null) ? 10 : Convert.ToSingle(objReg);
                fontDlg.Font = new Font(strFontName, fltFontSize);
                objReg = Registry.GetValue(strNonData, "FontColor", -16777216);
                fontDlg.Color = Color.FromArgb((objReg == null) ? -16777216 : (int)objReg);
            }
            else
            {
                cmbAlign.Enabled = false;
                btnFont.Enabled = false;
                cmbAlign.SelectedIndex = 0;
            }
        }

        private void btnFont_Click(object sender, EventArgs e)
        {
            fontDlg.ShowDialog();
        }

        /// <summary>
        /// The chosen folder only replaces the text when the dialog returns OK, so cancelling keeps
        /// the typed path.
        /// </summary>
        private void btnSavePath_Click(object sender, EventArgs e)
        {
            FBDlg.ShowNewFolderButton = true;
            FBDlg.Description = "选择照片存放目录：";
            if (FBDlg.ShowDialog() == DialogResult.OK)
                txtSavePath.Text = FBDlg.SelectedPath;
        }

        /// <summary>
        /// The three level handlers form a chain: a level above zero enables the next one. Dropping
        /// a level to zero zeroes the next, whose own ValueChanged then clears the one after it.
        /// For example, setting Level1 to 0 with levels 2, 3 and 4 all nonzero zeroes and disables
        /// levels 2 through 4.
        /// </summary>
        private void nudLevel1_ValueChanged(object sender, EventArgs e)
        {
            if (nudLevel1.Value > 0)
                nudLevel2.Enabled = true;
            else
            {
                nudLevel2.Value = 0;
                nudLevel2.Enabled = false;
            }
        }

        private void nudLevel2_ValueChanged(object sender, EventArgs e)
        {
            if (nudLevel2.Value > 0)
                nudLevel3.Enabled = true;
            else
            {
                nudLevel3.Value = 0;
                nudLevel3.Enabled = false;
            }
        }

        private void nudLevel3_ValueChanged(object sender, EventArgs e)
        {
            if (nudLevel3.Value > 0)
                nudLevel4.Enabled = true;
            else
            {
                nudLevel4.Value = 0;
                nudLevel4.Enabled = false;
            }
        }

        /// <summary>
        /// Nothing is saved and the form stays open until the save folder is non-empty and exists.
        /// Only then are the registry and fmPhoto both updated.
        /// </summary>
        private void btnIsok_Click(object sender, EventArgs e)
        {
            if (txtSavePath.Text == "")
            {
                MessageBox.Show("请指定一个照片存放目录！", "保存方案", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!Directory.Exists(txtSavePath.Text))
            {
                MessageBox.Show("指定的照片存放目录不存在！", "保存方案", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // These names and kinds must match what fmSetting_Load and the two change handlers
            // read back. Booleans and font size are strings; colours, levels and sizes are DWORDs.
            string strNonData = "HKEY_CURRENT_USER\\Software\\cPhoto\\NonData";
            //照片规格及大小设置
            Registry.SetValue(strNonData, "PicSize", cmbPicS.Text, RegistryValueKind.String);
            Registry.SetValue(strNonData, "PicWidth", nudPicW.Value, RegistryValueKind.DWord);
            Registry.SetValue(strNonData, "PicHeigth", nudPicH.Value, RegistryValueKind.DWord);
            Registry.SetValue(strNonData, "DPI", nudDPI.Value, RegistryValueKind.DWord);
            Registry.SetValue(strNonData, "FileFormat", cmbFileFormat.Text, RegistryValueKind.String);
            //头部位置标尺设置
            Registry.SetValue(strNonData, "LineColor", colorDlg.Color.ToArgb(), RegistryValueKind.DWord);
            Registry.SetValue(strNonData, "LineTop", nudTop.Value, RegistryValueKind.DWord);
            Registry.SetValue(strNonData, "LineBottom", nudBottom.Value, RegistryValueKind.DWord);
            Registry.SetValue(strNonData, "LineSide", nudSide.Value, RegistryValueKind.DWord);
            //嵌入文字设置
            Registry.SetValue(strNonData, "Label", chkLabel.Checked.ToString(), RegistryValueKind.String);
            Registry.SetValue(strNonData, "Align", cmbAlign.SelectedIndex, RegistryValueKind.DWord);
            Registry.SetValue(strNonData, "FontName", fontDlg.Font.Name, RegistryValueKind.String);
            // Written as text and parsed back with Convert.ToSingle in chkLabel_CheckedChanged.
            Registry.SetValue(strNonData, "FontSize", fontDlg.Font.Size.ToString(), RegistryValueKind.String);
            Registry.SetValue(strNonData, "FontColor", fontDlg.Color.ToArgb(), RegistryValueKind.DWord);
            //照片存放设置
            Registry.SetValue(strNonData, "SavePath", txtSavePath.Text, RegistryValueKind.String);
            Registry.SetValue(strNonData, "Level1", nudLevel1.Value, RegistryValueKind.DWord);
            Registry.SetValue(strNonData, "Level2", nudLevel2.Value, RegistryValueKind.DWord);
            Registry.SetValue(strNonData, "Level3", nudLevel3.Value, RegistryValueKind.DWord);
            Registry.SetValue(strNonData, "Level4", nudLevel4.Value, RegistryValueKind.DWord);
            //其它选项设置
            Registry.SetValue(strNonData, "Sound", chkSound.Checked.ToString(), RegistryValueKind.String);
            Registry.SetValue(strNonData, "Dele", chkDele.Checked.ToString(), RegistryValueKind.String);

            //装载选项设置到程序中
            //照片规格及大小设置。
            fmPhoto.RStr[32] = cmbPicS.Text;                                //照片规格
            fmPhoto.RInt[4] = (int)nudPicW.Value;                           //照片宽度
            fmPhoto.RInt[5] = (int)nudPicH.Value;                           //照片高度
            fmPhoto.RInt[8] = (int)nudDPI.Value;                            //DPI
            fmPhoto.RInt[9] = (int)nudTop.Value;                            //上下左右边距。
            fmPhoto.RInt[10] = (int)nudBottom.Value;
            fmPhoto.RInt[11] = (int)nudSide.Value;
            fmPhoto.RStr[29] = cmbFileFormat.Text;                          //照片文件格式。
            //嵌入文件名设置
            fmPhoto.RStr[26] = chkLabel.Checked ? chkLabel.Checked.ToString() : "";  //是否嵌入文件名
            fmPhoto.RStr[11] = fmPhoto.RStr[26];
            fmPhoto.RStr[34] = cmbAlign.Text;
            //头部位置标尺设置
            fmPhoto.LineColor = colorDlg.Color;                             //标尺颜色
            fmPhoto.labFont = fontDlg.Font;                                 //字体类型和字号
            fmPhoto.labColor = fontDlg.Color;                               //字体颜色
            //照片存放设置。
            fmPhoto.RStr[21] = txtSavePath.Text.TrimEnd('\\') + "\\";       //照片文件夹
            fmPhoto.RInt[0] = (int)nudLevel1.Value;                         //照片文件层级设置
            fmPhoto.RInt[1] = (int)nudLevel2.Value;
            fmPhoto.RInt[2] = (int)nudLevel3.Value;
            fmPhoto.RInt[3] = (int)nudLevel4.Value;
            //其他选项设置。
            fmPhoto.RStr[28] = chkSound.Checked.ToString();                 //是否使用拍照声音
            fmPhoto.RStr[27] = chkDele.Checked.ToString();                  //是否删除照片

            // Set only on this confirm path. btnExit_Click leaves it unchanged.
            fmPhoto.RStr[33] = "True";
            Close();
        }

        /// <summary>
        /// Discards all edits, leaving both the registry and fmPhoto's fields as they were.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
