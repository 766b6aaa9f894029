namespace Garretor.Dispenser.UI.UserControls.Pages
{
    partial class UcReportPage
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcReportPage));
            this.BtnSkip = new System.Windows.Forms.Button();
            this.txtPageIndex = new System.Windows.Forms.TextBox();
            this.lblPerPage = new System.Windows.Forms.Label();
            this.CbbPageSize = new System.Windows.Forms.ComboBox();
            this.lblPageItem = new System.Windows.Forms.Label();
            this.lbDataTotalCount = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.BtnFirst = new System.Windows.Forms.Button();
            this.BtnPrevious = new System.Windows.Forms.Button();
            this.lblIndex = new System.Windows.Forms.Label();
            this.BtnNext = new System.Windows.Forms.Button();
            this.BtnLast = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnSkip
            // 
            resources.ApplyResources(this.BtnSkip, "BtnSkip");
            this.BtnSkip.Name = "BtnSkip";
            this.BtnSkip.UseVisualStyleBackColor = true;
            // 
            // txtPageIndex
            // 
            this.txtPageIndex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtPageIndex, "txtPageIndex");
            this.txtPageIndex.Name = "txtPageIndex";
            // 
            // lblPerPage
            // 
            resources.ApplyResources(this.lblPerPage, "lblPerPage");
            this.lblPerPage.Name = "lblPerPage";
            // 
            // CbbPageSize
            // 
            resources.ApplyResources(this.CbbPageSize, "CbbPageSize");
            this.CbbPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbPageSize.FormattingEnabled = true;
            this.CbbPageSize.Name = "CbbPageSize";
            // 
            // lblPageItem
            // 
            resources.ApplyResources(this.lblPageItem, "lblPageItem");
            this.lblPageItem.Name = "lblPageItem";
            // 
            // lbDataTotalCount
            // 
            resources.ApplyResources(this.lbDataTotalCount, "lbDataTotalCount");
            this.lbDataTotalCount.Name = "lbDataTotalCount";
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.lblPerPage);
            this.panel3.Controls.Add(this.lblPageItem);
            this.panel3.Controls.Add(this.CbbPageSize);
            this.panel3.Name = "panel3";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.lbDataTotalCount);
            this.panel2.Name = "panel2";
            // 
            // flowLayoutPanel2
            // 
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Controls.Add(this.BtnFirst);
            this.flowLayoutPanel2.Controls.Add(this.BtnPrevious);
            this.flowLayoutPanel2.Controls.Add(this.lblIndex);
            this.flowLayoutPanel2.Controls.Add(this.BtnNext);
            this.flowLayoutPanel2.Controls.Add(this.BtnLast);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // BtnFirst
            // 
            resources.ApplyResources(this.BtnFirst, "BtnFirst");
            this.BtnFirst.Name = "BtnFirst";
            this.BtnFirst.UseVisualStyleBackColor = true;
            // 
            // BtnPrevious
            // 
            resources.ApplyResources(this.BtnPrevious, "BtnPrevious");
            this.BtnPrevious.Name = "BtnPrevious";
            this.BtnPrevious.UseVisualStyleBackColor = true;
            // 
            // lblIndex
            // 
            resources.ApplyResources(this.lblIndex, "lblIndex");
            this.lblIndex.Name = "lblIndex";
            // 
            // BtnNext
            // 
            resources.ApplyResources(this.BtnNext, "BtnNext");
            this.BtnNext.Name = "BtnNext";
            this.BtnNext.UseVisualStyleBackColor = true;
            // 
            // BtnLast
            // 
            resources.ApplyResources(this.BtnLast, "BtnLast");
            this.BtnLast.Name = "BtnLast";
            this.BtnLast.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.BtnSkip);
            this.panel1.Controls.Add(this.txtPageIndex);
            this.panel1.Name = "panel1";
            // 
            // UcReportPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "UcReportPage";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button BtnSkip;
        private System.Windows.Forms.TextBox txtPageIndex;
        private System.Windows.Forms.Label lblPerPage;
        private System.Windows.Forms.ComboBox CbbPageSize;
        private System.Windows.Forms.Label lblPageItem;
        private System.Windows.Forms.Label lbDataTotalCount;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Button BtnFirst;
        private System.Windows.Forms.Button BtnPrevious;
        private System.Windows.Forms.Label lblIndex;
        private System.Windows.Forms.Button BtnNext;
        private System.Windows.Forms.Button BtnLast;
        private System.Windows.Forms.Panel panel3;
    }
}
