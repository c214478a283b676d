/*
 * Lets the user edit the header and footer print settings kept in the static PrinterSetting: a
 * content string chosen from a shared list, a location code of 1, 10 or 100, and a font for each.
 * The constructor fills both content lists and copies the two fonts into form fields, and the Load
 * handler shows the stored values. The font buttons change only those form copies. Only OK writes
 * contents, locations and fonts back to PrinterSetting before closing, so Cancel leaves
 * PrinterSetting untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TagMemo
{
    public partial class HeaderFooterForm : Form
    {
        //***************************************
        #region "部品生成"
        //*************************************
        public HeaderFooterForm()
        {
            // Must run first, because it creates the combo boxes that the item-adding property
            // below writes into.
            InitializeComponent();

            foreach (String s in PrinterSetting.Contens)
            {
                // Each assignment appends the string to both lists, so header and footer offer the
                // same choices in the same order.
                ComboBoxContensItemAdd = s;
            }
            // These are working copies: the font dialogs replace these fields, not PrinterSetting,
            // until OK is clicked.
            h_Font = PrinterSetting.h_Font;
            f_Font = PrinterSetting.f_Font;
        }//
        #endregion
        //***************************************
        #region "独自関数"
        //***************************************

        //***************************************
        //***************************************
        //---------------------------
        //フォントラベルアップデート
        //---------------------------
        private void FontLabelUpData()
        {
            // Each label shows name, size and style separated by spaces, so a 9-point regular font
            // reads as its name followed by "9 Regular".
            HeaderFontLabel.Text = this.h_Font.Name.ToString() + " " + h_Font.Size.ToString() + " " + h_Font.Style.ToString();
            FooterFontLabel.Text = this.f_Font.Name.ToString() + " " + f_Font.Size.ToString() + " " + f_Font.Style.ToString();

        }//
        //***************************************
        #region "イベント"
        //***************************************

        //***************************************

       //---------------------------
        //キャンセル
        //---------------------------
        private void CanselButton_Click(object sender, EventArgs e)
        {
            // Closes without writing anything to PrinterSetting, so font, content and location
            // changes made here are dropped.
            this.Close();

        }//
        //***************************************
        //---------------------------
        //OK
        //---------------------------
        private void OkButton_Click(object sender, EventArgs e)
        {
            PrinterSetting.h_Contents = HeaderContentsComboBox.Text;
            PrinterSetting.f_Contents = FooterContentsComboBox.Text;

            foreach (Control c in HeaderLocationGroupBox.Controls)
            {
                if (c is RadioButton)
                {
                    RadioButton r = (RadioButton)c;
                    // The designer sets the Tag strings "1", "10" and "100", and the checked
                    // button's Tag becomes the stored location code. Only one button per group can
                    // be checked.
                    if (r.Checked) { PrinterSetting.h_Location = int.Parse((string)r.Tag); }
                }
            }
            foreach (Control c in FooterLocationGroupBox.Controls)
            {
                if (c is RadioButton)
                {
                    RadioButton r = (RadioButton)c;
                    if (r.Checked) { PrinterSetting.f_Location = int.Parse((string)r.Tag); }
                }
            }
            PrinterSetting.h_Font = h_Font;
            PrinterSetting.f_Font = f_Font;
            this.Close();
        }//
        //***************************************
        #endregion
        //***************************************
        //---------------------------
        //画面ロード
        //---------------------------
        private void HederFooterForm_Load(object sender, EventArgs e)
        {
            FontLabelUpData();
            HeaderContentsComboBox.Text = PrinterSetting.h_Contents;
            FooterContentsComboBox.Text = PrinterSetting.f_Contents;

            // A stored value other than 1, 10 or 100 matches no branch, so the designer default,
            // the 10 button, stays checked.
            if (PrinterSetting.h_Location == 1) { HeaderRadioButton1.Checked = true; }
            else if (PrinterSetting.h_Location == 10) { HeaderRadioButton10.Checked = true; }
            else if (PrinterSetting.h_Location == 100) { HeaderRadioButton100.Checked = true; }


            if (PrinterSetting.f_Location == 1) { FooterRadioButton1.Checked = true; }
            else if (PrinterSetting.f_Location == 10) { FooterRadioButton10.Checked = true; }
            else if (PrinterSetting.f_Location == 100) { FooterRadioButton100.Checked = true; }



        }//

        //***************************************
        #region "アクセサ"

        //***************************************
        //***************************************
        public string ComboBoxContensItemAdd
        {
            // The property is write-only, and each set appends to the lists instead of replacing
            // them.
            set
            {
                HeaderContentsComboBox.Items.Add(value);
                FooterContentsComboBox.Items.Add(value);
            }
        }
        private void FontChengeButton_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            // One handler serves both font buttons, and comparing sender with each button decides
            // which font seeds the dialog and which field gets the result.
            using (FontDialog fd = new FontDialog())
            {
                if (b == HeaderFontSettingbutton) { fd.Font = h_Font; }
                else if (b == FooterFontSettingButton) { fd.Font = f_Font; }
                // If the dialog is cancelled, both font fields and both labels stay as they were.
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    if (b == HeaderFontSettingbutton) { h_Font = fd.Font; }
                    else if (b == FooterFontSettingButton) { f_Font = fd.Font; }
                    FontLabelUpData();

                }
            }
        }



        #endregion
        //***************************************
        #endregion //独自関数
        //***************************************

    }//****** public partial class HeaderFooterForm : Form

    class XMLDataManeger
    {
        public XMLDataManeger()
        {

        }
    }//****** class XMLDataManeger
}//****** namespace TagMemo
