namespace IxteRen
{
    partial class FrmMarkDownPreview
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox tbMarkDown;
        private System.Windows.Forms.TextBox tbHTML;
        private System.Windows.Forms.Button knConvertToHTML;
        public System.Windows.Forms.WebBrowser wbPreview;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tbMarkDown = new System.Windows.Forms.TextBox();
            tbHTML = new System.Windows.Forms.TextBox();
            knConvertToHTML = new System.Windows.Forms.Button();
            wbPreview = new System.Windows.Forms.WebBrowser();
            SuspendLayout();
            // 
            // tbMarkDown
            // 
            tbMarkDown.Location = new System.Drawing.Point(12, 2);
            tbMarkDown.Multiline = true;
            tbMarkDown.Name = "tbMarkDown";
            tbMarkDown.Size = new System.Drawing.Size(314, 165);
            tbMarkDown.TabIndex = 0;
            // 
            // tbHTML
            // 
            tbHTML.Location = new System.Drawing.Point(12, 273);
            tbHTML.Multiline = true;
            tbHTML.Name = "tbHTML";
            tbHTML.Size = new System.Drawing.Size(314, 165);
            tbHTML.TabIndex = 1;
            // 
            // knConvertToHTML
            // 
            knConvertToHTML.Location = new System.Drawing.Point(12, 192);
            knConvertToHTML.Name = "knConvertToHTML";
            knConvertToHTML.Size = new System.Drawing.Size(146, 62);
            knConvertToHTML.TabIndex = 2;
            knConvertToHTML.Text = "button1";
            knConvertToHTML.UseVisualStyleBackColor = true;
            knConvertToHTML.Click += button1_Click;
            // 
            // wbPreview
            // 
            wbPreview.Location = new System.Drawing.Point(369, 2);
            wbPreview.MinimumSize = new System.Drawing.Size(20, 20);
            wbPreview.Name = "wbPreview";
            wbPreview.Size = new System.Drawing.Size(1131, 436);
            wbPreview.TabIndex = 3;
            // 
            // FrmMarkDownPreview
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1526, 450);
            Controls.Add(wbPreview);
            Controls.Add(knConvertToHTML);
            Controls.Add(tbHTML);
            Controls.Add(tbMarkDown);
            Name = "FrmMarkDownPreview";
            Text = "FrmMarkDownPreview";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
