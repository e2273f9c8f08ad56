namespace GARLADOR
{
    partial class DateControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlDataControl = new System.Windows.Forms.Panel();
            this.txtYear = new System.Windows.Forms.TextBox();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.txtMonth = new System.Windows.Forms.TextBox();
            this.pnlDataControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDataControl
            // 
            this.pnlDataControl.BackColor = System.Drawing.Color.Transparent;
            this.pnlDataControl.Controls.Add(this.txtYear);
            this.pnlDataControl.Controls.Add(this.txtDate);
            this.pnlDataControl.Controls.Add(this.txtMonth);
            this.pnlDataControl.Location = new System.Drawing.Point(0, 0);
            this.pnlDataControl.Name = "pnlDataControl";
            this.pnlDataControl.Size = new System.Drawing.Size(108, 30);
            this.pnlDataControl.TabIndex = 0;
            // 
            // txtYear
            // 
            this.txtYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtYear.Location = new System.Drawing.Point(61, 6);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(42, 20);
            this.txtYear.TabIndex = 8;
            // 
            // txtDate
            // 
            this.txtDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDate.Location = new System.Drawing.Point(34, 6);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(21, 20);
            this.txtDate.TabIndex = 7;
            // 
            // txtMonth
            // 
            this.txtMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMonth.Location = new System.Drawing.Point(6, 6);
            this.txtMonth.Name = "txtMonth";
            this.txtMonth.Size = new System.Drawing.Size(21, 20);
            this.txtMonth.TabIndex = 6;
            // 
            // DateControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlDataControl);
            this.Name = "DateControl";
            this.Size = new System.Drawing.Size(108, 30);
            this.Load += new System.EventHandler(this.DateControl_Load);
            this.pnlDataControl.ResumeLayout(false);
            this.pnlDataControl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlDataControl;
        private System.Windows.Forms.TextBox txtYear;
        private System.Windows.Forms.TextBox txtDate;
        private System.Windows.Forms.TextBox txtMonth;
    }
}
