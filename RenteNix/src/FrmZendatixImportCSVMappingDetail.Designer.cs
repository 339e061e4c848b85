namespace RenteNix
{
    partial class FrmZendatixImportCSVMappingDetail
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
            this.components = new System.ComponentModel.Container();
            this.lblImportMappingDetailID = new RenteNix.ZendatixLabel();
            this.tbImportMappingDetailID = new RenteNix.ZendatixTextBox();
            this.lblImportMappingID = new RenteNix.ZendatixLabel();
            this.tbImportMappingID = new RenteNix.ZendatixTextBox();
            this.lblCSVBestand = new RenteNix.ZendatixLabel();
            this.tbCSVBestand = new RenteNix.ZendatixTextBox();
            this.lblImportMappingCode = new RenteNix.ZendatixLabel();
            this.tbImportMappingCode = new RenteNix.ZendatixTextBox();
            this.lblImportMappingCSVColumnName = new RenteNix.ZendatixLabel();
            this.tbImportMappingCSVColumnName = new RenteNix.ZendatixTextBox();
            this.lblImportMappingTableColumnName = new RenteNix.ZendatixLabel();
            this.tbImportMappingTableColumnName = new RenteNix.ZendatixTextBox();
            this.lblImportMappingDescription = new RenteNix.ZendatixLabel();
            this.tbImportMappingDescription = new RenteNix.ZendatixTextBox();
            this.cbImportMappingIndexColumn = new RenteNix.ZendatixCheckBox();
            this.cbImportMappingActive = new RenteNix.ZendatixCheckBox();
            this.lblImportMappingLogDate = new RenteNix.ZendatixLabel();
            this.tbImportMappingLogDate = new RenteNix.ZendatixTextBox();
            this.lblImportMappingLogComputer = new RenteNix.ZendatixLabel();
            this.tbImportMappingLogComputer = new RenteNix.ZendatixTextBox();
            this.lblImportMappingLogUser = new RenteNix.ZendatixLabel();
            this.tbImportMappingLogUser = new RenteNix.ZendatixTextBox();
            this.lblImportMappingLogProgramVersion = new RenteNix.ZendatixLabel();
            this.tbImportMappingLogProgramVersion = new RenteNix.ZendatixTextBox();
            this.lblImportMappingLastChangeDate = new RenteNix.ZendatixLabel();
            this.tbImportMappingLastChangeDate = new RenteNix.ZendatixTextBox();
            this.SuspendLayout();
            // 
            // lblImportMappingDetailID
            // 
            this.lblImportMappingDetailID.AutoSize = true;
            this.lblImportMappingDetailID.ContextHelpID = "lblImportMappingDetailID";
            this.lblImportMappingDetailID.Location = new System.Drawing.Point(30, 58);
            this.lblImportMappingDetailID.Name = "lblImportMappingDetailID";
            this.lblImportMappingDetailID.ZendatixVeld = true;
            this.lblImportMappingDetailID.TabIndex = 2;
            this.lblImportMappingDetailID.Text = "DetailID";
            // 
            // tbImportMappingDetailID
            // 
            this.tbImportMappingDetailID.ContextHelpID = "tbImportMappingDetailID";
            this.tbImportMappingDetailID.Location = new System.Drawing.Point(230, 55);
            this.tbImportMappingDetailID.Name = "tbImportMappingDetailID";
            this.tbImportMappingDetailID.ZendatixVeld = true;
            this.tbImportMappingDetailID.Size = new System.Drawing.Size(100, 20);
            this.tbImportMappingDetailID.TabIndex = 3;
            this.tbImportMappingDetailID.ReadOnly = true;
            this.tbImportMappingDetailID.TabStop = false;
            // 
            // lblImportMappingID
            // 
            this.lblImportMappingID.AutoSize = true;
            this.lblImportMappingID.ContextHelpID = "lblImportMappingID";
            this.lblImportMappingID.Location = new System.Drawing.Point(30, 86);
            this.lblImportMappingID.Name = "lblImportMappingID";
            this.lblImportMappingID.ZendatixVeld = true;
            this.lblImportMappingID.TabIndex = 4;
            this.lblImportMappingID.Text = "MappingID";
            // 
            // tbImportMappingID
            // 
            this.tbImportMappingID.ContextHelpID = "tbImportMappingID";
            this.tbImportMappingID.Location = new System.Drawing.Point(230, 83);
            this.tbImportMappingID.Name = "tbImportMappingID";
            this.tbImportMappingID.ZendatixVeld = true;
            this.tbImportMappingID.Size = new System.Drawing.Size(100, 20);
            this.tbImportMappingID.TabIndex = 5;
            this.tbImportMappingID.ReadOnly = true;
            this.tbImportMappingID.TabStop = false;
            // 
            // lblCSVBestand
            // 
            this.lblCSVBestand.AutoSize = true;
            this.lblCSVBestand.ContextHelpID = "lblCSVBestand";
            this.lblCSVBestand.Location = new System.Drawing.Point(30, 114);
            this.lblCSVBestand.Name = "lblCSVBestand";
            this.lblCSVBestand.ZendatixVeld = false;
            this.lblCSVBestand.TabIndex = 6;
            this.lblCSVBestand.Text = "CSV bestand";
            // 
            // tbCSVBestand
            // 
            this.tbCSVBestand.ContextHelpID = "tbCSVBestand";
            this.tbCSVBestand.Location = new System.Drawing.Point(230, 111);
            this.tbCSVBestand.Name = "tbCSVBestand";
            this.tbCSVBestand.ZendatixVeld = false;
            this.tbCSVBestand.Size = new System.Drawing.Size(400, 20);
            this.tbCSVBestand.TabIndex = 7;
            this.tbCSVBestand.ReadOnly = true;
            this.tbCSVBestand.TabStop = false;
            // 
            // lblImportMappingCode
            // 
            this.lblImportMappingCode.AutoSize = true;
            this.lblImportMappingCode.ContextHelpID = "lblImportMappingCode";
            this.lblImportMappingCode.Location = new System.Drawing.Point(30, 142);
            this.lblImportMappingCode.Name = "lblImportMappingCode";
            this.lblImportMappingCode.ZendatixVeld = false;
            this.lblImportMappingCode.TabIndex = 8;
            this.lblImportMappingCode.Text = "Code";
            // 
            // tbImportMappingCode
            // 
            this.tbImportMappingCode.ContextHelpID = "tbImportMappingCode";
            this.tbImportMappingCode.Location = new System.Drawing.Point(230, 139);
            this.tbImportMappingCode.Name = "tbImportMappingCode";
            this.tbImportMappingCode.ZendatixVeld = false;
            this.tbImportMappingCode.Size = new System.Drawing.Size(100, 20);
            this.tbImportMappingCode.TabIndex = 9;
            this.tbImportMappingCode.MaxLength = 10;
            this.tbImportMappingCode.Leave += new System.EventHandler(this.tbImportMappingCode_Leave);
            // 
            // lblImportMappingCSVColumnName
            // 
            this.lblImportMappingCSVColumnName.AutoSize = true;
            this.lblImportMappingCSVColumnName.ContextHelpID = "lblImportMappingCSVColumnName";
            this.lblImportMappingCSVColumnName.Location = new System.Drawing.Point(30, 170);
            this.lblImportMappingCSVColumnName.Name = "lblImportMappingCSVColumnName";
            this.lblImportMappingCSVColumnName.ZendatixVeld = false;
            this.lblImportMappingCSVColumnName.TabIndex = 10;
            this.lblImportMappingCSVColumnName.Text = "CSV kolom";
            // 
            // tbImportMappingCSVColumnName
            // 
            this.tbImportMappingCSVColumnName.ContextHelpID = "tbImportMappingCSVColumnName";
            this.tbImportMappingCSVColumnName.Location = new System.Drawing.Point(230, 167);
            this.tbImportMappingCSVColumnName.Name = "tbImportMappingCSVColumnName";
            this.tbImportMappingCSVColumnName.ZendatixVeld = false;
            this.tbImportMappingCSVColumnName.Size = new System.Drawing.Size(300, 20);
            this.tbImportMappingCSVColumnName.TabIndex = 11;
            this.tbImportMappingCSVColumnName.MaxLength = 50;
            // 
            // lblImportMappingTableColumnName
            // 
            this.lblImportMappingTableColumnName.AutoSize = true;
            this.lblImportMappingTableColumnName.ContextHelpID = "lblImportMappingTableColumnName";
            this.lblImportMappingTableColumnName.Location = new System.Drawing.Point(30, 198);
            this.lblImportMappingTableColumnName.Name = "lblImportMappingTableColumnName";
            this.lblImportMappingTableColumnName.ZendatixVeld = false;
            this.lblImportMappingTableColumnName.TabIndex = 12;
            this.lblImportMappingTableColumnName.Text = "Tabelkolom";
            // 
            // tbImportMappingTableColumnName
            // 
            this.tbImportMappingTableColumnName.ContextHelpID = "tbImportMappingTableColumnName";
            this.tbImportMappingTableColumnName.Location = new System.Drawing.Point(230, 195);
            this.tbImportMappingTableColumnName.Name = "tbImportMappingTableColumnName";
            this.tbImportMappingTableColumnName.ZendatixVeld = false;
            this.tbImportMappingTableColumnName.Size = new System.Drawing.Size(300, 20);
            this.tbImportMappingTableColumnName.TabIndex = 13;
            this.tbImportMappingTableColumnName.MaxLength = 50;
            // 
            // lblImportMappingDescription
            // 
            this.lblImportMappingDescription.AutoSize = true;
            this.lblImportMappingDescription.ContextHelpID = "lblImportMappingDescription";
            this.lblImportMappingDescription.Location = new System.Drawing.Point(30, 226);
            this.lblImportMappingDescription.Name = "lblImportMappingDescription";
            this.lblImportMappingDescription.ZendatixVeld = false;
            this.lblImportMappingDescription.TabIndex = 14;
            this.lblImportMappingDescription.Text = "Omschrijving";
            // 
            // tbImportMappingDescription
            // 
            this.tbImportMappingDescription.ContextHelpID = "tbImportMappingDescription";
            this.tbImportMappingDescription.Location = new System.Drawing.Point(230, 223);
            this.tbImportMappingDescription.Name = "tbImportMappingDescription";
            this.tbImportMappingDescription.ZendatixVeld = false;
            this.tbImportMappingDescription.Size = new System.Drawing.Size(400, 20);
            this.tbImportMappingDescription.TabIndex = 15;
            this.tbImportMappingDescription.MaxLength = 250;
            // 
            // cbImportMappingIndexColumn
            // 
            this.cbImportMappingIndexColumn.AutoSize = true;
            this.cbImportMappingIndexColumn.ContextHelpID = "cbImportMappingIndexColumn";
            this.cbImportMappingIndexColumn.Location = new System.Drawing.Point(230, 251);
            this.cbImportMappingIndexColumn.Name = "cbImportMappingIndexColumn";
            this.cbImportMappingIndexColumn.ZendatixVeld = false;
            this.cbImportMappingIndexColumn.TabIndex = 16;
            this.cbImportMappingIndexColumn.Text = "Zoekkolom";
            this.cbImportMappingIndexColumn.UseVisualStyleBackColor = true;
            // 
            // cbImportMappingActive
            // 
            this.cbImportMappingActive.AutoSize = true;
            this.cbImportMappingActive.Checked = true;
            this.cbImportMappingActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbImportMappingActive.ContextHelpID = "cbImportMappingActive";
            this.cbImportMappingActive.Location = new System.Drawing.Point(230, 279);
            this.cbImportMappingActive.Name = "cbImportMappingActive";
            this.cbImportMappingActive.ZendatixVeld = false;
            this.cbImportMappingActive.TabIndex = 17;
            this.cbImportMappingActive.Text = "Actief";
            this.cbImportMappingActive.UseVisualStyleBackColor = true;
            // 
            // lblImportMappingLogDate
            // 
            this.lblImportMappingLogDate.AutoSize = true;
            this.lblImportMappingLogDate.ContextHelpID = "lblImportMappingLogDate";
            this.lblImportMappingLogDate.Location = new System.Drawing.Point(30, 310);
            this.lblImportMappingLogDate.Name = "lblImportMappingLogDate";
            this.lblImportMappingLogDate.ZendatixVeld = true;
            this.lblImportMappingLogDate.TabIndex = 18;
            this.lblImportMappingLogDate.Text = "LogDate";
            // 
            // tbImportMappingLogDate
            // 
            this.tbImportMappingLogDate.ContextHelpID = "tbImportMappingLogDate";
            this.tbImportMappingLogDate.Location = new System.Drawing.Point(230, 307);
            this.tbImportMappingLogDate.Name = "tbImportMappingLogDate";
            this.tbImportMappingLogDate.ZendatixVeld = true;
            this.tbImportMappingLogDate.Size = new System.Drawing.Size(150, 20);
            this.tbImportMappingLogDate.TabIndex = 19;
            this.tbImportMappingLogDate.ReadOnly = true;
            this.tbImportMappingLogDate.TabStop = false;
            // 
            // lblImportMappingLogComputer
            // 
            this.lblImportMappingLogComputer.AutoSize = true;
            this.lblImportMappingLogComputer.ContextHelpID = "lblImportMappingLogComputer";
            this.lblImportMappingLogComputer.Location = new System.Drawing.Point(30, 338);
            this.lblImportMappingLogComputer.Name = "lblImportMappingLogComputer";
            this.lblImportMappingLogComputer.ZendatixVeld = true;
            this.lblImportMappingLogComputer.TabIndex = 20;
            this.lblImportMappingLogComputer.Text = "LogComputer";
            // 
            // tbImportMappingLogComputer
            // 
            this.tbImportMappingLogComputer.ContextHelpID = "tbImportMappingLogComputer";
            this.tbImportMappingLogComputer.Location = new System.Drawing.Point(230, 335);
            this.tbImportMappingLogComputer.Name = "tbImportMappingLogComputer";
            this.tbImportMappingLogComputer.ZendatixVeld = true;
            this.tbImportMappingLogComputer.Size = new System.Drawing.Size(150, 20);
            this.tbImportMappingLogComputer.TabIndex = 21;
            this.tbImportMappingLogComputer.ReadOnly = true;
            this.tbImportMappingLogComputer.TabStop = false;
            // 
            // lblImportMappingLogUser
            // 
            this.lblImportMappingLogUser.AutoSize = true;
            this.lblImportMappingLogUser.ContextHelpID = "lblImportMappingLogUser";
            this.lblImportMappingLogUser.Location = new System.Drawing.Point(30, 366);
            this.lblImportMappingLogUser.Name = "lblImportMappingLogUser";
            this.lblImportMappingLogUser.ZendatixVeld = true;
            this.lblImportMappingLogUser.TabIndex = 22;
            this.lblImportMappingLogUser.Text = "LogUser";
            // 
            // tbImportMappingLogUser
            // 
            this.tbImportMappingLogUser.ContextHelpID = "tbImportMappingLogUser";
            this.tbImportMappingLogUser.Location = new System.Drawing.Point(230, 363);
            this.tbImportMappingLogUser.Name = "tbImportMappingLogUser";
            this.tbImportMappingLogUser.ZendatixVeld = true;
            this.tbImportMappingLogUser.Size = new System.Drawing.Size(150, 20);
            this.tbImportMappingLogUser.TabIndex = 23;
            this.tbImportMappingLogUser.ReadOnly = true;
            this.tbImportMappingLogUser.TabStop = false;
            // 
            // lblImportMappingLogProgramVersion
            // 
            this.lblImportMappingLogProgramVersion.AutoSize = true;
            this.lblImportMappingLogProgramVersion.ContextHelpID = "lblImportMappingLogProgramVersion";
            this.lblImportMappingLogProgramVersion.Location = new System.Drawing.Point(30, 394);
            this.lblImportMappingLogProgramVersion.Name = "lblImportMappingLogProgramVersion";
            this.lblImportMappingLogProgramVersion.ZendatixVeld = true;
            this.lblImportMappingLogProgramVersion.TabIndex = 24;
            this.lblImportMappingLogProgramVersion.Text = "LogProgramVersion";
            // 
            // tbImportMappingLogProgramVersion
            // 
            this.tbImportMappingLogProgramVersion.ContextHelpID = "tbImportMappingLogProgramVersion";
            this.tbImportMappingLogProgramVersion.Location = new System.Drawing.Point(230, 391);
            this.tbImportMappingLogProgramVersion.Name = "tbImportMappingLogProgramVersion";
            this.tbImportMappingLogProgramVersion.ZendatixVeld = true;
            this.tbImportMappingLogProgramVersion.Size = new System.Drawing.Size(150, 20);
            this.tbImportMappingLogProgramVersion.TabIndex = 25;
            this.tbImportMappingLogProgramVersion.ReadOnly = true;
            this.tbImportMappingLogProgramVersion.TabStop = false;
            // 
            // lblImportMappingLastChangeDate
            // 
            this.lblImportMappingLastChangeDate.AutoSize = true;
            this.lblImportMappingLastChangeDate.ContextHelpID = "lblImportMappingLastChangeDate";
            this.lblImportMappingLastChangeDate.Location = new System.Drawing.Point(30, 422);
            this.lblImportMappingLastChangeDate.Name = "lblImportMappingLastChangeDate";
            this.lblImportMappingLastChangeDate.ZendatixVeld = true;
            this.lblImportMappingLastChangeDate.TabIndex = 26;
            this.lblImportMappingLastChangeDate.Text = "LastChangeDate";
            // 
            // tbImportMappingLastChangeDate
            // 
            this.tbImportMappingLastChangeDate.ContextHelpID = "tbImportMappingLastChangeDate";
            this.tbImportMappingLastChangeDate.Location = new System.Drawing.Point(230, 419);
            this.tbImportMappingLastChangeDate.Name = "tbImportMappingLastChangeDate";
            this.tbImportMappingLastChangeDate.ZendatixVeld = true;
            this.tbImportMappingLastChangeDate.Size = new System.Drawing.Size(150, 20);
            this.tbImportMappingLastChangeDate.TabIndex = 27;
            this.tbImportMappingLastChangeDate.ReadOnly = true;
            this.tbImportMappingLastChangeDate.TabStop = false;
            // 
            // FrmZendatixImportCSVMappingDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 467);
            this.Controls.Add(this.lblImportMappingDetailID);
            this.Controls.Add(this.tbImportMappingDetailID);
            this.Controls.Add(this.lblImportMappingID);
            this.Controls.Add(this.tbImportMappingID);
            this.Controls.Add(this.lblCSVBestand);
            this.Controls.Add(this.tbCSVBestand);
            this.Controls.Add(this.lblImportMappingCode);
            this.Controls.Add(this.tbImportMappingCode);
            this.Controls.Add(this.lblImportMappingCSVColumnName);
            this.Controls.Add(this.tbImportMappingCSVColumnName);
            this.Controls.Add(this.lblImportMappingTableColumnName);
            this.Controls.Add(this.tbImportMappingTableColumnName);
            this.Controls.Add(this.lblImportMappingDescription);
            this.Controls.Add(this.tbImportMappingDescription);
            this.Controls.Add(this.cbImportMappingIndexColumn);
            this.Controls.Add(this.cbImportMappingActive);
            this.Controls.Add(this.lblImportMappingLogDate);
            this.Controls.Add(this.tbImportMappingLogDate);
            this.Controls.Add(this.lblImportMappingLogComputer);
            this.Controls.Add(this.tbImportMappingLogComputer);
            this.Controls.Add(this.lblImportMappingLogUser);
            this.Controls.Add(this.tbImportMappingLogUser);
            this.Controls.Add(this.lblImportMappingLogProgramVersion);
            this.Controls.Add(this.tbImportMappingLogProgramVersion);
            this.Controls.Add(this.lblImportMappingLastChangeDate);
            this.Controls.Add(this.tbImportMappingLastChangeDate);
            this.Name = "FrmZendatixImportCSVMappingDetail";
            this.Text = "Importmapping detail";
            this.Shown += new System.EventHandler(this.FrmZendatixImportCSVMappingDetail_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZendatixLabel lblImportMappingDetailID;
        private ZendatixTextBox tbImportMappingDetailID;
        private ZendatixLabel lblImportMappingID;
        private ZendatixTextBox tbImportMappingID;
        private ZendatixLabel lblCSVBestand;
        private ZendatixTextBox tbCSVBestand;
        private ZendatixLabel lblImportMappingCode;
        private ZendatixTextBox tbImportMappingCode;
        private ZendatixLabel lblImportMappingCSVColumnName;
        private ZendatixTextBox tbImportMappingCSVColumnName;
        private ZendatixLabel lblImportMappingTableColumnName;
        private ZendatixTextBox tbImportMappingTableColumnName;
        private ZendatixLabel lblImportMappingDescription;
        private ZendatixTextBox tbImportMappingDescription;
        private ZendatixCheckBox cbImportMappingIndexColumn;
        private ZendatixCheckBox cbImportMappingActive;
        private ZendatixLabel lblImportMappingLogDate;
        private ZendatixTextBox tbImportMappingLogDate;
        private ZendatixLabel lblImportMappingLogComputer;
        private ZendatixTextBox tbImportMappingLogComputer;
        private ZendatixLabel lblImportMappingLogUser;
        private ZendatixTextBox tbImportMappingLogUser;
        private ZendatixLabel lblImportMappingLogProgramVersion;
        private ZendatixTextBox tbImportMappingLogProgramVersion;
        private ZendatixLabel lblImportMappingLastChangeDate;
        private ZendatixTextBox tbImportMappingLastChangeDate;
    }
}
