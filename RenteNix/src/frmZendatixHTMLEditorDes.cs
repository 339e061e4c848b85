/*
 * Designer half of the editor form. InitializeComponent places a 25-pixel toolstrip at the top and
 * a WebBrowser that fills the rest of the form. The browser has navigation, drag-and-drop and its
 * own context menu turned off, and it suppresses script errors. Load, Shown and DocumentCompleted
 * are wired to handlers in the other partial.
 */
namespace RenteNix
{
    partial class frmZendatixHTMLEditor 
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
                // components owns the tooltip, so disposing the container releases it as well.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmZendatixHTMLEditor));
            this.stripHTMLEditor = new System.Windows.Forms.ToolStrip();
            this.HTMLEditor = new System.Windows.Forms.WebBrowser();
            this.ttZendatixHTML = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // stripHTMLEditor
            // 
            this.stripHTMLEditor.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.stripHTMLEditor.Location = new System.Drawing.Point(0, 0);
            this.stripHTMLEditor.Name = "stripHTMLEditor";
            this.stripHTMLEditor.Size = new System.Drawing.Size(1906, 25);
            this.stripHTMLEditor.TabIndex = 0;
            this.stripHTMLEditor.Text = "toolStrip1";
            // 
            // HTMLEditor
            // 
            this.HTMLEditor.AllowNavigation = false;
            this.HTMLEditor.AllowWebBrowserDrop = false;
            this.HTMLEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HTMLEditor.IsWebBrowserContextMenuEnabled = false;
            this.HTMLEditor.Location = new System.Drawing.Point(0, 25);
            this.HTMLEditor.Margin = new System.Windows.Forms.Padding(4);
            this.HTMLEditor.MinimumSize = new System.Drawing.Size(27, 25);
            this.HTMLEditor.Name = "HTMLEditor";
            this.HTMLEditor.ScriptErrorsSuppressed = true;
            this.HTMLEditor.Size = new System.Drawing.Size(1906, 752);
            this.HTMLEditor.TabIndex = 1;
            this.HTMLEditor.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.HTMLEditor_DocumentCompleted);
            // 
            // frmZendatixHTMLEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1906, 777);
            this.Controls.Add(this.HTMLEditor);
            this.Controls.Add(this.stripHTMLEditor);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmZendatixHTMLEditor";
            this.Text = "frmZendatixHTMLEditor";
            this.Load += new System.EventHandler(this.frmZendatixHTMLEditor_Load);
            this.Shown += new System.EventHandler(this.frmZendatixHTMLEditor_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip stripHTMLEditor;
        private System.Windows.Forms.WebBrowser HTMLEditor;
        private System.Windows.Forms.ToolTip ttZendatixHTML;
    }
}
