using System;

namespace QuaroRo
{
    partial class CommandForm
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer component generated code

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommandForm));
            this.groupBoxCommand = new System.Windows.Forms.GroupBox();
            this.HexButton = new System.Windows.Forms.RadioButton();
            this.ASCIIBtn = new System.Windows.Forms.RadioButton();
            this.comboBoxCommand = new System.Windows.Forms.ComboBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.groupBoxList = new System.Windows.Forms.GroupBox();
            this.listBoxTxRx = new System.Windows.Forms.ListBox();
            this.groupBoxCommand.SuspendLayout();
            this.groupBoxList.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCommand
            // 
            this.groupBoxCommand.Controls.Add(this.HexButton);
            this.groupBoxCommand.Controls.Add(this.ASCIIBtn);
            this.groupBoxCommand.Controls.Add(this.comboBoxCommand);
            this.groupBoxCommand.Controls.Add(this.btnSend);
            this.groupBoxCommand.Location = new System.Drawing.Point(13, 13);
            this.groupBoxCommand.Name = "groupBoxCommand";
            this.groupBoxCommand.Size = new System.Drawing.Size(391, 82);
            this.groupBoxCommand.TabIndex = 1;
            this.groupBoxCommand.TabStop = false;
            this.groupBoxCommand.Text = "Send Command";

            // 
            // HexButton
            // 
            this.HexButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.HexButton.AutoSize = true;
            this.HexButton.Location = new System.Drawing.Point(322, 56);
            this.HexButton.Name = "HexButton";
            this.HexButton.Size = new System.Drawing.Size(47, 17);
            this.HexButton.TabIndex = 4;
            this.HexButton.TabStop = true;
            this.HexButton.Text = "HEX";
            this.HexButton.UseVisualStyleBackColor = true;
            this.HexButton.CheckedChanged += new System.EventHandler(this.HexButton_CheckedChanged);
            // 
            // ASCIIBtn
            // 
            this.ASCIIBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ASCIIBtn.AutoSize = true;
            this.ASCIIBtn.Location = new System.Drawing.Point(264, 56);
            this.ASCIIBtn.Name = "ASCIIBtn";
            this.ASCIIBtn.Size = new System.Drawing.Size(52, 17);
            this.ASCIIBtn.TabIndex = 3;
            this.ASCIIBtn.TabStop = true;
            this.ASCIIBtn.Text = "ASCII";
            this.ASCIIBtn.UseVisualStyleBackColor = true;
            this.ASCIIBtn.CheckedChanged += new System.EventHandler(this.ASCIIBtn_CheckedChanged);
            // 
            // comboBoxCommand
            // 
            this.comboBoxCommand.FormattingEnabled = true;
            this.comboBoxCommand.Location = new System.Drawing.Point(17, 28);
            this.comboBoxCommand.Name = "comboBoxCommand";
            this.comboBoxCommand.Size = new System.Drawing.Size(285, 21);
            this.comboBoxCommand.TabIndex = 1;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(308, 25);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(60, 25);
            this.btnSend.TabIndex = 0;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // groupBoxList
            // 
            this.groupBoxList.Controls.Add(this.listBoxTxRx);
            this.groupBoxList.Location = new System.Drawing.Point(10, 101);
            this.groupBoxList.Name = "groupBoxList";
            this.groupBoxList.Size = new System.Drawing.Size(390, 223);
            this.groupBoxList.TabIndex = 1;
            this.groupBoxList.TabStop = false;
            this.groupBoxList.Text = "Tx and Rx List";
            // 
            // listBoxTxRx
            // 
            this.listBoxTxRx.FormattingEnabled = true;
            this.listBoxTxRx.HorizontalScrollbar = true;
            this.listBoxTxRx.Location = new System.Drawing.Point(17, 24);
            this.listBoxTxRx.Name = "listBoxTxRx";
            this.listBoxTxRx.Size = new System.Drawing.Size(355, 199);
            this.listBoxTxRx.TabIndex = (this.listBoxTxRx.Items.Count);
            this.listBoxTxRx.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ListBoxTxRx_KeyUp);
			this.listBoxTxRx.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBoxTxRx_MouseDown);
            // 
            // CommandForm
            // 
            this.AcceptButton = this.btnSend;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 339);
            this.Controls.Add(this.groupBoxList);
            this.Controls.Add(this.groupBoxCommand);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CommandForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Command Tx and Rx List";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CommandForm_FormClosing);
            this.LocationChanged += new System.EventHandler(this.CommandForm_LocationChanged);
            this.Resize += new System.EventHandler(this.CommandForm_Resize);
            this.groupBoxCommand.ResumeLayout(false);
            this.groupBoxCommand.PerformLayout();
            this.groupBoxList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxList;
        private System.Windows.Forms.GroupBox groupBoxCommand;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.ComboBox comboBoxCommand;
        private System.Windows.Forms.ListBox listBoxTxRx;
        private System.Windows.Forms.RadioButton HexButton;
        private System.Windows.Forms.RadioButton ASCIIBtn;
    }
}
