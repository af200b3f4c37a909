using System.Drawing;
using System.Windows.Forms;

namespace DocLibDownload
{
    partial class frmSearch
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.dgUrlView = new DataGridView();
            this.panel4 = new Panel();
            this.btnViewDownloadList = new Button();
            this.btnAddToDownload = new Button();
            this.btnUnSelectAll = new Button();
            this.btnSelectAll = new Button();
            this.btnNext = new Button();
            this.btnPrev = new Button();
            this.lblMsg = new Label();
            this.Id = new DataGridViewTextBoxColumn();
            this.Site = new DataGridViewTextBoxColumn();
            this.Title = new DataGridViewTextBoxColumn();
            this.SiteDesc = new DataGridViewTextBoxColumn();
            this.uTopControl1 = new UTopControl();
            this.panel1 = new Panel();
            this.chkWebSiteMBALIB = new CheckBox();
            this.chkWebSiteDOCIN = new CheckBox();
            this.chkWebSiteIASK = new CheckBox();
            this.chkWebSiteNLC = new CheckBox();
            this.chkWebSiteBing = new CheckBox();
            this.chkWebSiteGoogle = new CheckBox();
            this.chkWebSiteBaidu = new CheckBox();
            this.chkWebSiteAll = new CheckBox();
            this.label40 = new Label();
            this.cmbSearchType = new ComboBox();
            this.label41 = new Label();
            this.label46 = new Label();
            this.txtUserInput = new TextBox();
            this.label45 = new Label();
            this.cmbClsLevel3 = new ComboBox();
            this.label42 = new Label();
            this.cmbClsLevel2 = new ComboBox();
            this.label43 = new Label();
            this.cmbClsLevel1 = new ComboBox();
            this.label44 = new Label();
            this.chkFileTypeOther = new CheckBox();
            this.chkFileTypeRTF = new CheckBox();
            this.chkFileTypeTXT = new CheckBox();
            this.chkFileTypeXLS = new CheckBox();
            this.chkFileTypePPT = new CheckBox();
            this.chkFileTypePDF = new CheckBox();
            this.chkFileTypeDOC = new CheckBox();
            this.chkFileTypeAll = new CheckBox();
            this.btnStop = new Button();
            this.btnSearchDeep = new Button();
            this.btnSearch = new Button();
            this.cmbOrderType = new ComboBox();
            this.label1 = new Label();
            this.uTopControl1.Dock = DockStyle.Top;
            this.uTopControl1.Name = "uTopControl1";
            this.uTopControl1.Size = new Size(920, 40);
            this.panel1.Controls.AddRange(new Control[] {
            this.label40, this.chkWebSiteAll, this.chkWebSiteBaidu, this.chkWebSiteGoogle,
            this.chkWebSiteBing, this.chkWebSiteNLC, this.chkWebSiteIASK, this.chkWebSiteDOCIN,
            this.chkWebSiteMBALIB, this.label44, this.chkFileTypeAll, this.chkFileTypeDOC,
            this.chkFileTypePDF, this.chkFileTypePPT, this.chkFileTypeXLS, this.chkFileTypeTXT,
            this.chkFileTypeRTF, this.chkFileTypeOther, this.label41, this.cmbSearchType, this.label1,
            this.cmbOrderType, this.label46, this.txtUserInput, this.label43, this.cmbClsLevel1,
            this.label42, this.cmbClsLevel2, this.label45, this.cmbClsLevel3, this.btnSearch,
            this.btnSearchDeep, this.btnStop});
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(920, 140);
            this.label40.AutoSize = true;
            this.label40.Location = new Point(10, 12);
            this.label40.Name = "label40";
            this.label40.Text = "检索站点：";
            this.chkWebSiteAll.AutoSize = true;
            this.chkWebSiteAll.Location = new Point(90, 10);
            this.chkWebSiteAll.Name = "chkWebSiteAll";
            this.chkWebSiteAll.Text = "全部";
            this.chkWebSiteAll.CheckedChanged += this.chkWebSiteAll_CheckedChanged;
            this.chkWebSiteBaidu.AutoSize = true;
            this.chkWebSiteBaidu.Location = new Point(150, 10);
            this.chkWebSiteBaidu.Name = "chkWebSiteBaidu";
            this.chkWebSiteBaidu.Text = "百度文库";
            this.chkWebSiteGoogle.AutoSize = true;
            this.chkWebSiteGoogle.Location = new Point(245, 10);
            this.chkWebSiteGoogle.Name = "chkWebSiteGoogle";
            this.chkWebSiteGoogle.Text = "Google";
            this.chkWebSiteBing.AutoSize = true;
            this.chkWebSiteBing.Location = new Point(340, 10);
            this.chkWebSiteBing.Name = "chkWebSiteBing";
            this.chkWebSiteBing.Text = "Bing";
            this.chkWebSiteNLC.AutoSize = true;
            this.chkWebSiteNLC.Location = new Point(435, 10);
            this.chkWebSiteNLC.Name = "chkWebSiteNLC";
            this.chkWebSiteNLC.Text = "国家图书馆";
            this.chkWebSiteIASK.AutoSize = true;
            this.chkWebSiteIASK.Location = new Point(530, 10);
            this.chkWebSiteIASK.Name = "chkWebSiteIASK";
            this.chkWebSiteIASK.Text = "爱问共享";
            this.chkWebSiteDOCIN.AutoSize = true;
            this.chkWebSiteDOCIN.Location = new Point(625, 10);
            this.chkWebSiteDOCIN.Name = "chkWebSiteDOCIN";
            this.chkWebSiteDOCIN.Text = "豆丁";
            this.chkWebSiteMBALIB.AutoSize = true;
            this.chkWebSiteMBALIB.Location = new Point(720, 10);
            this.chkWebSiteMBALIB.Name = "chkWebSiteMBALIB";
            this.chkWebSiteMBALIB.Text = "MBA智库";
            this.label44.AutoSize = true;
            this.label44.Location = new Point(10, 42);
            this.label44.Name = "label44";
            this.label44.Text = "文件类型：";
            this.chkFileTypeAll.AutoSize = true;
            this.chkFileTypeAll.Location = new Point(90, 40);
            this.chkFileTypeAll.Name = "chkFileTypeAll";
            this.chkFileTypeAll.Text = "全部";
            this.chkFileTypeAll.CheckedChanged += this.chkFileTypeAll_CheckedChanged;
            this.chkFileTypeDOC.AutoSize = true;
            this.chkFileTypeDOC.Location = new Point(150, 40);
            this.chkFileTypeDOC.Name = "chkFileTypeDOC";
            this.chkFileTypeDOC.Text = "DOC";
            this.chkFileTypePDF.AutoSize = true;
            this.chkFileTypePDF.Location = new Point(210, 40);
            this.chkFileTypePDF.Name = "chkFileTypePDF";
            this.chkFileTypePDF.Text = "PDF";
            this.chkFileTypePPT.AutoSize = true;
            this.chkFileTypePPT.Location = new Point(270, 40);
            this.chkFileTypePPT.Name = "chkFileTypePPT";
            this.chkFileTypePPT.Text = "PPT";
            this.chkFileTypeXLS.AutoSize = true;
            this.chkFileTypeXLS.Location = new Point(330, 40);
            this.chkFileTypeXLS.Name = "chkFileTypeXLS";
            this.chkFileTypeXLS.Text = "XLS";
            this.chkFileTypeTXT.AutoSize = true;
            this.chkFileTypeTXT.Location = new Point(390, 40);
            this.chkFileTypeTXT.Name = "chkFileTypeTXT";
            this.chkFileTypeTXT.Text = "TXT";
            this.chkFileTypeRTF.AutoSize = true;
            this.chkFileTypeRTF.Location = new Point(450, 40);
            this.chkFileTypeRTF.Name = "chkFileTypeRTF";
            this.chkFileTypeRTF.Text = "RTF";
            this.chkFileTypeOther.AutoSize = true;
            this.chkFileTypeOther.Location = new Point(510, 40);
            this.chkFileTypeOther.Name = "chkFileTypeOther";
            this.chkFileTypeOther.Text = "其他";
            this.label41.AutoSize = true;
            this.label41.Location = new Point(10, 75);
            this.label41.Name = "label41";
            this.label41.Text = "检索方式：";
            this.cmbSearchType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSearchType.Location = new Point(90, 72);
            this.cmbSearchType.Name = "cmbSearchType";
            this.cmbSearchType.Size = new Size(140, 20);
            this.cmbSearchType.SelectedIndexChanged += this.cmbSearchType_SelectedIndexChanged;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(250, 75);
            this.label1.Name = "label1";
            this.label1.Text = "排序：";
            this.cmbOrderType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOrderType.Location = new Point(300, 72);
            this.cmbOrderType.Name = "cmbOrderType";
            this.cmbOrderType.Size = new Size(100, 20);
            this.label46.AutoSize = true;
            this.label46.Location = new Point(420, 75);
            this.label46.Name = "label46";
            this.label46.Text = "关键字：";
            this.txtUserInput.Location = new Point(480, 72);
            this.txtUserInput.Name = "txtUserInput";
            this.txtUserInput.Size = new Size(250, 21);
            this.label43.AutoSize = true;
            this.label43.Location = new Point(10, 107);
            this.label43.Name = "label43";
            this.label43.Text = "一级分类：";
            this.cmbClsLevel1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbClsLevel1.Location = new Point(90, 104);
            this.cmbClsLevel1.Name = "cmbClsLevel1";
            this.cmbClsLevel1.Size = new Size(140, 20);
            this.cmbClsLevel1.SelectedIndexChanged += this.cmbClsLevel1_SelectedIndexChanged;
            this.label42.AutoSize = true;
            this.label42.Location = new Point(250, 107);
            this.label42.Name = "label42";
            this.label42.Text = "二级分类：";
            this.cmbClsLevel2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbClsLevel2.Location = new Point(330, 104);
            this.cmbClsLevel2.Name = "cmbClsLevel2";
            this.cmbClsLevel2.Size = new Size(140, 20);
            this.cmbClsLevel2.SelectedIndexChanged += this.cmbClsLevel2_SelectedIndexChanged;
            this.label45.AutoSize = true;
            this.label45.Location = new Point(490, 107);
            this.label45.Name = "label45";
            this.label45.Text = "三级分类：";
            this.cmbClsLevel3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbClsLevel3.Location = new Point(570, 104);
            this.cmbClsLevel3.Name = "cmbClsLevel3";
            this.cmbClsLevel3.Size = new Size(140, 20);
            this.btnSearch.Location = new Point(750, 70);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(75, 25);
            this.btnSearch.Text = "检索";
            this.btnSearch.Click += this.btnSearch_Click;
            this.btnSearchDeep.Location = new Point(830, 70);
            this.btnSearchDeep.Name = "btnSearchDeep";
            this.btnSearchDeep.Size = new Size(75, 25);
            this.btnSearchDeep.Text = "深度检索";
            this.btnSearchDeep.Click += this.btnSearchDeep_Click;
            this.btnStop.Location = new Point(750, 102);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new Size(75, 25);
            this.btnStop.Text = "停止";
            this.btnStop.Click += this.btnStop_Click;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.panel3.Controls.Add(this.dgUrlView);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Name = "panel3";
            this.dgUrlView.AllowUserToAddRows = false;
            this.dgUrlView.AutoGenerateColumns = false;
            this.dgUrlView.Columns.AddRange(new DataGridViewColumn[] {
            this.Id,
            this.Site,
            this.Title,
            this.SiteDesc});
            this.dgUrlView.Dock = DockStyle.Fill;
            this.dgUrlView.Name = "dgUrlView";
            this.dgUrlView.ReadOnly = true;
            this.dgUrlView.RowHeadersVisible = false;
            this.dgUrlView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Id.DataPropertyName = "DocId";
            this.Id.HeaderText = "文档ID";
            this.Id.Name = "Id";
            this.Id.Width = 120;
            this.Site.DataPropertyName = "Site";
            this.Site.HeaderText = "站点";
            this.Site.Name = "Site";
            this.Site.Width = 80;
            this.Title.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Title.DataPropertyName = "Title";
            this.Title.HeaderText = "标题";
            this.Title.Name = "Title";
            this.SiteDesc.DataPropertyName = "SiteDesc";
            this.SiteDesc.HeaderText = "站点名称";
            this.SiteDesc.Name = "SiteDesc";
            this.panel4.Controls.AddRange(new Control[] {
            this.btnSelectAll, this.btnUnSelectAll, this.btnPrev, this.btnNext, this.btnAddToDownload,
            this.btnViewDownloadList, this.lblMsg});
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(920, 40);
            this.btnSelectAll.Location = new Point(10, 8);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new Size(75, 25);
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.Click += this.btnSelectAll_Click;
            this.btnUnSelectAll.Location = new Point(90, 8);
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            this.btnUnSelectAll.Size = new Size(75, 25);
            this.btnUnSelectAll.Text = "取消全选";
            this.btnUnSelectAll.Click += this.btnUnSelectAll_Click;
            this.btnPrev.Location = new Point(170, 8);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new Size(75, 25);
            this.btnPrev.Text = "上一页";
            this.btnPrev.Click += this.btnPrev_Click;
            this.btnNext.Location = new Point(250, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(75, 25);
            this.btnNext.Text = "下一页";
            this.btnNext.Click += this.btnNext_Click;
            this.btnAddToDownload.Location = new Point(330, 8);
            this.btnAddToDownload.Name = "btnAddToDownload";
            this.btnAddToDownload.Size = new Size(110, 25);
            this.btnAddToDownload.Text = "添加到下载列表";
            this.btnAddToDownload.Click += this.btnAddToDownload_Click;
            this.btnViewDownloadList.Location = new Point(445, 8);
            this.btnViewDownloadList.Name = "btnViewDownloadList";
            this.btnViewDownloadList.Size = new Size(100, 25);
            this.btnViewDownloadList.Text = "查看下载列表";
            this.btnViewDownloadList.Click += this.btnViewDownloadList_Click;
            this.lblMsg.AutoSize = true;
            this.lblMsg.Location = new Point(560, 14);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Text = "";
            this.ClientSize = new Size(920, 600);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.uTopControl1);
            this.Name = "frmSearch";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "文库文档检索";
            this.Load += this.frmSearch_Load;
        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView dgUrlView;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnViewDownloadList;
        private System.Windows.Forms.Button btnAddToDownload;
        private System.Windows.Forms.Button btnUnSelectAll;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Site;
        private System.Windows.Forms.DataGridViewTextBoxColumn Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn SiteDesc;
        private UTopControl uTopControl1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkWebSiteMBALIB;
        private System.Windows.Forms.CheckBox chkWebSiteDOCIN;
        private System.Windows.Forms.CheckBox chkWebSiteIASK;
        private System.Windows.Forms.CheckBox chkWebSiteNLC;
        private System.Windows.Forms.CheckBox chkWebSiteBing;
        private System.Windows.Forms.CheckBox chkWebSiteGoogle;
        private System.Windows.Forms.CheckBox chkWebSiteBaidu;
        private System.Windows.Forms.CheckBox chkWebSiteAll;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox cmbSearchType;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtUserInput;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox cmbClsLevel3;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox cmbClsLevel2;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox cmbClsLevel1;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.CheckBox chkFileTypeOther;
        private System.Windows.Forms.CheckBox chkFileTypeRTF;
        private System.Windows.Forms.CheckBox chkFileTypeTXT;
        private System.Windows.Forms.CheckBox chkFileTypeXLS;
        private System.Windows.Forms.CheckBox chkFileTypePPT;
        private System.Windows.Forms.CheckBox chkFileTypePDF;
        private System.Windows.Forms.CheckBox chkFileTypeDOC;
        private System.Windows.Forms.CheckBox chkFileTypeAll;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnSearchDeep;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ComboBox cmbOrderType;
        private System.Windows.Forms.Label label1;
    }
}
