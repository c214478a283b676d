/*
 * A dialog that edits one memo row: its file name, tag and main text. The caller passes the row
 * and a flag; true means update, false means create new. On load, the form applies the geometry
 * and fonts from SubSetting and FontSetting and fills its three text boxes from the row's columns
 * 1, 3 and 4. Saving validates the file name through FileManeger.fileNameCheck and may ask whether
 * a rename should instead create a new memo. The caller reads the outcome from SubFlag and the
 * SubFileName, SubTag and SubMainText properties. Closing writes the window bounds back to
 * SubSetting and then disposes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TagMemo
{
    public class SubForm : System.Windows.Forms.Form
    {
        #region コンストラクタ

        //////////////////////////////////////////////
	    //コンストラクタ
	    //
        public SubForm(DataRow DR,Boolean flag)
		    : base()
		    {
			    // The controls must exist before SubForm_Load fills them, which is why
			    // initialization comes first.
			    InitializeComponent();
			    //編集する行
			    {
				    // The as cast yields null for any row that is not a textDataSet.fileRow, and
				    // SubForm_Load would then throw when indexing editRow. Callers must pass that
				    // row type.
				    m_editRow = DR as textDataSet.fileRow;
			    }

			    //更新か新規作成か
			    {
				    // True means update and false means create new. FileSave and
				    // label1_MouseDoubleClick can change this flag later, and the caller can read
				    // its final value.
				    this.SubFlag = flag;
			    }

		    }
		    
	#endregion
	
	#region リソース破棄
		//リソースの後始末をします、
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	
        #region メンバ変数

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TextBox MainTextBox;
        private System.Windows.Forms.TextBox fileNameTextBox;
        private System.Windows.Forms.TextBox TagTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Button FileSaveButton;
        /// <summary>
        /// This is set only in the constructor and is only ever read afterwards. Edits are reported
        /// through SubFileName, SubTag and SubMainText, never written back into the row here.
        /// </summary>
        private System.Data.DataRow m_editRow;
        #endregion

		#region 設定
		
		//sが書き込みならtrueを入れて、Subformで読み込まれる時に書き込みかどうかの判定に使う
        public Boolean SubFlag { get; set; }

		#region m_editRow　プロパティ
		public System.Data.DataRow editRow
		{
			get
			{
				return m_editRow;
			}
		}

		#endregion

		#region SubFileName プロパティ
		//////////////////////////////////////////////
		//SubFileName プロパティ
		//
		public String SubFileName
		{
			// The text is returned as typed, while FileSave compares a TrimStart copy. Leading
			// spaces therefore reach the caller even when no rename is detected.
			get
			{			
				//ファイル名
				return fileNameTextBox.Text;
			}
		}
		#endregion

		#region SubTag プロパティ
		//////////////////////////////////////////////
		//SubTag プロパティ
		//
		public String SubTag
		{
			get
			{			
				//タグ
				return TagTextBox.Text;
			}
		}
		#endregion

		#region SubMainText プロパティ
		//////////////////////////////////////////////
		//SubMainText プロパティ
		//
		public String SubMainText
		{
			get
			{			
				//メインテキスト
				return MainTextBox.Text;
			}
		}
		#endregion
		
		#endregion

		#region 初期化
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubForm));
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.MainTextBox = new System.Windows.Forms.TextBox();
			this.fileNameTextBox = new System.Windows.Forms.TextBox();
			this.TagTextBox = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.FileSaveButton = new System.Windows.Forms.Button();
			this.tableLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 4;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.Controls.Add(this.MainTextBox, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.fileNameTextBox, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.TagTextBox, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.label2,0, 1);
			this.tableLayoutPanel2.Controls.Add(this.FileSaveButton, 2, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 3;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(472, 606);
			this.tableLayoutPanel2.TabIndex = 19;
			// 
			// MainTextBox
			// 
			this.tableLayoutPanel2.SetColumnSpan(this.MainTextBox, 4);
			this.MainTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.MainTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainTextBox.Location = new System.Drawing.Point(0, 56);
			this.MainTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.MainTextBox.Multiline = true;
			this.MainTextBox.Name = "MainTextBox";
			this.MainTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.MainTextBox.Size = new System.Drawing.Size(472, 550);
			this.MainTextBox.TabIndex = 10;
			this.MainTextBox.Enter += new System.EventHandler(this.MainTextBox_Enter);
			this.MainTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainTextBox_KeyDown);
			// 
			// fileNameTextBox
			// 
			this.fileNameTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.fileNameTextBox.Location = new System.Drawing.Point(60, 6);
			this.fileNameTextBox.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.fileNameTextBox.Name = "fileNameTextBox";
			this.fileNameTextBox.Size = new System.Drawing.Size(332, 19);
			this.fileNameTextBox.TabIndex = 20;
			this.fileNameTextBox.Enter += new System.EventHandler(this.fileNameTextBox_Enter);
			this.fileNameTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fileNameTextBox_KeyDown);
			// 
			// TagTextBox
			// 
			this.tableLayoutPanel2.SetColumnSpan(this.TagTextBox, 2);
			this.TagTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.TagTextBox.Location = new System.Drawing.Point(60, 34);
			this.TagTextBox.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.TagTextBox.Name = "TagTextBox";
			this.TagTextBox.Size = new System.Drawing.Size(392, 19);
			this.TagTextBox.TabIndex = 15;
			this.TagTextBox.Enter += new System.EventHandler(this.TagTextBox_Enter);
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(51, 12);
			this.label1.TabIndex = 8;
			this.label1.Text = "ファイル名";
			this.label1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDoubleClick);
			// 
			// label2
			// 
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(19, 36);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(22, 12);
			this.label2.TabIndex = 9;
			this.label2.Text = "タグ";
			// 
			// FileSaveButton
			// 
			this.FileSaveButton.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.FileSaveButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.FileSaveButton.Location = new System.Drawing.Point(395, 4);
			this.FileSaveButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 2);
			this.FileSaveButton.Name = "FileSaveButton";
			this.FileSaveButton.Size = new System.Drawing.Size(54, 22);
			this.FileSaveButton.TabIndex = 5;
			this.FileSaveButton.TabStop = false;
			this.FileSaveButton.Text = "保存";
			this.FileSaveButton.UseVisualStyleBackColor = true;
			this.FileSaveButton.Click += new System.EventHandler(this.FileSaveButton_Click);
			// 
			// SubForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(472, 606);
			this.Controls.Add(this.tableLayoutPanel2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "SubForm";
			this.Text = "SubForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SubForm_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SubForm_FormClosed);
			this.Load += new System.EventHandler(this.SubForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SubForm_KeyDown);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.ResumeLayout(false);

        }
        #endregion

        #region　サブフォーム設定　メソッド

        //////////////////////////////////////////////////
        // 設定の読み込み（ロード時）と保存（閉じる時）
        private void LoadSetting()
        {
            // Size and position are applied only when the SubSetting row passes its check;
            // otherwise the designer's 472×606 client size stays.
            if (SubSetting.OK)
            {
                this.Width = SubSetting.SubFormWidth;
                this.Height = SubSetting.SubFormHeight;
                this.Top = SubSetting.SubFormLocationTop;
                this.Left = SubSetting.SubFormLocationLeft;
            }

            if (FontSetting.OK)
            {
                // Only the main text and file-name boxes get configured fonts. The tag box keeps
                // its designer font.
                MainTextBox.Font = FontSetting.MainTextFont;
                fileNameTextBox.Font = FontSetting.FormEtcFont;
            }
        }

        /// <summary>
        /// This writes into the row held by SubSetting without checking SubSetting.OK first.
        /// </summary>
        private void SaveSetting()
        {

            // 最小化・最大化中は通常の大きさと位置を保存する
            Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
            SubSetting.SubFormWidth = bounds.Width;
            SubSetting.SubFormHeight = bounds.Height;

            SubSetting.SubFormLocationTop = bounds.Top;
            SubSetting.SubFormLocationLeft = bounds.Left;
        }
        #endregion

        #region ロード実行順への対応

        //ロード時に編集行の内容を表示する
        private void SubForm_Load(object sender, EventArgs e)
        {
            //コンフィグ適応
            {
                // Settings are applied before the row is copied into the boxes, so the fonts are
                // in place when the text appears.
                LoadSetting();
            }
        
            //すべてのフォームにおいて

            //更新なら
            {
                if (SubFlag == true)
                {
                    // 行1.を取る
                    this.Text = editRow[1].ToString();
                }

                //新規なら
                {
                    if (SubFlag == false)
                    {
                        this.Text = "新規作成";
                    }
                }
            }
            //全てのフォームに行うメソッド実行

            // ファイル名はFileNameTextBoxの入力欄に
            {
                // In both modes the boxes are filled from columns 1, 3 and 4 of the row, so a
                // new-memo row supplies the starting values.
                fileNameTextBox.Text =editRow[1].ToString();
            }
            //タグはtagTextBoxの入力欄に
            {
                TagTextBox.Text = editRow[3].ToString();
            }

            MainTextBox.Text = editRow[4].ToString();

        }

		#region　ファイル保存
		//////////////////////////////////////////////////
		//ファイルの保存
		//
		private void FileSave()
		{
			//ファイル名の規則をクリアしたら
            if (FileManeger.fileNameCheck(fileNameTextBox.Text.ToString()))
			{
				{
					//更新 且つ　ファイル名の変更があった場合
					{
						//5.前回ロード実行時ロードファイル名（row[1]）と、
						//現在のファイル名テキストボックスの入っているファイル名が同じかどうか比べて
						//違っていたら
						if (SubFlag == true)
						{
							// A rename is detected only in update mode. For example, row "memo"
							// and box "  memo" compare equal after TrimStart, so no prompt appears
							// and the form simply closes.
							if(editRow[1].ToString() != fileNameTextBox.Text.TrimStart())
                            {
								// はいなら
                                DialogResult rst = MessageBox.Show("ファイル名を変更しますか？\r\n" +
                                    "新規作成する場合は、いいえ を選んでください", 
                                    "保存方法の選択", 
                                    MessageBoxButtons.YesNoCancel,
                                    MessageBoxIcon.Question);
                                // Yes keeps update mode, so the caller renames the existing memo.
                                // No switches SubFlag to false, so the caller treats the edit as a
                                // new memo.
                                if (rst == DialogResult.Yes)
								{
									//ファイル名を変更して更新する。
									SubFlag = true;
								}
								//いいえなら
                                else if (rst == DialogResult.No)
								{
									//新規作成として保存する。
									SubFlag = false;
                                    
								}
                                else
                                {
                                    // Cancel clears the DialogResult that the save button or Enter
                                    // key set to OK. This keeps a modal form open and leaves
                                    // SubFlag unchanged.
                                    DialogResult = DialogResult.None;
                                    return;
                                }
                                this.Close();
                                return ;
							}
                            this.Close();
                            return;
						}
                        this.Close();
                        return;
					}
				}
			}
            else
            {
                // An invalid name also resets DialogResult to None so the dialog stays open for
                // correction.
                DialogResult = DialogResult.None;
                MessageBox.Show("ファイル名が不正です。");
            }
		}
		#endregion

        //////////////////////////////////////////////////
        // 保存ボタンのイベント
        private void FileSaveButton_Click(object sender, EventArgs e)
        {
            // The button carries DialogResult.OK, so a modal form closes with OK unless FileSave
            // sets DialogResult back to None.
            FileSave();
        }
        #endregion

        #region 閉じる


        /// <summary>
        /// Disposing here means the form's controls are disposed once the close completes.
        /// </summary>
        private void SubForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            //クラス　インスタンスを破壊
            this.Dispose();
        }
        #endregion

        #region コントロールイベント

        //////////////////////////////////////////////////
        // メインテキストイベント：テキストボックスフォーカス時カーソルを先頭に
        private void MainTextBox_Enter(object sender, EventArgs e)
        {
            // Entering the main text puts the caret at the start.
            MainTextBox.SelectionStart = 0;
        }


        //////////////////////////////////////////////////
        // フォーカス時カーソルを末尾に
        private void fileNameTextBox_Enter(object sender, EventArgs e)
        {
            // Entering the file-name box puts the caret after the last character so typing
            // appends.
            fileNameTextBox.SelectionStart = fileNameTextBox.TextLength;
        }

        //////////////////////////////////////////////////
        // フォーカス時カーソルを末尾に
        private void TagTextBox_Enter(object sender, EventArgs e)
        {
            TagTextBox.SelectionStart = TagTextBox.TextLength ;
        }

        //////////////////////////////////////////////////
        // 操作　Tagテキストボックス　エンター時
        private void TagTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                
                fileNameTextBox.Focus();
            }
        }

        //////////////////////////////////////////////////
        // 操作　fileテキストボックス　エンター時
        private void fileNameTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Setting OK first mirrors the save button. FileSave may then reset it to None on
                // an invalid name or a cancelled prompt.
                DialogResult = DialogResult.OK;
                FileSave();
            }
        }

        //////////////////////////////////////////////////
        // サブフォームが閉じる前に
        private void SubForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //システム設定を保存
            SaveSetting();
        }

        // メインテキストボックス CTRL + A 
        private void MainTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Any modifier set that includes Control matches, so Ctrl+Shift+A also selects all.
            if ((e.Modifiers & Keys.Control) == Keys.Control)
            {
                if (e.KeyCode == Keys.A)
                {
                    MainTextBox.SelectAll();
                }
            }
        }

        //CTLR + S で閉じる
        private void SubForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so this form-level handler sees Ctrl+S whichever control has
            // focus.
            if ((e.Modifiers & Keys.Control) == Keys.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    // Ctrl+S validates the name and closes directly. It skips FileSave, so no
                    // rename prompt is shown.
                    if (FileManeger.fileNameCheck(fileNameTextBox.Text.ToString()))
                    {
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("ファイル名が不正です。");
                    }
                }
            }
        }

        private void label1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A left double-click on the file-name label switches to new-memo mode in place. The
            // row held in editRow is left untouched.
            if (e.Button == MouseButtons.Left)
            {
                SubFlag = false;
                this.Text = "新規作成";
                // All three boxes receive the same one-character string.
                fileNameTextBox.Text = ("\0");
                TagTextBox.Text = ("\0");
                MainTextBox.Text = ("\0");
            }
        }
			#endregion
	}
}
