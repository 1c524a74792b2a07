namespace GalsaVia.Tools
{
    partial class GameForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.llTetris = new System.Windows.Forms.LinkLabel();
            this.btnExit = new System.Windows.Forms.Button();
            this.llFlappyBird = new System.Windows.Forms.LinkLabel();
            this.ll2048 = new System.Windows.Forms.LinkLabel();
            this.pbTetris = new System.Windows.Forms.PictureBox();
            this.pb2048 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbTetris)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb2048)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            // 
            // lblFormName
            // 
            this.lblFormName.BackColor = System.Drawing.SystemColors.Control;
            // 
            // llTetris
            // 
            this.llTetris.AutoSize = true;
            this.llTetris.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.llTetris.Location = new System.Drawing.Point(12, 240);
            this.llTetris.Name = "llTetris";
            this.llTetris.Size = new System.Drawing.Size(117, 13);
            this.llTetris.TabIndex = 2;
            this.llTetris.TabStop = true;
            this.llTetris.Text = "Tetris";
            this.llTetris.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llTetris_LinkClicked);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(313, 235);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Close";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // llFlappyBird
            // 
            this.llFlappyBird.AutoSize = true;
            this.llFlappyBird.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.llFlappyBird.Location = new System.Drawing.Point(60, 167);
            this.llFlappyBird.Name = "llFlappyBird";
            this.llFlappyBird.Size = new System.Drawing.Size(86, 13);
            this.llFlappyBird.TabIndex = 0;
            this.llFlappyBird.TabStop = true;
            this.llFlappyBird.Text = "Flappy Bird";
            this.llFlappyBird.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.flappyBirdToolStripMenuItem_Click);
            // 
            // ll2048
            // 
            this.ll2048.AutoSize = true;
            this.ll2048.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ll2048.Location = new System.Drawing.Point(260, 167);
            this.ll2048.Name = "ll2048";
            this.ll2048.Size = new System.Drawing.Size(81, 13);
            this.ll2048.TabIndex = 1;
            this.ll2048.TabStop = true;
            this.ll2048.Text = "2048";
            this.ll2048.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.l2048_LinkClicked);
            // 
            // pbTetris
            // 
            this.pbTetris.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTetris.Image = global::GalsaVia.Properties.Resources.EasyTetris_64;
            this.pbTetris.Location = new System.Drawing.Point(71, 90);
            this.pbTetris.Name = "pbTetris";
            this.pbTetris.Size = new System.Drawing.Size(64, 64);
            this.pbTetris.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbTetris.TabIndex = 17;
            this.pbTetris.TabStop = false;
            this.pbTetris.Click += new System.EventHandler(this.pbTetris_Click);
            // 
            // pb2048
            // 
            this.pb2048.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb2048.Image = global::GalsaVia.Properties.Resources.Easy2048_64;
            this.pb2048.Location = new System.Drawing.Point(268, 90);
            this.pb2048.Name = "pb2048";
            this.pb2048.Size = new System.Drawing.Size(64, 64);
            this.pb2048.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb2048.TabIndex = 18;
            this.pb2048.TabStop = false;
            this.pb2048.Click += new System.EventHandler(this.pbL2048_Click);
            // 
            // GameForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(400, 270);
            this.Controls.Add(this.llFlappyBird);
            this.Controls.Add(this.ll2048);
            this.Controls.Add(this.pbTetris);
            this.Controls.Add(this.pb2048);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.llTetris);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GameForm";
            this.Text = "Games";
            this.Load += new System.EventHandler(this.GameForm_Load);
            this.Controls.SetChildIndex(this.llTetris, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.lblFormName, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.lblSep, 0);
            this.Controls.SetChildIndex(this.pb2048, 0);
            this.Controls.SetChildIndex(this.pbTetris, 0);
            this.Controls.SetChildIndex(this.ll2048, 0);
            this.Controls.SetChildIndex(this.llFlappyBird, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pbTetris)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb2048)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.LinkLabel llTetris;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.LinkLabel llFlappyBird;
        private System.Windows.Forms.LinkLabel ll2048;
        private System.Windows.Forms.PictureBox pbTetris;
        private System.Windows.Forms.PictureBox pb2048;
    }
}
