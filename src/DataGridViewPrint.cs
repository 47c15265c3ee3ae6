/*
 * Prints a DataGridView's rows as a bordered table through a PrintDocument, under a centered title
 * and subtitle, with a page-number footer on each page. The constructor attaches
 * printDocument_PrintPage to the document, and Print shows a page setup dialog and then a
 * maximized print preview, which raises PrintPage once per page. The drawing position (x, y), the
 * next row index i and pageNum are fields kept between PrintPage calls. Each call resumes where
 * the previous page stopped, and the last page resets them for the next run.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace CyreVik
{
    public class DataGridViewPrint
    {
        private DataGridView dataGridView;
        private PrintDocument printDocument;
        private PageSetupDialog pageSetupDialog;
        private PrintPreviewDialog printPreviewDialog;

        int rowCount = 0;
        int colCount = 0;
        /// <summary>
        /// x and y are the drawing position in page units, and i is the next grid row to print; all
        /// three carry over from one page to the next.
        /// </summary>
        int x = 0;
        int y = 0;
        int i = 0;
        /// <summary>
        /// Height of every header and data row, and the step y advances per row.
        /// </summary>
        int rowGap = 20;
        int leftMargin = 50;
        Font font = new Font("Verdana", 8);
        Font headingFont = new Font("Verdana", 9, FontStyle.Bold);
        Font titleFont = new Font("黑体", 16, FontStyle.Bold);
        Font title2Font = new Font("黑体", 12, FontStyle.Regular);
        Font footerFont = new Font("Verdana", 8, FontStyle.Regular);
        Brush brush = new SolidBrush(Color.Black);
        string cellValue = string.Empty;
        string title = string.Empty;
        string title2 = string.Empty;

        int pageNum = 1;

        public DataGridViewPrint(DataGridView dataGridView, string t, string t2)
        {
            pageNum = 1;
            title = t;
            title2 = t2;
            this.dataGridView = dataGridView;
            printDocument = new PrintDocument();
            printDocument.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);
        }

        private int getByteLength(string s)
        {
            // Counts characters in the 0x4E00–0x9FA5 range as two and all others as one, so "ab中"
            // gives 4.
            int len = 0;
            char[] chars = s.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (chars[i] >= 0X4E00 && chars[i] <= 0X9FA5)
                {
                    len += 2;
                }
                else
                {
                    len += 1;
                }
            }
            return len;
        }
        /// <summary>
        /// ascii=1,gb2312=2
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static int GetLength(string str)
        {
            // ASCIIEncoding turns every non-ASCII character into '?' (63), so each of those counts
            // 2 and others count 1; "ab中" gives 4.
            if (str.Length == 0) return 0;
            ASCIIEncoding ascii = new ASCIIEncoding();
            int tempLen = 0;
            byte[] s = ascii.GetBytes(str);
            for (int i = 0; i < s.Length; i++)
            {
                if ((int)s[i] == 63)
                {
                    tempLen += 2;
                }
                else
                {
                    tempLen += 1;
                }
            }
            return tempLen;
        }
        private void printDocument_PrintPage(System.Object sender, PrintPageEventArgs e)
        {
            int wd = e.PageBounds.Width;
            // The left edge that centers the title is half of what remains after subtracting the
            // text width from the page width.
            int wd1 = (int)(wd - e.Graphics.MeasureString(title, titleFont).Width)/2;
            int wd2 = (int)(wd - e.Graphics.MeasureString(title2, title2Font).Width) / 2;
            // y is 0 at the start of every page because the page break and the final page reset
            // it, so the titles repeat on each page one rowGap down.
            y += rowGap;
            e.Graphics.DrawString(title, titleFont, brush, wd1, y);
            y += 30;
            e.Graphics.DrawString(title2, title2Font, brush, wd2, y);
            // 自动获取行数.
            rowCount = dataGridView.Rows.Count;
            // 自动获取列数.
            colCount = dataGridView.ColumnCount;
            y += 10;
            y += rowGap;
            x = leftMargin;
            // 循环打印每列的标题到指定区域,
            for (int j = 0; j < colCount; j++)
            {
                // Zero-width columns are skipped here and in the row loop alike, so headers and
                // cells stay aligned.
                if (dataGridView.Columns[j].Width > 0)
                {
                    cellValue = dataGridView.Columns[j].HeaderText;
                    e.Graphics.FillRectangle(Brushes.LightGray, x, y, dataGridView.Columns[j].Width, rowGap);
                    e.Graphics.DrawRectangle(Pens.Black, x, y, dataGridView.Columns[j].Width, rowGap);
                    e.Graphics.DrawString(cellValue, headingFont, brush, x, y + 3);
                    x += dataGridView.Columns[j].Width;
                }
            }

            // 循环打印内容到指定区域,  
            for (; i < rowCount; i++)
            {
                // 每一行都要换行,行间距自动排列定位：(从第一行开始的当前行数*行间距)  
                y += rowGap;
                x = leftMargin;
                for (int j = 0; j < colCount; j++)
                {
                    if (dataGridView.Columns[j].Width > 0)
                    {
                        // 列间距自动排列定位（这里取从第一列开始的0 等于：0*X.     也可以加上 页边距）  
                        if (dataGridView.Rows[i].Cells[j].Value != null)
                        {
                            cellValue = dataGridView.Rows[i].Cells[j].Value.ToString();
                            // A cell whose value is "0" prints as a blank cell.
                            if (cellValue == "0")
                            {
                                cellValue = "";
                            }
                            e.Graphics.DrawRectangle(Pens.Black, x, y, dataGridView.Columns[j].Width, rowGap);
                            // The character count times 8.01 estimates the text width. When it
                            // exceeds the column, the font shrinks in proportion from about 10 pt:
                            // width 100 and length 20 give 100 / 160.2 * 9.99 ≈ 6.24 pt.
                            if (GetLength(cellValue) * 8.01 > dataGridView.Columns[j].Width)
                            {
                                double ds = dataGridView.Columns[j].Width / (GetLength(cellValue) * 8.01) * 9.99;
                                float fs = (float)ds;
                                using (Font f = new Font("Arial", fs))
                                {
                                    e.Graphics.DrawString(cellValue, f, brush, x, y + 3);
                                }
                            }
                            else
                            {
                                e.Graphics.DrawString(cellValue, font, brush, x, y + 3);
                            }
                        }
                        else
                        {
                            e.Graphics.DrawRectangle(Pens.Black, x, y, dataGridView.Columns[j].Width, rowGap);
                            e.Graphics.DrawString("", font, brush, x, y + 3);
                        }
                        x += dataGridView.Columns[j].Width;
                    }
                }

                // Breaks the page once the current row is within six row gaps of the page bottom.
                // Returning skips the loop's own increment, so i++ makes the next page start at
                // the following row.
                if (y >= e.PageBounds.Height - rowGap*6)
                {
                    e.Graphics.DrawString("当前第" + pageNum.ToString() + "页", footerFont, brush, leftMargin, y + 30);
                    y = 0;
                    e.HasMorePages = true;
                    i++;
                    pageNum++;
                    return;
                }
            }
            // After the last row, the state is reset so a later preview or print starts again at
            // row 0 and page 1.
            e.Graphics.DrawString("当前第" + pageNum.ToString() + "页", footerFont, brush, leftMargin, y + 30);
            y = 0;
            i = 0;
            pageNum = 1;
        }

        public void Print(bool bLandscape = true)
        {
            try
            {
                // Landscape is set before the setup dialog, so the dialog opens with it, and the
                // dialog edits printDocument's settings in place.
                printDocument.DefaultPageSettings.Landscape = bLandscape;
                //Show the page setup dialog
                pageSetupDialog = new PageSetupDialog();
                pageSetupDialog.Document = printDocument;
                pageSetupDialog.ShowDialog();
                pageSetupDialog.Dispose();

                //Show print preview dialog
                printPreviewDialog = new PrintPreviewDialog();
                var ppform = (Form)printPreviewDialog;
                ppform.WindowState = FormWindowState.Maximized;
                // The preview opens at the first page, and ShowDialog renders all pages by raising
                // PrintPage until HasMorePages stays false.
                printPreviewDialog.PrintPreviewControl.StartPage = 0;
                printPreviewDialog.Document = printDocument;
                printPreviewDialog.ShowDialog();
                printPreviewDialog.Dispose();
            }
            catch (Exception ex)
            {
                // A failure from either dialog is rethrown as a plain Exception that keeps only
                // the original message, prefixed with "Printer error.".
                throw new Exception("Printer error." + ex.Message);
            }
        }
    }
}
