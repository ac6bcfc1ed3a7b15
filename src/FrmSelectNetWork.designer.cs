namespace LCTServerProvider
{
    partial class FrmSelectNetWork
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectNetWork));
            this.comboBoxSelectCard = new System.Windows.Forms.ComboBox();
            this.seperatePanel_SelectCard = new Nova.Control.Panel.SeperatePanel();
            this.crystalButton_cancel = new Nova.Control.CrystalButton();
            this.crystalButton_ok = new Nova.Control.CrystalButton();
            this.label_RestartServerTip = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // comboBoxSelectCard
            // 
            this.comboBoxSelectCard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSelectCard.FormattingEnabled = true;
            this.comboBoxSelectCard.Location = new System.Drawing.Point(12, 65);
            this.comboBoxSelectCard.Name = "comboBoxSelectCard";
            this.comboBoxSelectCard.Size = new System.Drawing.Size(304, 20);
            this.comboBoxSelectCard.TabIndex = 0;
            // 
            // seperatePanel_SelectCard
            // 
            this.seperatePanel_SelectCard.BackColor = System.Drawing.Color.Transparent;
            this.seperatePanel_SelectCard.ColorGradualType = Nova.Control.Panel.GradualColorPanel.GradualType.HorizontalLeft;
            this.seperatePanel_SelectCard.GradualStartColor = System.Drawing.Color.Blue;
            this.seperatePanel_SelectCard.GradualStopColor = System.Drawing.Color.LightBlue;
            this.seperatePanel_SelectCard.Location = new System.Drawing.Point(12, 31);
            this.seperatePanel_SelectCard.Name = "seperatePanel_SelectCard";
            this.seperatePanel_SelectCard.SeperateLineHeight = 2;
            this.seperatePanel_SelectCard.Size = new System.Drawing.Size(234, 19);
            this.seperatePanel_SelectCard.TabIndex = 1;
            this.seperatePanel_SelectCard.Text = "Select NetWork Card";
            // 
            // crystalButton_cancel
            // 
            this.crystalButton_cancel.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_cancel.BottonActivatedColor = System.Drawing.Color.DeepSkyBlue;
            this.crystalButton_cancel.ButtonBusyBorderColor = System.Drawing.Color.LightSlateGray;
            this.crystalButton_cancel.ButtonClickColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.crystalButton_cancel.ButtonCornorRadius = 3;
            this.crystalButton_cancel.ButtonFreeBorderColor = System.Drawing.Color.LightSlateGray;
            this.crystalButton_cancel.ButtonSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.crystalButton_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.crystalButton_cancel.ForeColor = System.Drawing.Color.MidnightBlue;
            this.crystalButton_cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_cancel.IsButtonFoucs = false;
            this.crystalButton_cancel.Location = new System.Drawing.Point(191, 158);
            this.crystalButton_cancel.Name = "crystalButton_cancel";
            this.crystalButton_cancel.Size = new System.Drawing.Size(90, 30);
            this.crystalButton_cancel.TabIndex = 8;
            this.crystalButton_cancel.Text = "Cancel";
            this.crystalButton_cancel.Transparency = 50;
            this.crystalButton_cancel.UseVisualStyleBackColor = false;
            // 
            // crystalButton_ok
            // 
            this.crystalButton_ok.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_ok.BottonActivatedColor = System.Drawing.Color.DeepSkyBlue;
            this.crystalButton_ok.ButtonBusyBorderColor = System.Drawing.Color.LightSlateGray;
            this.crystalButton_ok.ButtonClickColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.crystalButton_ok.ButtonCornorRadius = 3;
            this.crystalButton_ok.ButtonFreeBorderColor = System.Drawing.Color.LightSlateGray;
            this.crystalButton_ok.ButtonSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.crystalButton_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.crystalButton_ok.ForeColor = System.Drawing.Color.MidnightBlue;
            this.crystalButton_ok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_ok.IsButtonFoucs = false;
            this.crystalButton_ok.Location = new System.Drawing.Point(43, 158);
            this.crystalButton_ok.Name = "crystalButton_ok";
            this.crystalButton_ok.Size = new System.Drawing.Size(90, 30);
            this.crystalButton_ok.TabIndex = 7;
            this.crystalButton_ok.Text = "OK";
            this.crystalButton_ok.Transparency = 50;
            this.crystalButton_ok.UseVisualStyleBackColor = false;
            this.crystalButton_ok.Click += new System.EventHandler(this.crystalButton_ok_Click);
            // 
            // label_RestartServerTip
            // 
            this.label_RestartServerTip.AutoEllipsis = true;
            this.label_RestartServerTip.BackColor = System.Drawing.Color.Transparent;
            this.label_RestartServerTip.Location = new System.Drawing.Point(10, 101);
            this.label_RestartServerTip.Name = "label_RestartServerTip";
            this.label_RestartServerTip.Size = new System.Drawing.Size(306, 51);
            this.label_RestartServerTip.TabIndex = 9;
            this.label_RestartServerTip.Text = "Note: the server will stop after the network card is changed, and the change will" +
    " take effect after restarting  ";
            // 
            // FrmSelectNetWork
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(331, 194);
            this.Controls.Add(this.label_RestartServerTip);
            this.Controls.Add(this.crystalButton_cancel);
            this.Controls.Add(this.crystalButton_ok);
            this.Controls.Add(this.seperatePanel_SelectCard);
            this.Controls.Add(this.comboBoxSelectCard);
            this.Name = "FrmSelectNetWork";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select NetWork Card";
            this.Load += new System.EventHandler(this.FrmSelectNetWork_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxSelectCard;
        private Nova.Control.Panel.SeperatePanel seperatePanel_SelectCard;
        private Nova.Control.CrystalButton crystalButton_cancel;
        private Nova.Control.CrystalButton crystalButton_ok;
        private System.Windows.Forms.Label label_RestartServerTip;
    }
}
