/*
 * Tests forms and helpers that read their settings from DataRows. Row builds such rows, and the
 * settings classes are fed before SubForm or HeaderFooterForm is shown. Tests that need no window
 * call the static helpers of FileManeger, TextDataManeger and Setting directly, outside Ui.Run.
 * Setting values are kept in static state, so each form test loads its rows again first.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TagMemo;
using Xunit;

namespace TagMemo.Tests
{
	/// <summary>
	/// 別の版のクラス. 開く側のプログラムと同じように行を渡して使う.
	/// </summary>
	public class OtherVersionTests
	{
		/// <summary>
		/// Arguments alternate name and value, and each column takes the type of its value. For
		/// example, Row("a", 1, "b", "x") gives an int column a and a string column b; i / 2 turns
		/// a pair index into a column index. An odd count or a null value throws.
		/// </summary>
		static DataRow Row(params object[] namesAndValues)
		{
			DataTable table = new DataTable();
			for(int i = 0; i < namesAndValues.Length; i += 2) {
				table.Columns.Add((string)namesAndValues[i], namesAndValues[i + 1].GetType());
			}
			DataRow row = table.NewRow();
			for(int i = 0; i < namesAndValues.Length; i += 2) {
				row[i / 2] = namesAndValues[i + 1];
			}
			table.Rows.Add(row);
			return row;
		}

		static DataRow SubSettingRow()
		{
			// The columns are width, height, top, left, in that order. SubSetting keeps this row
			// object, and closing SubForm writes the form's size and place back into it, which is
			// why the row is returned.
			DataRow row = Row("SubFormWidth", 300, "SubFormHeight", 200, "SubFormLocationTop", 10, "SubFormLocationLeft", 20);
			new SubSetting(row);
			// Font values use the "family, size" text form. Both settings are loaded before any
			// SubForm is built.
			new FontSetting(Row("DataGridFont", "DejaVu Sans, 9pt", "MainTextFont", "DejaVu Sans, 12pt", "FormEtcFont", "DejaVu Sans, 9pt"));
			return row;
		}

		static SubForm ShowSubForm(string fileName, bool update)
		{
			DataRow row = new textDataSet().Tables["file"].NewRow();
			// The values follow the file table's column order: ID, FileName, CreateDay, Tag, Text.
			row.ItemArray = new object[] { 1, fileName, DateTime.Now, "タグ", "本文" };
			SubForm form = new SubForm(row, update);
			form.Show();
			Application.DoEvents();
			return form;
		}

		[Fact]
		public void SubFormShowsTheMemoRowAndItsSetting()
		{
			Ui.Run(() => {
				SubSettingRow();
				SubForm form = ShowSubForm("memo", true);
				Assert.Equal("memo", form.Text);
				Assert.Equal("memo", form.SubFileName);
				Assert.Equal("タグ", form.SubTag);
				Assert.Equal("本文", form.SubMainText);
				// The form's size comes from the 300 by 200 in the SubSetting row.
				Assert.Equal(new Size(300, 200), form.Size);
				form.Close();
			});
		}

		[Fact]
		public void SubFormSaveRejectsAnInvalidFileName()
		{
			// ファイル名にはパスも使える
			Assert.True(FileManeger.fileNameCheck(Path.Combine(Path.GetTempPath(), "memo.txt")));
			// A NUL character in the name makes it invalid.
			Assert.False(FileManeger.fileNameCheck(Path.GetTempPath() + "me\0mo.txt"));
			Ui.Run(() => {
				SubSettingRow();
				// A one-space file name fails the check on save. An error is shown and the form
				// stays open.
				SubForm form = ShowSubForm(" ", true);
				Ui.Answer(DialogResult.OK);
				Ui.Click(form, "FileSaveButton");
				Assert.Equal("ファイル名が不正です。", Ui.LastMessage);
				Assert.True(form.Visible);
				form.Close();
			});
		}

		[Fact]
		public void SubFormSaveAfterARenameAsksHowAndClosingStoresItsPlace()
		{
			Ui.Run(() => {
				DataRow setting = SubSettingRow();
				SubForm form = ShowSubForm("memo", true);
				Ui.Field<TextBox>(form, "fileNameTextBox").Text = "renamed";
				Ui.Answer(DialogResult.Cancel);
				Ui.Click(form, "FileSaveButton");
				Assert.True(form.Visible);
				// Cancel on the rename question keeps the form open with SubFlag still set.
				Assert.True(form.SubFlag);
				form.Bounds = new Rectangle(30, 40, 320, 240);
				Ui.Answer(DialogResult.No);
				Ui.Click(form, "FileSaveButton");
				Assert.False(form.SubFlag);
				Assert.True(form.IsDisposed);
				// Bounds (x 30, y 40, width 320, height 240) are written in the row's column order
				// (width, height, top, left), giving 320, 240, 40, 30.
				Assert.Equal(new object[] { 320, 240, 40, 30 }, setting.ItemArray);
			});
		}

		[Fact]
		public void HeaderFooterFormShowsThePrinterRowAndOkWritesItBack()
		{
			Ui.Run(() => {
				// The location values 10 and 100 select the radio buttons whose names end in those
				// numbers.
				DataRow row = Row("h_Contents", "タグ", "f_Contents", "ページ番号", "h_Location", 10, "f_Location", 100,
					"h_Font", "DejaVu Sans, 9pt", "m_Font", "DejaVu Sans, 9pt", "f_Font", "DejaVu Sans, 12pt, style=Bold");
				new PrinterSetting(row);
				HeaderFooterForm form = new HeaderFooterForm();
				form.Show();
				Application.DoEvents();
				Assert.Equal("タグ", Ui.Field<ComboBox>(form, "HeaderContentsComboBox").Text);
				Assert.True(Ui.Field<RadioButton>(form, "HeaderRadioButton10").Checked);
				Assert.True(Ui.Field<RadioButton>(form, "FooterRadioButton100").Checked);
				// The label shows the font as family, size and style, taken from "DejaVu Sans,
				// 12pt, style=Bold".
				Assert.Equal("DejaVu Sans 12 Bold", Ui.Field<Label>(form, "FooterFontLabel").Text);
				Ui.Field<ComboBox>(form, "HeaderContentsComboBox").Text = "作成日";
				Ui.Field<RadioButton>(form, "HeaderRadioButton1").Checked = true;
				Ui.Click(form, "OkButton");
				Assert.Equal("作成日", PrinterSetting.h_Contents);
				Assert.Equal(1, PrinterSetting.h_Location);
				Assert.Equal(100, PrinterSetting.f_Location);
				// Only the header settings were changed, so the footer location and font keep
				// their loaded values after OK.
				Assert.Equal(12, PrinterSetting.f_Font.Size);
				Assert.False(form.Visible);
			});
		}

		[Fact]
		public void InputFormReturnsTheTypedTag()
		{
			Ui.Run(() => {
				// openInputForm shows the InputForm as a dialog. This handler fills its text box
				// and presses OK, and openInputForm returns the typed text.
				Ui.OnDialog(form => {
					Ui.Field<TextBox>(form, "TagTextBox").Text = "新しいタグ";
					Ui.Click(form, "OkButton");
				});
				Assert.Equal("新しいタグ", FileManeger.openInputForm());
			});
		}

		[Fact]
		public void TextDataManegerWritesShiftJisIntoANewFolder()
		{
			// The "new" folder does not exist yet, so TextWriter has to create it.
			string path = Path.Combine(Path.GetDirectoryName(Ui.TempFile("x", null)), "new", "memo.txt");
			Assert.True(TextDataManeger.TextWriter(path, "日本語のメモ"));
			// The expected bytes come from GetBytes, which adds no preamble, so the file is
			// Shift_JIS without a BOM.
			Assert.Equal(System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes("日本語のメモ"), File.ReadAllBytes(path));
			Assert.Equal("日本語のメモ", TextDataManeger.TextReader(path));
		}

		[Fact]
		public void DataRowOkOnlyForAWholeRow()
		{
			DataRow row = Row("a", 1, "b", "x");
			Assert.True(Setting.DataRowOk(row));
			Assert.False(Setting.DataRowOk(null));
			row["b"] = DBNull.Value;
			// A DBNull value in any checked column fails the check, as does a null row. SubSetting
			// then leaves OK false.
			Assert.False(Setting.DataRowOk(row));
			new SubSetting(row);
			Assert.False(SubSetting.OK);
		}
	}
}
