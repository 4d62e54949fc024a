namespace IDManager {
    partial class IDInstaller {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IDInstaller));
            this.NextButton = new System.Windows.Forms.Button();
            this.CancButton = new System.Windows.Forms.Button();
            this.PathBox = new System.Windows.Forms.TextBox();
            this.PathLabel = new System.Windows.Forms.Label();
            this.PathChange = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.WebSiteLabel = new System.Windows.Forms.Label();
            this.WebSite = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // NextButton
            // 
            this.NextButton.Location = new System.Drawing.Point(391, 285);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(75, 23);
            this.NextButton.TabIndex = 5;
            this.NextButton.Text = "Next >";
            this.NextButton.UseVisualStyleBackColor = true;
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // CancButton
            // 
            this.CancButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancButton.Location = new System.Drawing.Point(310, 285);
            this.CancButton.Name = "CancButton";
            this.CancButton.Size = new System.Drawing.Size(75, 23);
            this.CancButton.TabIndex = 6;
            this.CancButton.Text = "Cancel";
            this.CancButton.UseVisualStyleBackColor = true;
            this.CancButton.Click += new System.EventHandler(this.CancButton_Click);
            // 
            // PathBox
            // 
            this.PathBox.Location = new System.Drawing.Point(103, 259);
            this.PathBox.Name = "PathBox";
            this.PathBox.Size = new System.Drawing.Size(332, 20);
            this.PathBox.TabIndex = 1;
            // 
            // PathLabel
            // 
            this.PathLabel.AutoSize = true;
            this.PathLabel.Location = new System.Drawing.Point(12, 262);
            this.PathLabel.Name = "PathLabel";
            this.PathLabel.Size = new System.Drawing.Size(84, 13);
            this.PathLabel.TabIndex = 0;
            this.PathLabel.Text = "Installation path:";
            // 
            // PathChange
            // 
            this.PathChange.Location = new System.Drawing.Point(441, 257);
            this.PathChange.Name = "PathChange";
            this.PathChange.Size = new System.Drawing.Size(25, 23);
            this.PathChange.TabIndex = 2;
            this.PathChange.Text = "...";
            this.PathChange.UseVisualStyleBackColor = true;
            this.PathChange.Click += new System.EventHandler(this.PathChange_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(454, 234);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // WebSiteLabel
            // 
            this.WebSiteLabel.AutoSize = true;
            this.WebSiteLabel.Location = new System.Drawing.Point(12, 291);
            this.WebSiteLabel.Name = "WebSiteLabel";
            this.WebSiteLabel.Size = new System.Drawing.Size(52, 13);
            this.WebSiteLabel.TabIndex = 3;
            this.WebSiteLabel.Text = "Web site:";
            // 
            // WebSite
            // 
            this.WebSite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WebSite.FormattingEnabled = true;
            this.WebSite.Location = new System.Drawing.Point(103, 286);
            this.WebSite.Name = "WebSite";
            this.WebSite.Size = new System.Drawing.Size(201, 21);
            this.WebSite.TabIndex = 4;
            this.WebSite.SelectedIndexChanged += new System.EventHandler(this.WebSite_SelectedIndexChanged);
            // 
            // IDInstaller
            // 
            this.AcceptButton = this.NextButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancButton;
            this.ClientSize = new System.Drawing.Size(476, 316);
            this.Controls.Add(this.WebSite);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.PathChange);
            this.Controls.Add(this.WebSiteLabel);
            this.Controls.Add(this.PathLabel);
            this.Controls.Add(this.PathBox);
            this.Controls.Add(this.CancButton);
            this.Controls.Add(this.NextButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IDInstaller";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ID Manager Installer";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button NextButton;
        private System.Windows.Forms.Button CancButton;
        private System.Windows.Forms.TextBox PathBox;
        private System.Windows.Forms.Label PathLabel;
        private System.Windows.Forms.Button PathChange;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label WebSiteLabel;
        private System.Windows.Forms.ComboBox WebSite;
    }
}
