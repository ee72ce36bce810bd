/*
 * Shows the records read through fmPhoto's shared database reader in a read-only grid, filtered to
 * all rows, rows with a photo or rows without one, or shows the local history table, and lets the
 * user print, export the shown table to Excel, export stored photos to a folder or empty the
 * history. Each radio button handler builds a new static tmpTab from a fresh pass of the reader
 * picked by fmPhoto.UseType, binds it to the grid and sets the count labels. The Excel export then
 * reads tmpTab and the grid headers. On closing, the first selected row's first cell is written
 * back into fmPhoto.RStr[33] with a prefix naming the view.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Data.Odbc;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace cphoto
{
    public partial class fmStat : Form
    {
        /// <summary>
        /// Table behind the grid, replaced by every view change and by clearing the history; the
        /// Excel export reads it. Being static, it outlives this form instance.
        /// </summary>
        public static DataTable tmpTab;
        /// <summary>
        /// Text of the radio button for the current view, set by each view handler.
        /// </summary>
        public static String myTit;
        public fmStat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checking rdoAll here fires rdoAll_CheckedChanged, which fills the grid, because the
        /// designer leaves every radio button unchecked.
        /// </summary>
        private void fmStat_Load(object sender, EventArgs e)
        {
            dGridV.AllowUserToAddRows = false;
            dGridV.AllowUserToDeleteRows = false;
            dGridV.AllowUserToOrderColumns = true;
            // The designer does not set a selection mode, so full-row selection is set here;
            // fmStat_FormClosing reads SelectedRows, which depends on it.
            dGridV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dGridV.ReadOnly = true;
            rdoAll.Checked = true;

            // Photo export is enabled only when RStr[15] is exactly "True"; any other text, such
            // as "true", leaves it disabled.
            if (fmPhoto.RStr[15] == "True")
                btnOut.Enabled = true;
            else
                btnOut.Enabled = false;
        }
        /// <summary>
        /// 退出
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 查看全部记录
        /// </summary>
        private void rdoAll_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both on the button being checked and on the one being
            // unchecked, so the unchecked call returns without reloading.
            if (!rdoAll.Checked)
                return;
            
            myTit = rdoAll.Text;
            tmpTab = new DataTable();
            // The first two field names are always added; RStr[9] adds a third only when
            // non-empty, and RStr[10] a fourth only when RStr[9] is also non-empty, giving two to
            // four columns.
            tmpTab.Columns.Add(fmPhoto.RStr[7]);
            tmpTab.Columns.Add(fmPhoto.RStr[8]);
            if (fmPhoto.RStr[9] != "")
            {
                tmpTab.Columns.Add(fmPhoto.RStr[9]);
                if(fmPhoto.RStr[10]!="")
                    tmpTab.Columns.Add(fmPhoto.RStr[10]);
            }
            // numAll counts every row read and numPic the rows whose photoExist() result is
            // non-empty.
            int numAll = 0;
            int numPic = 0;
            // When UseType is none of the three values, no rows are read, the table keeps only its
            // columns and all three labels show 0.
            if (fmPhoto.UseType == "SQL")
            {
                // The shared reader is closed and reopened from the shared command so the pass
                // starts at the first row; it must already exist, since Close is called on it.
                fmPhoto.SqlRAD.Close();
                fmPhoto.SqlRAD = fmPhoto.SqlCMD.ExecuteReader();
                //提取符合条件的记录
                while (fmPhoto.SqlRAD.Read())
                {
                    numAll++;
                    //增加满足条件的记录数
                    if (fmPhoto.photoExist() != "")
                        numPic++;
                    // In this view every row is added, whether or not it has a photo; each cell is
                    // looked up by the field name stored as the column name.
                    DataRow Rw = tmpTab.Rows.Add();
                    for (int n = 0; n < tmpTab.Columns.Count; n++)
                    {
                        Rw[n] = fmPhoto.SqlRAD[tmpTab.Columns[n].ColumnName];
                    }
                }
            }
            else if (fmPhoto.UseType == "OLEDB")
            {
                fmPhoto.OleDbRAD.Close();
                fmPhoto.OleDbRAD = fmPhoto.OleDbCMD.ExecuteReader();
                //提取符合条件的记录
                while (fmPhoto.OleDbRAD.Read())
                {
                    numAll++;
                    //增加满足条件的记录数
                    if (fmPhoto.photoExist() != "")
                        numPic++;
                    DataRow Rw = tmpTab.Rows.Add();
                    for (int n = 0; n < tmpTab.Columns.Count; n++)
                    {
                        Rw[n] = fmPhoto.OleDbRAD[tmpTab.Columns[n].ColumnName];
                    }
                }
            }
            else if (fmPhoto.UseType == "ODBC")
            {
                fmPhoto.OdbcRAD.Close();
                fmPhoto.OdbcRAD = fmPhoto.OdbcCMD.ExecuteReader();
                //提取符合条件的记录
                while (fmPhoto.OdbcRAD.Read())
                {
                    numAll++;
                    //增加满足条件的记录数
                    if (fmPhoto.photoExist() != "")
                        numPic++;
                    DataRow Rw = tmpTab.Rows.Add();
                    for (int n = 0; n < tmpTab.Columns.Count; n++)
                    {
                        Rw[n] = fmPhoto.OdbcRAD[tmpTab.Columns[n].ColumnName];
                    }
                }
            }

            // Columns size to all cells while the new table binds, then sizing is turned off so
            // the user can resize them afterwards.
            dGridV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            //改变表头列名
            for (int n = 0; n < tmpTab.Columns.Count; n++)
                tmpTab.Columns[n].Caption = fmPhoto.RStr[n + 11].Trim();
            dGridV.DataSource = tmpTab;
            
            dGridV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            labAll.Text = numAll.ToString();
            labPic.Text = numPic.ToString();
            // numPic is reused for the count without a photo: 120 rows with 80 photos gives 40 in
            // labNon.
            numPic=numAll-numPic;
            labNon.Text = numPic.ToString();
            if (fmPhoto.RStr[15] == "True")
                btnOut.Enabled = true;
            else
                btnOut.Enabled = false;
            // Clearing is only allowed in the history view, so every other view disables it.
            btnClear.Enabled = false;
        }
        /// <summary>
        /// 查看已拍照记录
        /// </summary>
        private void rdoPic_CheckedChanged(object sender, EventArgs e)
        {
            if (!rdoPic.Checked)
                return;

            myTit = rdoPic.Text;
            tmpTab = new DataTable();
            tmpTab.Columns.Add(fmPhoto.RStr[7]);
            tmpTab.Columns.Add(fmPhoto.RStr[8]);
            if (fmPhoto.RStr[9] != "")
            {
                tmpTab.Columns.Add(fmPhoto.RStr[9]);
                if (fmPhoto.RStr[10] != "")
                    tmpTab.Columns.Add(fmPhoto.RStr[10]);
            }
            
            
            int numAll = 0;
            int numPic = 0;
            if (fmPhoto.UseType == "SQL")
            {
                fmPhoto.SqlRAD.Close();
                fmPhoto.SqlRAD = fmPhoto.SqlCMD.ExecuteReader();
                //提取符合条件的记录
                while (fmPhoto.SqlRAD.Read())
                {
                    // numAll still counts every row, so labAll shows the full total while the grid
                    // holds only the photographed rows.
                    numAll++;
                    //增加满足条件的记录数
                    if (fmPhoto.photoExist() != "")
                    {
                        // Only rows with a non-empty photoExist() result are added here.
                        numPic++;
                        DataRow Rw = tmpTab.Rows.Add();
                        for (int n = 0; n < tmpTab.Columns.Count; n++)
                        {
                            Rw[n] = fmPhoto.SqlRAD[tmpTab.Columns[n].ColumnName];
                        }
                    }
                }
            }
            else if (fmPhoto.UseType == "OLEDB")
            {
                fmPhoto.OleDbRAD.Close();
                fmPhoto.OleDbRAD = fmPhoto.OleDbCMD.ExecuteReader();
                //提取符合条件的记录
                while (fmPhoto.OleDbRAD.Read())
                {
                    numAll++;
                    //增加满足条件的记录数
                    if (fmPhoto.photoExist() != "")
                    {
                        numPic++;
                        DataRow Rw = tmpTab.Rows.Add();
                        for (int n = 0; n < tmpTab.Columns.Count; n++)
                        {
                            Rw[n] = fmPhoto.OleDbRAD[tmpTab.Columns[n].ColumnName];
                        }
                    }
                }
            }
            else if (fmPhoto.UseType == "ODBC")
            {
                fmPhoto.OdbcRAD.Close();
                fmPhoto.OdbcRAD = fmPhoto.OdbcCMD.ExecuteReader();
                //提取符合条件的记录
                while (fmPhoto.OdbcRAD.Read())
                {
                    numAll++;
                    //增加满足条件的记录数
                    if (fmPhoto.photoExist() != "")
                    {
                        numPic++;
                        DataRow Rw = tmpTab.Rows.Add();
                        for (int n = 0; n < tmpTab.Columns.Count; n++)
                        {
                            Rw[n] = fmPhoto.OdbcRAD[tmpTab.Columns[n].ColumnName];
                        }
                    }
                }
            }
            dGridV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            //改变表头列名
            for (int n = 0; n < tmpTab.Columns.Count; n++)
                tmpTab.Columns[n].Caption = fmPhoto.RStr[n + 11].Trim();
            dGridV.DataSource = tmpTab;

            dGridV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            labAll.Text = numAll.ToString();
            labPic.Text = numPic.ToString();
            // Same arithmetic as the full view: the rows without a photo are the total minus those
            // counted.
            numPic = numAll - numPic;
            labNon.Text = numPic.ToString();
            if (fmPhoto.RStr[15] == "True")
                btnOut.Enabled = true;
            else
                btnOut.Enabled = false;
            btnClear.Enabled = false;
        }
        /// <summary>
        /// 查看没有拍照的记录
        /// </summary>
        private void rdoNon_CheckedChanged(object sender, EventArgs e)
        {
            if (!rdoNon.Checked)
                return;
 
            myTit = rdoNon.Text;
            tmpTab = new DataTable();
            tmpTab.Columns.Add(fmPhoto.RStr[7]);
            tmpTab.Columns.Add(fmPhoto.RStr[8]);
            if (fmPhoto.RStr[9] != "")
            {
                tmpTab.Columns.Add(fmPhoto.RStr[9]);
                if (fmPhoto.RStr[10] != "")
                    tmpTab.Columns.Add(fmPhoto.RStr[10]);
            }
            
            
            int numAll = 0;
            int numPic = 0;
            if (fmPhoto.UseType == "SQL")
            {
                fmPhoto.SqlRAD.Close();
                fmPhoto.SqlRAD = fmPhoto.SqlCMD.ExecuteReader();
                //提取符合条件的记录
                while (fmPhoto.SqlRAD.Read())
                {
                    // Mirror of the photographed view: a row is added only when photoExist()
                    // returns an empty string.
                    numAll++;
                    //增加满足条件的记录数
                    if (fmPhoto.photoExist() == "")
                    {
                        // Here numPic counts the rows without a photo, so it goes to labNon first.
                        numPic++;
                        DataRow Rw = tmpTab.Rows.Add();
                        for (int n = 0; n < tmpTab.Columns.Count; n++)
                        {
                            Rw[n] = fmPhoto.SqlRAD[tmpTab.Columns[n].ColumnName];
                        }
                    }
                }
            }
            else if (fmPhoto.UseType == "OLEDB")
            {
                fmPhoto.OleDbRAD.Close();
                fmPhoto.OleDbRAD = fmPhoto.OleDbCMD.ExecuteReader();
                //提取符合条件的记录
                while (fmPhoto.OleDbRAD.Read())
                {
                    numAll++;
                    //增加满足条件的记录数
                    if (fmPhoto.photoExist() == "")
                    {
                        numPic++;
                        DataRow Rw = tmpTab.Rows.Add();
                        for (int n = 0; n < tmpTab.Columns.Count; n++)
                        {
                            Rw[n] = fmPhoto.OleDbRAD[tmpTab.Columns[n].ColumnName];
                        }
                    }
                }
            }
            else if (fmPhoto.UseType == "ODBC")
            {
                fmPhoto.OdbcRAD.Close();
                fmPhoto.OdbcRAD = fmPhoto.OdbcCMD.ExecuteReader();
                //提取符合条件的记录
                while (fmPhoto.OdbcRAD.Read())
                {
                    numAll++;
                    //增加满足条件的记录数
                    if (fmPhoto.photoExist() == "")
                    {
                        numPic++;
                        DataRow Rw = tmpTab.Rows.Add();
                        for (int n = 0; n < tmpTab.Columns.Count; n++)
                        {
                            Rw[n] = fmPhoto.OdbcRAD[tmpTab.Columns[n].ColumnName];
                        }
                    }
                }
            }

            dGridV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            //改变表头列名
            for (int n = 0; n < tmpTab.Columns.Count; n++)
                tmpTab.Columns[n].Caption = fmPhoto.RStr[n + 11].Trim();
            dGridV.DataSource = tmpTab;
            dGridV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            labAll.Text = numAll.ToString();
            labNon.Text = numPic.ToString();
            // Subtracting gives the photographed count: 120 rows with 40 lacking a photo puts 80
            // in labPic.
            numPic = numAll - numPic;
            labPic.Text = numPic.ToString();
            // There are no photos to export among these rows, so the button is disabled whatever
            // RStr[15] says.
            btnOut.Enabled = false;
            btnClear.Enabled = false;
        }
        /// <summary>
        /// 查看历史记录
        /// </summary>
        private void rdoRec_CheckedChanged(object sender, EventArgs e)
        {
            // Leaving the history view re-enables the send checkbox, which the history view turns
            // off.
            if (!rdoRec.Checked)
            {
                chkSend.Enabled = true;
                return;
            }
            // History rows are not handed back to the main window, so the send option is disabled
            // and unchecked.
            chkSend.Enabled = false;
            chkSend.Checked = false;

            myTit = rdoRec.Text;
            // The path is built by plain concatenation, so fmPhoto.cPath must end with a directory
            // separator for mydb.mdb to be found inside it.
            OleDbConnection myConn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fmPhoto.cPath + "mydb.mdb;");
            OleDbCommand myCMD = new OleDbCommand("select * from book", myConn);
            myConn.Open();
            OleDbDataReader myRAD = myCMD.ExecuteReader();
            tmpTab = new DataTable();
            // Columns are taken from the reader's field names, so the grid mirrors whatever
            // columns the book table has.
            for (int n = 0; n < myRAD.FieldCount; n++)
            {
                tmpTab.Columns.Add(myRAD.GetName(n));
            }
            while (myRAD.Read())
            {
                // Every value is stored as trimmed text, so a DBNull becomes an empty string.
                DataRow tmpRw = tmpTab.Rows.Add();
                foreach (DataColumn tmpCol in tmpTab.Columns)
                    tmpRw[tmpCol.ColumnName] = myRAD[tmpCol.ColumnName].ToString().Trim();
                
            }
            myConn.Close();

            dGridV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dGridV.DataSource = tmpTab;
            // Header text is set from the trimmed column name after binding, because this view has
            // no captions from RStr.
            for (int n = 0; n < tmpTab.Columns.Count; n++)
                dGridV.Columns[n].HeaderText = tmpTab.Columns[n].ColumnName.Trim();
            dGridV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            btnOut.Enabled = false;
            // Only this view enables clearing, and it disables photo export.
            btnClear.Enabled = true;
        }
        /// <summary>
        /// 清除记录
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Anything but Yes on the confirmation leaves the history untouched.
            if (DialogResult.No == MessageBox.Show("您确实清除拍照记录吗(不可恢复)？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            OleDbConnection myConn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fmPhoto.cPath + "mydb.mdb;");
            // All rows of book are deleted; the table itself stays.
            OleDbCommand myCMD = new OleDbCommand("Delete from book",myConn);
            myConn.Open();
            myCMD.ExecuteNonQuery();
            // The emptied table is read back so the grid keeps its columns but shows no rows; the
            // count labels are left as they were.
            myCMD = new OleDbCommand("select * from book", myConn);
            OleDbDataAdapter myAdapter = new OleDbDataAdapter(myCMD);
            tmpTab = new DataTable();
            myAdapter.Fill(tmpTab);
            dGridV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dGridV.DataSource = tmpTab;
            dGridV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            myConn.Close();
        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            dlgSave.Title = "保存文件";
            // CheckFileExists is turned off because the designer sets it on, which would refuse a
            // new file name.
            dlgSave.InitialDirectory = "\\";
            dlgSave.Filter = "Excel文件(*.xls)|*.xls";
            dlgSave.FilterIndex = 0;
            dlgSave.RestoreDirectory = true;
            dlgSave.CheckFileExists = false;

            if (dlgSave.ShowDialog() == DialogResult.Cancel)
                return;
 
            // An existing file at the chosen path is deleted before Excel starts; if that fails,
            // the error is shown and nothing is exported.
            FileInfo tmpFl = new FileInfo(dlgSave.FileName);
            if (tmpFl.Exists)
            {
                try
                {
                    tmpFl.Delete();
                }
                catch (Exception Err)
                {
                    MessageBox.Show(Err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            Excel.Application tmpApp = new Excel.ApplicationClass();
            if (tmpApp == null)
            {
                MessageBox.Show("您的计算机可能未安装Excel，无法创建Excel对象。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Excel.Workbooks wbss = tmpApp.Workbooks;
            Excel.Workbook wbs = wbss.Add(Excel.XlWBATemplate.xlWBATWorksheet);
            Excel.Worksheet ws = (Excel.Worksheet)wbs.Worksheets[1];
            // The sheet title is RStr[4] plus a suffix naming the view, while the history view
            // uses its own title with today's long date.
            string str = fmPhoto.RStr[4];
            if (rdoAll.Checked) str += "＿总名册";
                else if (rdoPic.Checked) str+="_已拍照名册";
                else if (rdoNon.Checked) str += "_未拍照名册";
                else if (rdoRec.Checked) str = "拍照记录[" + DateTime.Now.ToLongDateString() + "]";
            object miss = System.Reflection.Missing.Value;
            Excel.Range rng = ws.Cells;
            // Setting the whole sheet to the text format "@" keeps values as typed, such as
            // numbers with leading zeros.
            rng.NumberFormat = "@";
            ws.Cells[1, 1] = str;
            rng = (Excel.Range)ws.Cells[1, 1];
            rng.Font.Name = "黑体";
            rng.Font.Size = 16;
            // Merge(true) merges the title cell across as many columns as tmpTab has, so the title
            // spans the table.
            ws.get_Range(ws.Cells[1, 1], ws.Cells[1, tmpTab.Columns.Count]).Merge(true);
            for (int n = 0; n < tmpTab.Columns.Count; n++)
            {
                // Headers are read from grid column n, which pairs with table column n, so row 2
                // shows the headers the grid displays.
                ws.Cells[2, n + 1] = dGridV.Columns[n].HeaderText;
            }
            rng = ws.get_Range(ws.Cells[1, 1], ws.Cells[2, tmpTab.Columns.Count]);
            rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rng.Font.Bold = true;
            DataRow tmpRw;
            int i = 0;
            // Data starts in sheet row 3, under the title and headers: table row m goes to row m +
            // 3.
            for (int m = 0; m < tmpTab.Rows.Count; m++)
            {
                tmpRw = tmpTab.Rows[m];
                for (int n = 0; n < tmpTab.Columns.Count; n++)
                {
                    ws.Cells[m + 3, n + 1] = tmpRw[n].ToString();
                }
                // Integer progress: with 200 rows, m = 49 gives 100 * 50 / 200 = 25. An empty
                // table skips the loop, so nothing divides by zero.
                i = 100 * (m + 1) / tmpTab.Rows.Count;
                this.Text = "正在导出数据[" + i.ToString("0") + "%]...";
                // DoEvents lets the form repaint its title with the progress during the long
                // cell-by-cell write.
                Application.DoEvents();
            }
            ws.Cells.Select();
            ws.Cells.Columns.AutoFit();
            // After SaveAs the workbook is saved and closed, and Excel is told to quit before the
            // title is restored.
            ws.SaveAs(dlgSave.FileName, miss, miss, miss, miss, miss, miss, miss, miss, miss);
            wbs.Save();
            wbs.Close(miss, miss, miss);
            tmpApp.Quit();
            this.Text = "拍照统计";
            MessageBox.Show("数据导出成功！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// 打印报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            fmPrint printFm = new fmPrint();
            printFm.ShowDialog();
        }
        /// <summary>
        /// 导出照片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOut_Click(object sender, EventArgs e)
        {
            if (dlgDir.ShowDialog() == DialogResult.Cancel)
                return;
            // An empty folder path ends the export as if it were cancelled.
            if (dlgDir.SelectedPath == "")
                return;

            this.Text = "拍照统计（正在导出照片…　）";
            string str = dlgDir.SelectedPath;
            //确定要保存的格式
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();
            // The first installed encoder is the fallback; it is replaced by the encoder whose
            // FormatDescription equals RStr[17].
            ImageCodecInfo ici = codecs[0];
            for (int n = 0; n < codecs.Length; n++)
            {
                if (codecs[n].FormatDescription == fmPhoto.RStr[17])
                    ici = codecs[n];
            }
            // The save format is built from the chosen encoder's format ID, so it follows the
            // fallback when nothing matched.
            ImageFormat iformat = new ImageFormat(ici.FormatID);
            // File extensions use the format description, shortening JPEG to JPG and TIFF to TIF;
            // other names such as PNG are used as they are.
            String ext=fmPhoto.RStr[17];
            if (ext == "JPEG")
                ext = "JPG";
            else if (ext == "TIFF")
                ext = "TIF";
            // numOut counts saved photos and numErr failed ones; rows with a DBNull photo count in
            // neither.
            int numOut = 0, numErr = 0;
            if (fmPhoto.UseType == "SQL")
            {
                fmPhoto.SqlRAD.Close();
                fmPhoto.SqlRAD = fmPhoto.SqlCMD.ExecuteReader();
                while (fmPhoto.SqlRAD.Read())
                {
                    // The photo field is named by RStr[16]; rows without a value are skipped.
                    if (fmPhoto.SqlRAD[fmPhoto.RStr[16]] != DBNull.Value)
                    {
                        try
                        {
                            // The field must hold a byte array; any other type throws inside the
                            // try and is counted as a failure.
                            MemoryStream tmpStream = new MemoryStream((byte[])fmPhoto.SqlRAD[fmPhoto.RStr[16]]);
                            Image tmpImg = Image.FromStream(tmpStream, true);
                            // Each file is named from the row's RStr[7] value, so rows with the
                            // same value write to the same path and the later one replaces the
                            // earlier. A row whose bytes fail to decode or save is counted in
                            // numErr instead of numOut.
                            tmpImg.Save(Path.Combine(str, fmPhoto.SqlRAD[fmPhoto.RStr[7]] + "." + ext), iformat);
                            tmpImg.Dispose();
                            numOut++;
                            this.Text = "拍照统计（正在导出照片… " + numOut.ToString() + "）";
                        }
                        catch
                        {
                            numErr++;
                        }
                    }
                }
            }
            else if (fmPhoto.UseType == "OLEDB")
            {
                fmPhoto.OleDbRAD.Close();
                fmPhoto.OleDbRAD = fmPhoto.OleDbCMD.ExecuteReader();
                while (fmPhoto.OleDbRAD.Read())
                {
                    // Same per-row export as the SQL branch, using the OLE DB reader.
                    if (fmPhoto.OleDbRAD[fmPhoto.RStr[16]] != DBNull.Value)
                    {
                        try
                        {
                            MemoryStream tmpStream = new MemoryStream((byte[])fmPhoto.OleDbRAD[fmPhoto.RStr[16]]);
                            Image tmpImg = Image.FromStream(tmpStream, true);
                            tmpImg.Save(Path.Combine(str, fmPhoto.OleDbRAD[fmPhoto.RStr[7]] + "." + ext), iformat);
                            tmpImg.Dispose();
                            numOut++;
                            this.Text = "拍照统计（正在导出照片… " + numOut.ToString() + "）";
                        }
                        catch
                        {
                            numErr++;
                        }
                    }
                }
            }
            else if (fmPhoto.UseType == "ODBC")
            {
                fmPhoto.OdbcRAD.Close();
                fmPhoto.OdbcRAD = fmPhoto.OdbcCMD.ExecuteReader();
                while (fmPhoto.OdbcRAD.Read())
                {
                    // Same per-row export as the SQL branch, using the ODBC reader.
                    if (fmPhoto.OdbcRAD[fmPhoto.RStr[16]] != DBNull.Value)
                    {
                        try
                        {
                            MemoryStream tmpStream = new MemoryStream((byte[])fmPhoto.OdbcRAD[fmPhoto.RStr[16]]);
                            Image tmpImg = Image.FromStream(tmpStream, true);
                            tmpImg.Save(Path.Combine(str, fmPhoto.OdbcRAD[fmPhoto.RStr[7]] + "." + ext), iformat);
                            tmpImg.Dispose();
                            numOut++;
                            this.Text = "拍照统计（正在导出照片… " + numOut.ToString() + "）";
                        }
                        catch
                        {
                            numErr++;
                        }
                    }
                }
            }
            
            // The summary reports success only when numErr is 0, and always gives the folder and
            // the number of photos saved.
            MessageBox.Show((numErr == 0 ? "全部照片导出成功！" : "有 " + numErr.ToString() + " 张照片导出失败！") + "\n\n导出的照片存放在“" + str + "”文件夹，共计 " + numOut.ToString() + " 张。", "拍照统计", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Text = "拍照统计";
        }

        private void fmStat_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cleared first so the main window receives an empty value unless a row is sent below.
            fmPhoto.RStr[33] = "";
            // A row is sent only when sending is checked, the history view is not shown and at
            // least one row is selected.
            if (chkSend.Checked && !rdoRec.Checked && dGridV.SelectedRows.Count > 0)
            {
                if (rdoAll.Checked) 
                    fmPhoto.RStr[33] = "all";
                else if (rdoPic.Checked) 
                    fmPhoto.RStr[33] = "pic";
                else if (rdoNon.Checked) 
                    fmPhoto.RStr[33] = "non";

                // Only the first selected row is used, even when several are selected.
                DataGridViewRow cRow=dGridV.SelectedRows[0];
                // The view prefix is joined to the first cell's text: row 1024 in the photographed
                // view gives "pic1024".
                fmPhoto.RStr[33] += cRow.Cells[0].Value.ToString();
            }

        }
        
        
    }
}
