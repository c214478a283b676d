/*
 * Shows a fixed-size options dialog with five empty tab pages and three buttons beneath them, all
 * built in InitializeComponent. Only the NO button does anything: it closes the form. The OK,
 * Apply and Load handlers have empty bodies, so no setting is read or written.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TagMemo.Properties;

namespace TagMemo {
    /// <summary>
    /// 詳細設定フォーム
    /// </summary>
    sealed class SettingForm : Form {

        #region Init & Term

        public SettingForm() {
            // This must run first, since it creates the controls and attaches every Click and Load
            // handler below.
            InitializeComponent();
        }
        /// <summary>
        /// フォームのロード後時に行います。
        /// </summary>
        void SettingForm_Load(object sender, EventArgs e) {
        }

        #endregion

        #region コントロールイベント

        //OKボタンを押したとき
        void Set_OK_Click(object sender, EventArgs e) {
        }
        //NOボタンを押したとき
        void Set_NO_Click(object sender, EventArgs e) {
            Close();
        }
        //適用ボタンを押したとき
        void Set_Apply_Click(object sender, EventArgs e) {
        }
        #endregion

        #region 破棄

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing) {
            // InitializeComponent never assigns components, so it stays null and only
            // base.Dispose, which also disposes the child controls, does any work.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        //デザイナにより生成されたコード

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The pages are added to SettingTab in this order, which sets their tab order. Each page
        /// is 276x206 at (4, 22) and holds no controls yet.
        /// </summary>
        private System.Windows.Forms.TabControl SettingTab;
        private System.Windows.Forms.TabPage GeneralSet;
        private System.Windows.Forms.TabPage TabSet;
        private System.Windows.Forms.TabPage SpecharSet;
        private System.Windows.Forms.TabPage OpenSet;
        private System.Windows.Forms.TabPage CloseSet;
        private System.Windows.Forms.Button Set_OK;
        private System.Windows.Forms.Button Set_NO;
        private System.Windows.Forms.Button Set_Apply;

        /// <summary>
        /// Form を初期化
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingForm));
			this.SettingTab = new System.Windows.Forms.TabControl();
			this.GeneralSet = new System.Windows.Forms.TabPage();
			this.TabSet = new System.Windows.Forms.TabPage();
			this.SpecharSet = new System.Windows.Forms.TabPage();
			this.OpenSet = new System.Windows.Forms.TabPage();
			this.CloseSet = new System.Windows.Forms.TabPage();
			this.Set_OK = new System.Windows.Forms.Button();
			this.Set_NO = new System.Windows.Forms.Button();
			this.Set_Apply = new System.Windows.Forms.Button();
			this.SettingTab.SuspendLayout();
			this.SuspendLayout();
			// 
			// SettingTab
			// 
			this.SettingTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.SettingTab.Controls.Add(this.GeneralSet);
			this.SettingTab.Controls.Add(this.TabSet);
			this.SettingTab.Controls.Add(this.SpecharSet);
			this.SettingTab.Controls.Add(this.OpenSet);
			this.SettingTab.Controls.Add(this.CloseSet);
			this.SettingTab.Location = new System.Drawing.Point(0, 0);
			this.SettingTab.Name = "SettingTab";
			this.SettingTab.SelectedIndex = 0;
			this.SettingTab.Size = new System.Drawing.Size(284, 232);
			this.SettingTab.TabIndex = 0;
			// 
			// GeneralSet
			// 
			this.GeneralSet.Location = new System.Drawing.Point(4, 22);
			this.GeneralSet.Name = "GeneralSet";
			this.GeneralSet.Padding = new System.Windows.Forms.Padding(3);
			this.GeneralSet.Size = new System.Drawing.Size(276, 206);
			this.GeneralSet.TabIndex = 0;
			this.GeneralSet.Text = "一般";
			this.GeneralSet.UseVisualStyleBackColor = true;
			// 
			// TabSet
			// 
			this.TabSet.Location = new System.Drawing.Point(4, 22);
			this.TabSet.Name = "TabSet";
			this.TabSet.Padding = new System.Windows.Forms.Padding(3);
			this.TabSet.Size = new System.Drawing.Size(276, 206);
			this.TabSet.TabIndex = 1;
			this.TabSet.Text = "タブ";
			this.TabSet.UseVisualStyleBackColor = true;
			// 
			// SpecharSet
			// 
			this.SpecharSet.Location = new System.Drawing.Point(4, 22);
			this.SpecharSet.Name = "SpecharSet";
			this.SpecharSet.Padding = new System.Windows.Forms.Padding(3);
			this.SpecharSet.Size = new System.Drawing.Size(276, 206);
			this.SpecharSet.TabIndex = 2;
			this.SpecharSet.Text = "特殊文字";
			this.SpecharSet.UseVisualStyleBackColor = true;
			// 
			// OpenSet
			// 
			this.OpenSet.Location = new System.Drawing.Point(4, 22);
			this.OpenSet.Name = "OpenSet";
			this.OpenSet.Padding = new System.Windows.Forms.Padding(3);
			this.OpenSet.Size = new System.Drawing.Size(276, 206);
			this.OpenSet.TabIndex = 3;
			this.OpenSet.Text = "開く";
			this.OpenSet.UseVisualStyleBackColor = true;
			// 
			// CloseSet
			// 
			this.CloseSet.Location = new System.Drawing.Point(4, 22);
			this.CloseSet.Name = "CloseSet";
			this.CloseSet.Padding = new System.Windows.Forms.Padding(3);
			this.CloseSet.Size = new System.Drawing.Size(276, 206);
			this.CloseSet.TabIndex = 4;
			this.CloseSet.Text = "閉じる";
			this.CloseSet.UseVisualStyleBackColor = true;
			// 
			// Set_OK
			// 
			this.Set_OK.Location = new System.Drawing.Point(12, 234);
			this.Set_OK.Name = "Set_OK";
			this.Set_OK.Size = new System.Drawing.Size(75, 23);
			this.Set_OK.TabIndex = 1;
			this.Set_OK.Text = "OK";
			this.Set_OK.UseVisualStyleBackColor = true;
			this.Set_OK.Click += new System.EventHandler(this.Set_OK_Click);
			// 
			// Set_NO
			// 
			this.Set_NO.Location = new System.Drawing.Point(102, 234);
			this.Set_NO.Name = "Set_NO";
			this.Set_NO.Size = new System.Drawing.Size(75, 23);
			this.Set_NO.TabIndex = 2;
			this.Set_NO.Text = "NO";
			this.Set_NO.UseVisualStyleBackColor = true;
			this.Set_NO.Click += new System.EventHandler(this.Set_NO_Click);
			// 
			// Set_Apply
			// 
			this.Set_Apply.Location = new System.Drawing.Point(197, 234);
			this.Set_Apply.Name = "Set_Apply";
			this.Set_Apply.Size = new System.Drawing.Size(75, 23);
			this.Set_Apply.TabIndex = 3;
			this.Set_Apply.Text = "適用";
			this.Set_Apply.UseVisualStyleBackColor = true;
			this.Set_Apply.Click += new System.EventHandler(this.Set_Apply_Click);
			// 
			// SettingForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.Controls.Add(this.Set_Apply);
			this.Controls.Add(this.Set_NO);
			this.Controls.Add(this.Set_OK);
			this.Controls.Add(this.SettingTab);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "SettingForm";
			this.Text = "詳細設定";
			this.Load += new System.EventHandler(this.SettingForm_Load);
			this.SettingTab.ResumeLayout(false);
			this.ResumeLayout(false);

        }
        #endregion
	}
}
