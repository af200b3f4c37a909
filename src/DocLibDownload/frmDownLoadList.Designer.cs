using System.Drawing;
using System.Windows.Forms;

namespace DocLibDownload
{
    partial class frmDownLoadList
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
            this.panel1 = new Panel();
            this.uTopControl1 = new UTopControl();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.dgUrlView = new DataGridView();
            this.Id = new DataGridViewTextBoxColumn();
            this.Site = new DataGridViewTextBoxColumn();
            this.Title = new DataGridViewTextBoxColumn();
            this.SiteDesc = new DataGridViewTextBoxColumn();
            this.btnDelItem = new Button();
            this.btnClear = new Button();
            this.btnStop = new Button();
            this.btnContinue = new Button();
            this.btnSave = new Button();
            this.btnFininshedList = new Button();
            this.btnWaitingList = new Button();
            this.btnExit = new Button();
            this.btnSelectAll = new Button();
            this.btnUnSelect = new Button();
            this.btnAllData = new Button();
            this.panel1.Controls.Add(this.uTopControl1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(660, 40);
            this.uTopControl1.Dock = DockStyle.Fill;
            this.uTopControl1.Name = "uTopControl1";
            this.panel2.Controls.Add(this.dgUrlView);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Name = "panel2";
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
            this.panel3.Controls.AddRange(new Control[] {
            this.btnWaitingList, this.btnFininshedList, this.btnAllData, this.btnSelectAll, this.btnUnSelect,
            this.btnDelItem, this.btnClear, this.btnStop, this.btnContinue, this.btnSave, this.btnExit});
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(660, 70);
            this.btnWaitingList.Location = new Point(10, 6);
            this.btnWaitingList.Name = "btnWaitingList";
            this.btnWaitingList.Size = new Size(85, 25);
            this.btnWaitingList.Text = "等待下载";
            this.btnWaitingList.Click += this.btnWaitingList_Click;
            this.btnFininshedList.Location = new Point(102, 6);
            this.btnFininshedList.Name = "btnFininshedList";
            this.btnFininshedList.Size = new Size(85, 25);
            this.btnFininshedList.Text = "已完成";
            this.btnFininshedList.Click += this.btnFininshedList_Click;
            this.btnAllData.Location = new Point(194, 6);
            this.btnAllData.Name = "btnAllData";
            this.btnAllData.Size = new Size(85, 25);
            this.btnAllData.Text = "全部";
            this.btnAllData.Click += this.btnAllData_Click;
            this.btnSelectAll.Location = new Point(286, 6);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new Size(85, 25);
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.Click += this.btnSelectAll_Click;
            this.btnUnSelect.Location = new Point(378, 6);
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new Size(85, 25);
            this.btnUnSelect.Text = "取消选择";
            this.btnUnSelect.Click += this.btnUnSelect_Click;
            this.btnDelItem.Location = new Point(470, 6);
            this.btnDelItem.Name = "btnDelItem";
            this.btnDelItem.Size = new Size(85, 25);
            this.btnDelItem.Text = "删除";
            this.btnDelItem.Click += this.btnDelItem_Click;
            this.btnClear.Location = new Point(562, 6);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(85, 25);
            this.btnClear.Text = "清空";
            this.btnClear.Click += this.btnClear_Click;
            this.btnStop.Location = new Point(10, 38);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new Size(85, 25);
            this.btnStop.Text = "暂停下载";
            this.btnStop.Click += this.btnStop_Click;
            this.btnContinue.Location = new Point(102, 38);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new Size(85, 25);
            this.btnContinue.Text = "继续下载";
            this.btnContinue.Click += this.btnContinue_Click;
            this.btnSave.Location = new Point(194, 38);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(85, 25);
            this.btnSave.Text = "保存列表";
            this.btnSave.Click += this.btnSave_Click;
            this.btnExit.Location = new Point(286, 38);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(85, 25);
            this.btnExit.Text = "关闭";
            this.btnExit.Click += this.btnExit_Click;
            this.ClientSize = new Size(660, 460);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Name = "frmDownLoadList";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "下载列表";
            this.Load += this.frmDownLoadList_Load;
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private UTopControl uTopControl1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView dgUrlView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Site;
        private System.Windows.Forms.DataGridViewTextBoxColumn Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn SiteDesc;
        private System.Windows.Forms.Button btnDelItem;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnContinue;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnFininshedList;
        private System.Windows.Forms.Button btnWaitingList;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnUnSelect;
        private System.Windows.Forms.Button btnAllData;
    }
}
