namespace LCTServerProvider
{
    partial class FrmMain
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
            this.crystalButton_ConnectInfo = new Nova.Control.CrystalButton();
            this.crystalButton_DetectConfig = new Nova.Control.CrystalButton();
            this.crystalButton_SelectNetWork = new Nova.Control.CrystalButton();
            this.timer_Detect = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // crystalButton_ConnectInfo
            // 
            this.crystalButton_ConnectInfo.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ConnectInfo.BottonActivatedColor = System.Drawing.Color.DeepSkyBlue;
            this.crystalButton_ConnectInfo.ButtonBusyBorderColor = System.Drawing.Color.LightSlateGray;
            this.crystalButton_ConnectInfo.ButtonClickColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.crystalButton_ConnectInfo.ButtonCornorRadius = 3;
            this.crystalButton_ConnectInfo.ButtonFreeBorderColor = System.Drawing.Color.LightSlateGray;
            this.crystalButton_ConnectInfo.ButtonSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.crystalButton_ConnectInfo.ForeColor = System.Drawing.Color.MidnightBlue;
            this.crystalButton_ConnectInfo.IsButtonFoucs = false;
            this.crystalButton_ConnectInfo.Location = new System.Drawing.Point(40, 20);
            this.crystalButton_ConnectInfo.Name = "crystalButton_ConnectInfo";
            this.crystalButton_ConnectInfo.Size = new System.Drawing.Size(180, 30);
            this.crystalButton_ConnectInfo.TabIndex = 0;
            this.crystalButton_ConnectInfo.Text = "Connect Info";
            this.crystalButton_ConnectInfo.Transparency = 50;
            this.crystalButton_ConnectInfo.UseVisualStyleBackColor = false;
            this.crystalButton_ConnectInfo.Click += new System.EventHandler(this.crystalButton_ConnectInfo_Click);
            // 
            // crystalButton_DetectConfig
            // 
            this.crystalButton_DetectConfig.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_DetectConfig.BottonActivatedColor = System.Drawing.Color.DeepSkyBlue;
            this.crystalButton_DetectConfig.ButtonBusyBorderColor = System.Drawing.Color.LightSlateGray;
            this.crystalButton_DetectConfig.ButtonClickColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.crystalButton_DetectConfig.ButtonCornorRadius = 3;
            this.crystalButton_DetectConfig.ButtonFreeBorderColor = System.Drawing.Color.LightSlateGray;
            this.crystalButton_DetectConfig.ButtonSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.crystalButton_DetectConfig.ForeColor = System.Drawing.Color.MidnightBlue;
            this.crystalButton_DetectConfig.IsButtonFoucs = false;
            this.crystalButton_DetectConfig.Location = new System.Drawing.Point(40, 65);
            this.crystalButton_DetectConfig.Name = "crystalButton_DetectConfig";
            this.crystalButton_DetectConfig.Size = new System.Drawing.Size(180, 30);
            this.crystalButton_DetectConfig.TabIndex = 1;
            this.crystalButton_DetectConfig.Text = "Detect Config";
            this.crystalButton_DetectConfig.Transparency = 50;
            this.crystalButton_DetectConfig.UseVisualStyleBackColor = false;
            this.crystalButton_DetectConfig.Click += new System.EventHandler(this.crystalButton_DetectConfig_Click);
            // 
            // crystalButton_SelectNetWork
            // 
            this.crystalButton_SelectNetWork.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_SelectNetWork.BottonActivatedColor = System.Drawing.Color.DeepSkyBlue;
            this.crystalButton_SelectNetWork.ButtonBusyBorderColor = System.Drawing.Color.LightSlateGray;
            this.crystalButton_SelectNetWork.ButtonClickColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.crystalButton_SelectNetWork.ButtonCornorRadius = 3;
            this.crystalButton_SelectNetWork.ButtonFreeBorderColor = System.Drawing.Color.LightSlateGray;
            this.crystalButton_SelectNetWork.ButtonSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.crystalButton_SelectNetWork.ForeColor = System.Drawing.Color.MidnightBlue;
            this.crystalButton_SelectNetWork.IsButtonFoucs = false;
            this.crystalButton_SelectNetWork.Location = new System.Drawing.Point(40, 110);
            this.crystalButton_SelectNetWork.Name = "crystalButton_SelectNetWork";
            this.crystalButton_SelectNetWork.Size = new System.Drawing.Size(180, 30);
            this.crystalButton_SelectNetWork.TabIndex = 2;
            this.crystalButton_SelectNetWork.Text = "Select NetWork Card";
            this.crystalButton_SelectNetWork.Transparency = 50;
            this.crystalButton_SelectNetWork.UseVisualStyleBackColor = false;
            this.crystalButton_SelectNetWork.Click += new System.EventHandler(this.crystalButton_SelectNetWork_Click);
            // 
            // timer_Detect
            // 
            this.timer_Detect.Tick += new System.EventHandler(this.timer_Detect_Tick);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(260, 160);
            this.Controls.Add(this.crystalButton_ConnectInfo);
            this.Controls.Add(this.crystalButton_DetectConfig);
            this.Controls.Add(this.crystalButton_SelectNetWork);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LCT Service Provider";
            this.ResumeLayout(false);

        }

        #endregion

        private Nova.Control.CrystalButton crystalButton_ConnectInfo;
        private Nova.Control.CrystalButton crystalButton_DetectConfig;
        private Nova.Control.CrystalButton crystalButton_SelectNetWork;
        private System.Windows.Forms.Timer timer_Detect;
    }
}
