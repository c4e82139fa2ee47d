namespace DXApplication1
{
    partial class FrmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
      

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCaculator;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraEditors.TextEdit teWasteCategoryName;
        private DevExpress.XtraEditors.TextEdit teWasteCode;
        private DevExpress.XtraEditors.TextEdit teTrolleyCode;
        private System.Windows.Forms.Panel pnNumberOfPallets;
        private DevExpress.XtraEditors.TextEdit teNumberOfPallets;
        private System.Windows.Forms.Panel pnNumberOfBars;
        private DevExpress.XtraEditors.TextEdit teNumberOfBars;
        private DevExpress.XtraEditors.TextEdit teWeightPerItem;
        private DevExpress.XtraEditors.TextEdit teGrossWeight;
        private DevExpress.XtraEditors.TextEdit teTareWeight;
        private DevExpress.XtraEditors.TextEdit teNetWeight;
        private DevExpress.XtraEditors.SimpleButton btnStart;
        private DevExpress.XtraEditors.TextEdit teWasteName;
        private System.Windows.Forms.Label lbWeightPack1;
        private DevExpress.XtraEditors.TextEdit teWeightPack1;
        private System.Windows.Forms.Label lbWeighingType;
        private DevExpress.XtraEditors.TextEdit teWeighingMethod;
        private DevExpress.XtraEditors.TextEdit teWeightPack2;
        private DevExpress.XtraEditors.TextEdit teWeightTrolley;
        private DevExpress.XtraEditors.TextEdit teWeighingTypeByWaste;
        private DevExpress.XtraEditors.TextEdit teDepartmentName;
        private DevExpress.XtraEditors.SimpleButton btnClearScan;
        private DevExpress.XtraEditors.ToggleSwitch tsWeightTypeSelect;
        private DevExpress.XtraBars.BarStaticItem bsiMode;


        bool _isCaculator = false;
        bool _isInputTrolley = false;
        int _pkidTrolley = 0;
        string _wasteNameExternal = "";
        string _hazardousWasteCode = "";
    }
}
