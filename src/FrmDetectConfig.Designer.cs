namespace LCTServerProvider
{
    partial class FrmDetectConfig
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDetectConfig));
            this.checkBox_autoDetectController = new System.Windows.Forms.CheckBox();
            this.label_detectInterval = new System.Windows.Forms.Label();
            this.seperatePanel_detectInterval = new Nova.Control.Panel.SeperatePanel();
            this.seperatePanel_controller = new Nova.Control.Panel.SeperatePanel();
            this.crystalButton_ok = new Nova.Control.CrystalButton();
            this.crystalButton_cancel = new Nova.Control.CrystalButton();
            this.numericUpDown_ConnectInterval = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.seperatePanel1 = new Nova.Control.Panel.SeperatePanel();
            this.checkBox_enableVirtualController = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConnectInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBox_autoDetectController
            // 
            this.checkBox_autoDetectController.AutoSize = true;
            this.checkBox_autoDetectController.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_autoDetectController.Location = new System.Drawing.Point(76, 66);
            this.checkBox_autoDetectController.Name = "checkBox_autoDetectController";
            this.checkBox_autoDetectController.Size = new System.Drawing.Size(156, 16);
            this.checkBox_autoDetectController.TabIndex = 1;
            this.checkBox_autoDetectController.Text = "Auto detect controller";
            this.checkBox_autoDetectController.UseVisualStyleBackColor = false;
            this.checkBox_autoDetectController.CheckedChanged += new System.EventHandler(this.checkBox_autoDetectController_CheckedChanged);
            // 
            // label_detectInterval
            // 
            this.label_detectInterval.AutoSize = true;
            this.label_detectInterval.BackColor = System.Drawing.Color.Transparent;
            this.label_detectInterval.Location = new System.Drawing.Point(74, 142);
            this.label_detectInterval.Name = "label_detectInterval";
            this.label_detectInterval.Size = new System.Drawing.Size(101, 12);
            this.label_detectInterval.TabIndex = 2;
            this.label_detectInterval.Text = "Detect interval:";
            // 
            // seperatePanel_detectInterval
            // 
            this.seperatePanel_detectInterval.BackColor = System.Drawing.Color.Transparent;
            this.seperatePanel_detectInterval.ColorGradualType = Nova.Control.Panel.GradualColorPanel.GradualType.Vertical;
            this.seperatePanel_detectInterval.GradualStartColor = System.Drawing.Color.Blue;
            this.seperatePanel_detectInterval.GradualStopColor = System.Drawing.Color.LightBlue;
            this.seperatePanel_detectInterval.Location = new System.Drawing.Point(51, 98);
            this.seperatePanel_detectInterval.Name = "seperatePanel_detectInterval";
            this.seperatePanel_detectInterval.SeperateLineHeight = 2;
            this.seperatePanel_detectInterval.Size = new System.Drawing.Size(234, 19);
            this.seperatePanel_detectInterval.TabIndex = 4;
            this.seperatePanel_detectInterval.Text = "Detect Interval Config";
            // 
            // seperatePanel_controller
            // 
            this.seperatePanel_controller.BackColor = System.Drawing.Color.Transparent;
            this.seperatePanel_controller.ColorGradualType = Nova.Control.Panel.GradualColorPanel.GradualType.Vertical;
            this.seperatePanel_controller.GradualStartColor = System.Drawing.Color.Blue;
            this.seperatePanel_controller.GradualStopColor = System.Drawing.Color.LightBlue;
            this.seperatePanel_controller.Location = new System.Drawing.Point(51, 36);
            this.seperatePanel_controller.Name = "seperatePanel_controller";
            this.seperatePanel_controller.SeperateLineHeight = 2;
            this.seperatePanel_controller.Size = new System.Drawing.Size(234, 19);
            this.seperatePanel_controller.TabIndex = 4;
            this.seperatePanel_controller.Text = "Auto Detect Config";
            // 
            // crystalButton_ok
            // 
            this.crystalButton_ok.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ok.BottonActivatedColor = System.Drawing.Color.DeepSkyBlue;
            this.crystalButton_ok.ButtonBusyBorderColor = System.Drawing.Color.LightSlateGray;
            this.crystalButton_ok.ButtonClickColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.crystalButton_ok.ButtonCornorRadius = 3;
            this.crystalButton_ok.ButtonFreeBorderColor = System.Drawing.Color.LightSlateGray;
            this.crystalButton_ok.ButtonSelectedColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.crystalButton_ok.ForeColor = System.Drawing.Color.MidnightBlue;
            this.crystalButton_ok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_ok.IsButtonFoucs = false;
            this.crystalButton_ok.Location = new System.Drawing.Point(47, 254);
            this.crystalButton_ok.Name = "crystalButton_ok";
            this.crystalButton_ok.Size = new System.Drawing.Size(90, 30);
            this.crystalButton_ok.TabIndex = 5;
            this.crystalButton_ok.Text = "OK";
            this.crystalButton_ok.Transparency = 50;
            this.crystalButton_ok.UseVisualStyleBackColor = false;
            this.crystalButton_ok.Click += new System.EventHandler(this.crystalButton_ok_Click);
            // 
            // crystalButton_cancel
            // 
            this.crystalButton_cancel.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_cancel.BottonActivatedColor = System.Drawing.Color.DeepSkyBlue;
            this.crystalButton_cancel.ButtonBusyBorderColor = System.Drawing.Color.LightSlateGray;
            this.crystalButton_cancel.ButtonClickColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.crystalButton_cancel.ButtonCornorRadius = 3;
            this.crystalButton_cancel.ButtonFreeBorderColor = System.Drawing.Color.LightSlateGray;
            this.crystalButton_cancel.ButtonSelectedColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.crystalButton_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.crystalButton_cancel.ForeColor = System.Drawing.Color.MidnightBlue;
            this.crystalButton_cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_cancel.IsButtonFoucs = false;
            this.crystalButton_cancel.Location = new System.Drawing.Point(195, 254);
            this.crystalButton_cancel.Name = "crystalButton_cancel";
            this.crystalButton_cancel.Size = new System.Drawing.Size(90, 30);
            this.crystalButton_cancel.TabIndex = 6;
            this.crystalButton_cancel.Text = "Cancel";
            this.crystalButton_cancel.Transparency = 50;
            this.crystalButton_cancel.UseVisualStyleBackColor = false;
            this.crystalButton_cancel.Click += new System.EventHandler(this.crystalButton_cancel_Click);
            // 
            // numericUpDown_ConnectInterval
            // 
            this.numericUpDown_ConnectInterval.Location = new System.Drawing.Point(181, 140);
            this.numericUpDown_ConnectInterval.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown_ConnectInterval.Name = "numericUpDown_ConnectInterval";
            this.numericUpDown_ConnectInterval.Size = new System.Drawing.Size(90, 21);
            this.numericUpDown_ConnectInterval.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(274, 145);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "S";
            // 
            // seperatePanel1
            // 
            this.seperatePanel1.BackColor = System.Drawing.Color.Transparent;
            this.seperatePanel1.ColorGradualType = Nova.Control.Panel.GradualColorPanel.GradualType.Vertical;
            this.seperatePanel1.GradualStartColor = System.Drawing.Color.Blue;
            this.seperatePanel1.GradualStopColor = System.Drawing.Color.LightBlue;
            this.seperatePanel1.Location = new System.Drawing.Point(51, 181);
            this.seperatePanel1.Name = "seperatePanel1";
            this.seperatePanel1.SeperateLineHeight = 2;
            this.seperatePanel1.Size = new System.Drawing.Size(234, 19);
            this.seperatePanel1.TabIndex = 9;
            this.seperatePanel1.Text = "Virtual Controller Config";
            // 
            // checkBox_enableVirtualController
            // 
            this.checkBox_enableVirtualController.AutoSize = true;
            this.checkBox_enableVirtualController.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_enableVirtualController.Location = new System.Drawing.Point(76, 218);
            this.checkBox_enableVirtualController.Name = "checkBox_enableVirtualController";
            this.checkBox_enableVirtualController.Size = new System.Drawing.Size(174, 16);
            this.checkBox_enableVirtualController.TabIndex = 10;
            this.checkBox_enableVirtualController.Text = "Enable virtual controller";
            this.checkBox_enableVirtualController.UseVisualStyleBackColor = false;
            // 
            // FrmDetectConfig
            // 
            this.AcceptButton = this.crystalButton_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.crystalButton_cancel;
            this.ClientSize = new System.Drawing.Size(328, 302);
            this.Controls.Add(this.checkBox_enableVirtualController);
            this.Controls.Add(this.seperatePanel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDown_ConnectInterval);
            this.Controls.Add(this.crystalButton_cancel);
            this.Controls.Add(this.crystalButton_ok);
            this.Controls.Add(this.seperatePanel_controller);
            this.Controls.Add(this.seperatePanel_detectInterval);
            this.Controls.Add(this.label_detectInterval);
            this.Controls.Add(this.checkBox_autoDetectController);
            this.DoubleBuffered = true;
            this.Name = "FrmDetectConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detect Config";
            this.Load += new System.EventHandler(this.FrmDetectConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConnectInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox checkBox_autoDetectController;
        private System.Windows.Forms.Label label_detectInterval;
        private Nova.Control.Panel.SeperatePanel seperatePanel_detectInterval;
        private Nova.Control.Panel.SeperatePanel seperatePanel_controller;
        private Nova.Control.CrystalButton crystalButton_ok;
        private Nova.Control.CrystalButton crystalButton_cancel;
        private System.Windows.Forms.NumericUpDown numericUpDown_ConnectInterval;
        private System.Windows.Forms.Label label1;
        private Nova.Control.Panel.SeperatePanel seperatePanel1;
        private System.Windows.Forms.CheckBox checkBox_enableVirtualController;
    }
}
