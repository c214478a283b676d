/*
 * Shows a small fixed-size dialog with one text box and an OK button. Pressing OK, or Enter (OK is
 * the AcceptButton), copies the box text into inputtag and closes the form, so a caller reads
 * inputtag after the dialog returns. If the form is closed any other way, inputtag stays null.
 */
using System;
using System.Windows.Forms;

namespace TagMemo
{
    /// <summary>
    /// タグを追加するときに名前を入力するフォーム
    /// </summary>
    class InputForm : Form
    {
        //入力されたタグ名 (OKを押したときに入る)
        public string inputtag;

        public InputForm()
        {
            InitializeComponent();
        }

        //OKボタンを押したとき
        private void OkButton_Click(object sender, EventArgs e)
        {
            inputtag = TagTextBox.Text;
            // When the form is shown with ShowDialog, the button's DialogResult OK already ends
            // the dialog. This Close also ends a form opened with Show.
            this.Close();
        }

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox TagTextBox;
        private System.Windows.Forms.Button OkButton;

        private void InitializeComponent()
        {
            this.TagTextBox = new System.Windows.Forms.TextBox();
            this.OkButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TagTextBox
            // 
            this.TagTextBox.Location = new System.Drawing.Point(12, 12);
            this.TagTextBox.Name = "TagTextBox";
            this.TagTextBox.Size = new System.Drawing.Size(200, 19);
            this.TagTextBox.TabIndex = 0;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(218, 10);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(54, 23);
            this.OkButton.TabIndex = 1;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // InputForm
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 43);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.TagTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputForm";
            this.Text = "タグの追加";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
