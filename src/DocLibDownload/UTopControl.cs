/*
 * A plain steel-blue title bar whose only child is a white bold label filling it with the program
 * title.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DocLibDownload
{
    /// <summary>
    /// 窗口顶部的标题栏
    /// </summary>
    public class UTopControl : UserControl
    {
        public UTopControl()
        {
            Label lblTitle = new Label();
            lblTitle.Dock = DockStyle.Fill;
            // The label keeps the control's font family but fixes the size at 14 points.
            lblTitle.Font = new Font(this.Font.FontFamily, 14F, FontStyle.Bold);
            lblTitle.ForeColor = Color.White;
            lblTitle.Text = "文库文档下载";
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.BackColor = Color.SteelBlue;
            this.Controls.Add(lblTitle);
        }
    }
}
