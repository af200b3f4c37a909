namespace DocLibDownload
{
    partial class frmDownLoadList
    {
        private System.ComponentModel.IContainer components = null;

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
