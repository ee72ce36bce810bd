using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace cphoto
{
    public partial class fmPrint : Form
    {
        // The table row that the next page starts with.
        private int rowNum;

        public fmPrint()
        {
            InitializeComponent();
        }

        private void prtDoc_BeginPrint(object sender, PrintEventArgs e)
        {
            rowNum = 0;
        }

        /// <summary>
        /// Each page holds the title, the header row of column captions and as many rows of
        /// fmStat.tmpTab as fit; the rest go on the next page.
        /// </summary>
        private void prtDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            DataTable tab = fmStat.tmpTab;
            // Mono prints text in points whatever the page unit, so a printed page is drawn in points
            // (its preview is not). The margins come in hundredths of an inch.
            float k = 1F;
            if (!prtDoc.PrintController.IsPreview)
            {
                e.Graphics.PageUnit = GraphicsUnit.Point;
                k = 0.72F;
            }
            RectangleF rc = new RectangleF(e.MarginBounds.X * k, e.MarginBounds.Y * k, e.MarginBounds.Width * k, e.MarginBounds.Height * k);
            StringFormat fmt = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            float y = rc.Top;
            using (Font titFont = new Font("黑体", 16F))
            {
                e.Graphics.DrawString(fmStat.myTit, titFont, Brushes.Black, new RectangleF(rc.Left, y, rc.Width, titFont.GetHeight(e.Graphics)), fmt);
                y += titFont.GetHeight(e.Graphics) * 1.5F;
            }
            float w = rc.Width / tab.Columns.Count;
            float h = Font.GetHeight(e.Graphics) + 8 * k;
            //表头
            for (int n = 0; n < tab.Columns.Count; n++)
                drawCell(e.Graphics, tab.Columns[n].Caption, rc.Left + n * w, y, w, h, fmt);
            y += h;
            //表格内容
            for (; rowNum < tab.Rows.Count && y + h <= rc.Bottom; rowNum++, y += h)
                for (int n = 0; n < tab.Columns.Count; n++)
                    drawCell(e.Graphics, tab.Rows[rowNum][n].ToString(), rc.Left + n * w, y, w, h, fmt);
            e.HasMorePages = rowNum < tab.Rows.Count;
        }

        private void drawCell(Graphics g, string str, float x, float y, float w, float h, StringFormat fmt)
        {
            g.DrawRectangle(Pens.Black, x, y, w, h);
            g.DrawString(str, Font, Brushes.Black, new RectangleF(x, y, w, h), fmt);
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dlgPrint.ShowDialog() != DialogResult.OK)
                return;
            // Under Mono the preview leaves its own controller on the document, which would print
            // to the preview again.
            prtDoc.PrintController = new StandardPrintController();
            prtDoc.Print();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
