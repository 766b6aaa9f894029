namespace Garretor.Dispenser.UI.UserControls.Pages
{
    partial class UcPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcPage));
            this.BtnPrevious = new System.Windows.Forms.Button();
            this.BtnNext = new System.Windows.Forms.Button();
            this.lblIndex = new System.Windows.Forms.Label();
            this.BtnFirst = new System.Windows.Forms.Button();
            this.BtnLast = new System.Windows.Forms.Button();
            this.BtnSkip = new System.Windows.Forms.Button();
            this.txtPageIndex = new System.Windows.Forms.TextBox();
            this.lblPerPage = new System.Windows.Forms.Label();
            this.CbbPageSize = new System.Windows.Forms.ComboBox();
            this.lblPageItem = new System.Windows.Forms.Label();
            this.lbDataTotalCount = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnPrevious
            // 
            resources.ApplyResources(this.BtnPrevious, "BtnPrevious");
            this.BtnPrevious.Name = "BtnPrevious";
            this.BtnPrevious.UseVisualStyleBackColor = true;
            // 
            // BtnNext
            // 
            resources.ApplyResources(this.BtnNext, "BtnNext");
            this.BtnNext.Name = "BtnNext";
            this.BtnNext.UseVisualStyleBackColor = true;
            // 
            // lblIndex
            // 
            resources.ApplyResources(this.lblIndex, "lblIndex");
            this.lblIndex.Name = "lblIndex";
            // 
            // BtnFirst
            // 
            resources.ApplyResources(this.BtnFirst, "BtnFirst");
            this.BtnFirst.Name = "BtnFirst";
            this.BtnFirst.UseVisualStyleBackColor = true;
            // 
            // BtnLast
            // 
            resources.ApplyResources(this.BtnLast, "BtnLast");
            this.BtnLast.Name = "BtnLast";
            this.BtnLast.UseVisualStyleBackColor = true;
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
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Controls.Add(this.lbDataTotalCount);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel3);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.CbbPageSize);
            this.panel2.Controls.Add(this.lblPageItem);
            this.panel2.Controls.Add(this.lblPerPage);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // flowLayoutPanel3
            // 
            resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
            this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel3.Controls.Add(this.panel4);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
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
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.BtnSkip);
            this.panel4.Controls.Add(this.txtPageIndex);
            this.panel4.Name = "panel4";
            // 
            // UcPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "UcPage";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button BtnPrevious;
        private System.Windows.Forms.Button BtnNext;
        private System.Windows.Forms.Label lblIndex;
        private System.Windows.Forms.Button BtnFirst;
        private System.Windows.Forms.Button BtnLast;
        private System.Windows.Forms.Button BtnSkip;
        private System.Windows.Forms.TextBox txtPageIndex;
        private System.Windows.Forms.Label lblPerPage;
        private System.Windows.Forms.ComboBox CbbPageSize;
        private System.Windows.Forms.Label lblPageItem;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label lbDataTotalCount;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
