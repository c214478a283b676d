/*
 * Draws a one-row strip of tabs, one per item, each as wide as the item's ToString label plus
 * padding. Clicking a tab raises TabSelected with the mouse event and the item under the mouse.
 * The tab layout is recomputed from the items on every paint and every click, so what is drawn and
 * what is hit-tested always agree. Setting Items or SelectedItem only invalidates the panel. The
 * selected tab is found with object.Equals, so two equal items would both be drawn as selected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TagMemo
{
	/// <summary>
	/// 項目ごとにタブを1列に並べて表示するパネル.
	/// </summary>
	sealed class TabPanel<T> : Control
	{
		public delegate void TabSelectedEventHandler(MouseEventArgs e, T item);

		/// <summary>
		/// タブがクリックされたときのイベント.
		/// </summary>
		public event TabSelectedEventHandler TabSelected;

		private List<T> items = new List<T>();
		private T selectedItem;

		/// <summary>
		/// 表示する項目のリスト (渡されたリストをそのまま使う).
		/// </summary>
		public List<T> Items
		{
			// The caller's list object is kept as is. Later changes to that list show only when
			// something else invalidates the panel.
			set { items = value; Invalidate(); }
		}

		/// <summary>
		/// 選択中の項目.
		/// </summary>
		public T SelectedItem
		{
			get { return selectedItem; }
			set { selectedItem = value; Invalidate(); }
		}

		public TabPanel()
		{
			this.DoubleBuffered = true;
			// The height is one font height plus 8 pixels of padding; for example, a 12-pixel font
			// gives a 20-pixel strip.
			this.Height = this.Font.Height + 8;
		}

		/// <summary>
		/// 各タブの位置と大きさ (ラベルの幅に合わせて左から並べる).
		/// </summary>
		private List<Rectangle> TabBounds()
		{
			List<Rectangle> bounds = new List<Rectangle>();
			int x = 0;
			foreach(T item in items) {
				// Each tab gets 12 pixels of padding around its label. For example, a label
				// measuring 40 pixels gives a 52-pixel tab, and the next tab starts at x = 52.
				int width = TextRenderer.MeasureText(item.ToString(), this.Font).Width + 12;
				// DrawRectangle paints one pixel beyond width and height, so a height of Height -
				// 1 keeps the bottom border inside the control.
				bounds.Add(new Rectangle(x, 0, width, this.Height - 1));
				x += width;
			}
			return bounds;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			List<Rectangle> bounds = TabBounds();
			for(int i = 0; i < bounds.Count; i++) {
				// 選択中のタブは白地で区別する
				bool selected = object.Equals(items[i], selectedItem);
				e.Graphics.FillRectangle(selected ? SystemBrushes.Window : SystemBrushes.Control, bounds[i]);
				e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds[i]);
				TextRenderer.DrawText(e.Graphics, items[i].ToString(), this.Font, bounds[i], this.ForeColor);
			}
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			List<Rectangle> bounds = TabBounds();
			for(int i = 0; i < bounds.Count; i++) {
				// Rectangle.Contains excludes the right edge, so the shared border between two
				// tabs belongs only to the right-hand tab. At most one tab fires, and a click past
				// the last tab fires none.
				if(bounds[i].Contains(e.Location) && TabSelected != null) {
					TabSelected(e, items[i]);
				}
			}
		}
	}
}
