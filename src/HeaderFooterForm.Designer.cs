namespace TagMemo
{
    partial class HeaderFooterForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RadioButton HeaderRadioButton100;
        private System.Windows.Forms.RadioButton HeaderRadioButton10;
        private System.Windows.Forms.RadioButton HeaderRadioButton1;
        private System.Windows.Forms.ComboBox HeaderContentsComboBox;
        private System.Windows.Forms.Button HeaderFontSettingbutton;
        private System.Windows.Forms.Label HeaderFontLabel;
        private System.Windows.Forms.RadioButton FooterRadioButton100;
        private System.Windows.Forms.RadioButton FooterRadioButton10;
        private System.Windows.Forms.RadioButton FooterRadioButton1;
        private System.Windows.Forms.ComboBox FooterContentsComboBox;
        private System.Windows.Forms.Button FooterFontSettingButton;
        private System.Windows.Forms.Label FooterFontLabel;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CanselButton;
        private System.Windows.Forms.GroupBox HeaderLocationGroupBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox FooterLocationGroupBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Drawing.Font h_Font;
        private System.Drawing.Font f_Font;

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeaderFooterForm));
            this.HeaderRadioButton100 = new System.Windows.Forms.RadioButton();
            this.HeaderRadioButton10 = new System.Windows.Forms.RadioButton();
            this.HeaderRadioButton1 = new System.Windows.Forms.RadioButton();
            this.HeaderContentsComboBox = new System.Windows.Forms.ComboBox();
            this.HeaderFontSettingbutton = new System.Windows.Forms.Button();
            this.HeaderFontLabel = new System.Windows.Forms.Label();
            this.FooterRadioButton100 = new System.Windows.Forms.RadioButton();
            this.FooterRadioButton10 = new System.Windows.Forms.RadioButton();
            this.FooterRadioButton1 = new System.Windows.Forms.RadioButton();
            this.FooterContentsComboBox = new System.Windows.Forms.ComboBox();
            this.FooterFontSettingButton = new System.Windows.Forms.Button();
            this.FooterFontLabel = new System.Windows.Forms.Label();
            this.OkButton = new System.Windows.Forms.Button();
            this.CanselButton = new System.Windows.Forms.Button();
            this.HeaderLocationGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.FooterLocationGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.HeaderLocationGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.FooterLocationGroupBox.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeaderRadioButton100
            // 
            this.HeaderRadioButton100.AutoSize = true;
            this.HeaderRadioButton100.Location = new System.Drawing.Point(45, 18);
            this.HeaderRadioButton100.Name = "HeaderRadioButton100";
            this.HeaderRadioButton100.Size = new System.Drawing.Size(14, 13);
            this.HeaderRadioButton100.TabIndex = 5;
            this.HeaderRadioButton100.Tag = "100";
            this.HeaderRadioButton100.UseVisualStyleBackColor = true;
            // 
            // HeaderRadioButton10
            // 
            this.HeaderRadioButton10.AutoSize = true;
            this.HeaderRadioButton10.Checked = true;
            this.HeaderRadioButton10.Location = new System.Drawing.Point(80, 18);
            this.HeaderRadioButton10.Name = "HeaderRadioButton10";
            this.HeaderRadioButton10.Size = new System.Drawing.Size(14, 13);
            this.HeaderRadioButton10.TabIndex = 10;
            this.HeaderRadioButton10.TabStop = true;
            this.HeaderRadioButton10.Tag = "10";
            this.HeaderRadioButton10.UseVisualStyleBackColor = true;
            // 
            // HeaderRadioButton1
            // 
            this.HeaderRadioButton1.AutoSize = true;
            this.HeaderRadioButton1.Location = new System.Drawing.Point(115, 18);
            this.HeaderRadioButton1.Name = "HeaderRadioButton1";
            this.HeaderRadioButton1.Size = new System.Drawing.Size(14, 13);
            this.HeaderRadioButton1.TabIndex = 15;
            this.HeaderRadioButton1.Tag = "1";
            this.HeaderRadioButton1.UseVisualStyleBackColor = true;
            // 
            // HeaderContentsComboBox
            // 
            this.HeaderContentsComboBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HeaderContentsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HeaderContentsComboBox.FormattingEnabled = true;
            this.HeaderContentsComboBox.Location = new System.Drawing.Point(30, 18);
            this.HeaderContentsComboBox.Name = "HeaderContentsComboBox";
            this.HeaderContentsComboBox.Size = new System.Drawing.Size(120, 20);
            this.HeaderContentsComboBox.TabIndex = 0;
            // 
            // HeaderFontSettingbutton
            // 
            this.HeaderFontSettingbutton.Location = new System.Drawing.Point(15, 166);
            this.HeaderFontSettingbutton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.HeaderFontSettingbutton.Name = "HeaderFontSettingbutton";
            this.HeaderFontSettingbutton.Size = new System.Drawing.Size(170, 25);
            this.HeaderFontSettingbutton.TabIndex = 20;
            this.HeaderFontSettingbutton.Text = "フォント変更";
            this.HeaderFontSettingbutton.UseVisualStyleBackColor = true;
            this.HeaderFontSettingbutton.Click += new System.EventHandler(this.FontChengeButton_Click);
            // 
            // HeaderFontLabel
            // 
            this.HeaderFontLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.HeaderFontLabel.AutoSize = true;
            this.HeaderFontLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.HeaderFontLabel.Location = new System.Drawing.Point(20, 15);
            this.HeaderFontLabel.Name = "HeaderFontLabel";
            this.HeaderFontLabel.Size = new System.Drawing.Size(64, 12);
            this.HeaderFontLabel.TabIndex = 25;
            this.HeaderFontLabel.Text = "HeaderFont";
            // 
            // FooterRadioButton100
            // 
            this.FooterRadioButton100.AutoSize = true;
            this.FooterRadioButton100.Location = new System.Drawing.Point(45, 18);
            this.FooterRadioButton100.Name = "FooterRadioButton100";
            this.FooterRadioButton100.Size = new System.Drawing.Size(14, 13);
            this.FooterRadioButton100.TabIndex = 30;
            this.FooterRadioButton100.Tag = "100";
            this.FooterRadioButton100.UseVisualStyleBackColor = true;
            // 
            // FooterRadioButton10
            // 
            this.FooterRadioButton10.AutoSize = true;
            this.FooterRadioButton10.Checked = true;
            this.FooterRadioButton10.Location = new System.Drawing.Point(80, 18);
            this.FooterRadioButton10.Name = "FooterRadioButton10";
            this.FooterRadioButton10.Size = new System.Drawing.Size(14, 13);
            this.FooterRadioButton10.TabIndex = 1;
            this.FooterRadioButton10.TabStop = true;
            this.FooterRadioButton10.Tag = "10";
            this.FooterRadioButton10.UseVisualStyleBackColor = true;
            // 
            // FooterRadioButton1
            // 
            this.FooterRadioButton1.AutoSize = true;
            this.FooterRadioButton1.Location = new System.Drawing.Point(115, 18);
            this.FooterRadioButton1.Name = "FooterRadioButton1";
            this.FooterRadioButton1.Size = new System.Drawing.Size(14, 13);
            this.FooterRadioButton1.TabIndex = 40;
            this.FooterRadioButton1.Tag = "1";
            this.FooterRadioButton1.UseVisualStyleBackColor = true;
            // 
            // FooterContentsComboBox
            // 
            this.FooterContentsComboBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.FooterContentsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FooterContentsComboBox.FormattingEnabled = true;
            this.FooterContentsComboBox.Location = new System.Drawing.Point(30, 18);
            this.FooterContentsComboBox.Name = "FooterContentsComboBox";
            this.FooterContentsComboBox.Size = new System.Drawing.Size(120, 20);
            this.FooterContentsComboBox.TabIndex = 25;
            // 
            // FooterFontSettingButton
            // 
            this.FooterFontSettingButton.Location = new System.Drawing.Point(15, 166);
            this.FooterFontSettingButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.FooterFontSettingButton.Name = "FooterFontSettingButton";
            this.FooterFontSettingButton.Size = new System.Drawing.Size(170, 25);
            this.FooterFontSettingButton.TabIndex = 45;
            this.FooterFontSettingButton.Text = "フォント変更";
            this.FooterFontSettingButton.UseVisualStyleBackColor = true;
            this.FooterFontSettingButton.Click += new System.EventHandler(this.FontChengeButton_Click);
            // 
            // FooterFontLabel
            // 
            this.FooterFontLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FooterFontLabel.AutoSize = true;
            this.FooterFontLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FooterFontLabel.Location = new System.Drawing.Point(20, 15);
            this.FooterFontLabel.Name = "FooterFontLabel";
            this.FooterFontLabel.Size = new System.Drawing.Size(61, 12);
            this.FooterFontLabel.TabIndex = 29;
            this.FooterFontLabel.Text = "FooterFont";
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(235, 225);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(85, 25);
            this.OkButton.TabIndex = 50;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CanselButton
            // 
            this.CanselButton.Location = new System.Drawing.Point(350, 225);
            this.CanselButton.Name = "CanselButton";
            this.CanselButton.Size = new System.Drawing.Size(85, 25);
            this.CanselButton.TabIndex = 55;
            this.CanselButton.Text = "キャンセル";
            this.CanselButton.UseVisualStyleBackColor = true;
            this.CanselButton.Click += new System.EventHandler(this.CanselButton_Click);
            // 
            // HeaderLocationGroupBox
            // 
            this.HeaderLocationGroupBox.Controls.Add(this.HeaderRadioButton1);
            this.HeaderLocationGroupBox.Controls.Add(this.HeaderRadioButton10);
            this.HeaderLocationGroupBox.Controls.Add(this.HeaderRadioButton100);
            this.HeaderLocationGroupBox.Location = new System.Drawing.Point(15, 77);
            this.HeaderLocationGroupBox.Name = "HeaderLocationGroupBox";
            this.HeaderLocationGroupBox.Size = new System.Drawing.Size(170, 40);
            this.HeaderLocationGroupBox.TabIndex = 100;
            this.HeaderLocationGroupBox.TabStop = false;
            this.HeaderLocationGroupBox.Text = "ヘッダー印刷位置";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.HeaderLocationGroupBox);
            this.groupBox1.Controls.Add(this.HeaderFontSettingbutton);
            this.groupBox1.Location = new System.Drawing.Point(15, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 200);
            this.groupBox1.TabIndex = 100;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ヘッダー設定";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.HeaderFontLabel);
            this.groupBox6.Location = new System.Drawing.Point(15, 123);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(170, 40);
            this.groupBox6.TabIndex = 100;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "ヘッダーフォント";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.HeaderContentsComboBox);
            this.groupBox2.Location = new System.Drawing.Point(15, 25);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(170, 45);
            this.groupBox2.TabIndex = 100;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "印刷内容";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox7);
            this.groupBox3.Controls.Add(this.FooterLocationGroupBox);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.FooterFontSettingButton);
            this.groupBox3.Location = new System.Drawing.Point(235, 16);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(200, 200);
            this.groupBox3.TabIndex = 100;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "フッター設定";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.FooterFontLabel);
            this.groupBox7.Location = new System.Drawing.Point(15, 123);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(170, 40);
            this.groupBox7.TabIndex = 100;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "フッターフォント";
            // 
            // FooterLocationGroupBox
            // 
            this.FooterLocationGroupBox.Controls.Add(this.FooterRadioButton1);
            this.FooterLocationGroupBox.Controls.Add(this.FooterRadioButton10);
            this.FooterLocationGroupBox.Controls.Add(this.FooterRadioButton100);
            this.FooterLocationGroupBox.Location = new System.Drawing.Point(15, 77);
            this.FooterLocationGroupBox.Name = "FooterLocationGroupBox";
            this.FooterLocationGroupBox.Size = new System.Drawing.Size(170, 40);
            this.FooterLocationGroupBox.TabIndex = 100;
            this.FooterLocationGroupBox.TabStop = false;
            this.FooterLocationGroupBox.Text = "フッター印刷位置";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.FooterContentsComboBox);
            this.groupBox4.Location = new System.Drawing.Point(15, 25);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(170, 45);
            this.groupBox4.TabIndex = 100;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "印刷内容";
            // 
            // HeaderFooterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 264);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CanselButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HeaderFooterForm";
            this.Text = "ヘッダー・フッター設定画面";
            this.Load += new System.EventHandler(this.HederFooterForm_Load);
            this.HeaderLocationGroupBox.ResumeLayout(false);
            this.HeaderLocationGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.FooterLocationGroupBox.ResumeLayout(false);
            this.FooterLocationGroupBox.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
