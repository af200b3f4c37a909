namespace DocLibDownload
{
    partial class frmSearch
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel txtDocinSearch;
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
