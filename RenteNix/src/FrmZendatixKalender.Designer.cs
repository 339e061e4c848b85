namespace RenteNix
{
    partial class FrmZendatixKalender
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixKalender));
            this.Cal01 = new Pabo.Calendar.MonthCalendar();
            this.knCancel = new RenteNix.ZendatixButton();
            this.SuspendLayout();
            // 
            // Cal01
            // 
            this.Cal01.ActiveMonth.Month = 9;
            this.Cal01.ActiveMonth.Year = 2014;
            this.Cal01.Culture = new System.Globalization.CultureInfo("nl-NL");
            this.Cal01.Footer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Cal01.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Cal01.Header.TextColor = System.Drawing.Color.White;
            this.Cal01.ImageList = null;
            this.Cal01.Location = new System.Drawing.Point(12, 12);
            this.Cal01.MaxDate = new System.DateTime(2044, 9, 11, 0, 0, 0, 0);
            this.Cal01.MinDate = new System.DateTime(2014, 9, 11, 0, 0, 0, 0);
            this.Cal01.Month.BackgroundImage = null;
            this.Cal01.Month.DateFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Cal01.Month.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Cal01.Name = "Cal01";
            this.Cal01.Size = new System.Drawing.Size(260, 238);
            this.Cal01.TabIndex = 0;
            this.Cal01.Weekdays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Cal01.Weeknumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Cal01.DayClick += new Pabo.Calendar.DayClickEventHandler(this.Cal01_DayClick);
            // 
            // knCancel
            // 
            this.knCancel.ContextHelpID = "FrmZendatixKalender.knCancel";
            this.knCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.knCancel.Location = new System.Drawing.Point(193, 261);
            this.knCancel.Name = "knCancel";
            this.knCancel.pubBijbehorendeTextBox = null;
            this.knCancel.ZendatixTextDUT = null;
            this.knCancel.ZendatixTextENG = null;
            this.knCancel.ZendatixTextGER = null;
            this.knCancel.ZendatixToolTipENG = null;
            this.knCancel.ZendatixVeld = false;
            this.knCancel.Size = new System.Drawing.Size(75, 23);
            this.knCancel.TabIndex = 1;
            this.knCancel.Text = "Cancel";
            this.knCancel.UseVisualStyleBackColor = true;
            this.knCancel.Click += new System.EventHandler(this.knCancel_Click);
            // 
            // FrmZendatixKalender
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.knCancel;
            this.ClientSize = new System.Drawing.Size(284, 308);
            this.ControlBox = false;
            this.Controls.Add(this.knCancel);
            this.Controls.Add(this.Cal01);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmZendatixKalender";
            this.Text = "Kalender";
            this.Shown += new System.EventHandler(this.FrmZendatixKalender_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private Pabo.Calendar.MonthCalendar Cal01;
        private ZendatixButton knCancel;
    }
}
