namespace RenteNix
{
    partial class FrmDropTables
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
            this.tbServer = new ZendatixTextBox();
            this.tbGebruiker = new ZendatixTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbDatabase = new ZendatixTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbPatroon = new ZendatixTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.knPatroon = new ZendatixButton();
            this.label8 = new System.Windows.Forms.Label();
            this.tbWachtwoord = new ZendatixTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.knNietPatroon = new ZendatixButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // tbServer
            // 
            this.tbServer.Location = new System.Drawing.Point(253, 15);
            this.tbServer.Name = "tbServer";
            this.tbServer.Size = new System.Drawing.Size(158, 20);
            this.tbServer.TabIndex = 0;
            // 
            // tbGebruiker
            // 
            this.tbGebruiker.Location = new System.Drawing.Point(252, 45);
            this.tbGebruiker.Name = "tbGebruiker";
            this.tbGebruiker.Size = new System.Drawing.Size(158, 20);
            this.tbGebruiker.TabIndex = 1;
            this.tbGebruiker.TextChanged += new System.EventHandler(this.tbGebruiker_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(136, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Server";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(135, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "User";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(430, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "bijv. 203.0.113.10";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(136, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Database";
            // 
            // tbDatabase
            // 
            this.tbDatabase.Location = new System.Drawing.Point(253, 80);
            this.tbDatabase.Name = "tbDatabase";
            this.tbDatabase.Size = new System.Drawing.Size(158, 20);
            this.tbDatabase.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(430, 82);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(131, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Meestal hetzelfde als User";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(136, 156);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Patroon";
            // 
            // tbPatroon
            // 
            this.tbPatroon.Location = new System.Drawing.Point(253, 154);
            this.tbPatroon.Name = "tbPatroon";
            this.tbPatroon.Size = new System.Drawing.Size(158, 20);
            this.tbPatroon.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(430, 157);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Bijvoorbeeld BS*";
            // 
            // knPatroon
            // 
            this.knPatroon.Location = new System.Drawing.Point(255, 196);
            this.knPatroon.Name = "knPatroon";
            this.knPatroon.Size = new System.Drawing.Size(75, 55);
            this.knPatroon.TabIndex = 5;
            this.knPatroon.Text = "Verwijder patroon";
            this.toolTip1.SetToolTip(this.knPatroon, "Verwijder de tabellen die aan het patroon voldoen.");
            this.knPatroon.UseVisualStyleBackColor = true;
            this.knPatroon.Click += new System.EventHandler(this.knPatroon_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(136, 117);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Wachtwoord";
            // 
            // tbWachtwoord
            // 
            this.tbWachtwoord.Location = new System.Drawing.Point(253, 115);
            this.tbWachtwoord.Name = "tbWachtwoord";
            this.tbWachtwoord.PasswordChar = '-';
            this.tbWachtwoord.Size = new System.Drawing.Size(158, 20);
            this.tbWachtwoord.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(430, 118);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(152, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "Wachtwoord connection string";
            // 
            // knNietPatroon
            // 
            this.knNietPatroon.Location = new System.Drawing.Point(336, 196);
            this.knNietPatroon.Name = "knNietPatroon";
            this.knNietPatroon.Size = new System.Drawing.Size(75, 55);
            this.knNietPatroon.TabIndex = 6;
            this.knNietPatroon.Text = "Verwijder --niet-- patroon";
            this.toolTip1.SetToolTip(this.knNietPatroon, "Verwijder de tabellen die niet aan het patroon voldoen.");
            this.knNietPatroon.UseVisualStyleBackColor = true;
            this.knNietPatroon.Click += new System.EventHandler(this.knNietPatroon_Click);
            // 
            // FrmDropTables
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 338);
            this.Controls.Add(this.knNietPatroon);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbWachtwoord);
            this.Controls.Add(this.knPatroon);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbPatroon);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbDatabase);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbGebruiker);
            this.Controls.Add(this.tbServer);
            this.Name = "FrmDropTables";
            this.Text = "FrmDropTables";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZendatixTextBox tbServer;
        private ZendatixTextBox tbGebruiker;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private ZendatixTextBox tbDatabase;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private ZendatixTextBox tbPatroon;
        private System.Windows.Forms.Label label7;
        private ZendatixButton knPatroon;
        private System.Windows.Forms.Label label8;
        private ZendatixTextBox tbWachtwoord;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ToolTip toolTip1;
        private ZendatixButton knNietPatroon;
    }
}
