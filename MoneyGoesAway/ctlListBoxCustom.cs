/*
 * Draws a scrollable list of transactions in a custom control. Each row shows a short date, the
 * amount with its currency and the category, coloured by whether the transaction is an expense.
 * Rows are painted into an off-screen bitmap sized to the area inside the border and the scroll
 * bar, and that bitmap is then copied to the screen in one step. The scroll bar's Value is the
 * index of the top visible row. The keyboard, the mouse and EnsureVisible all move the selection
 * or the scroll position through it. A font change remeasures the row height and column widths,
 * and that in turn resets the scroll bar range and the back buffer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;

using MoneyGoesAway.DAL_BLL;
using MoneyGoesAway.Common;

namespace MoneyGoesAway
{
	public class CTransactionsList : System.Windows.Forms.Control
	{
		VScrollBar scrollBar;		
		Bitmap BackBuffer;

		int itemHeight;
		int _intDateWidth;
		int _intAmountWidth;

		/// <summary>
		/// Set to 2 on high-resolution screens and 1 otherwise; it scales the scroll bar width, the
		/// default size, the border pen and the inset of the back buffer.
		/// </summary>
		private int _intResMulti;
				
		/// <summary>
		/// Index of the selected row; the Items setter resets it to -1, meaning no selection.
		/// </summary>
		private int _intPosition;
		const int DRAW_OFFSET = 4;

		List<TransactionItem> m_Items;

		public CTransactionsList(bool booHiRes)
		{					
			_intResMulti = booHiRes ? 2 : 1;
						
			scrollBar = new VScrollBar();
			scrollBar.ValueChanged +=new EventHandler(scrollBar_ValueChanged);			
			scrollBar.Width = 20 * _intResMulti;
			this.Controls.Add(scrollBar);

			m_Items = new List<TransactionItem>();
			this.Size = new Size(224 * _intResMulti, 200 * _intResMulti);
			// RecalcItemHeight measures the rows and then calls RecalcScrollBar, which also builds
			// the back buffer that OnPaint draws into.
			RecalcItemHeight();
		}
		
		//-------------------------------------------------
		protected virtual void OnDrawItem(object sender, DrawItemEventArgs e)
		{	
			Rectangle rec = e.Bounds;
			rec.X += DRAW_OFFSET;

			Brush brush;
			// A selected row gets a dark fill that depends on the transaction type. Other rows
			// alternate Gainsboro on even indices and BackColor on odd ones, with dark red text
			// for expenses and green text for any other type.
			if (e.State == DrawItemState.Selected)
			{
				e.DrawBackground(m_Items[e.Index].TransactionType);
				brush = new SolidBrush(SystemColors.HighlightText); 
			}
			else
			{
				if (e.Index % 2 == 0)
					e.DrawBackground(Color.Gainsboro);
				else
					e.DrawBackground(this.BackColor);
				if (m_Items[e.Index].TransactionType == ETransactionType.Expense)
					brush = new SolidBrush(Color.FromArgb(192, 0, 0)); 
				else
					brush = new SolidBrush(Color.Green); 
			}

			StringFormat drawFormat = new StringFormat(StringFormatFlags.NoWrap);
			// The year pattern is cut from four digits to two so the date fits the width measured
			// from the sample 88/88/88.
			e.Graphics.DrawString(m_Items[e.Index].Date.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.Replace("yyyy", "yy")), e.Font, brush, rec, drawFormat);	
			int s = _intDateWidth;
			// The amount and category columns start at fixed offsets (the date width, then the
			// date plus amount width), so the columns line up whatever the text lengths.
			e.Graphics.DrawString(m_Items[e.Index].Amount.ToString() + m_Items[e.Index].Currency, e.Font, brush, new Rectangle(rec.X + s, rec.Y, rec.Width - s, rec.Height), drawFormat);	
			s += _intAmountWidth;
			e.Graphics.DrawString(m_Items[e.Index].Category, e.Font, brush, new Rectangle(rec.X + s, rec.Y, rec.Width - s, rec.Height), drawFormat);	
			using (Pen pen = new Pen(Color.Navy))
				e.Graphics.DrawLine(pen, 0, e.Bounds.Bottom, e.Bounds.Width, e.Bounds.Bottom);
			brush.Dispose();
			drawFormat.Dispose();
		}
		
		protected override void OnResize(EventArgs e) 
		{
			base.OnResize(e);
			scrollBar.Left = Width - scrollBar.Width;
			scrollBar.Height = Height;
			if (BackBuffer != null) BackBuffer.Dispose();
			// Inset by _intResMulti on the left, top and bottom, and on the right by the scroll
			// bar width when the bar shows. For example, 224 by 200 at normal resolution with the
			// bar shown gives a buffer of 224 - 1 - 20 = 203 by 198.
			BackBuffer = new Bitmap(Width - _intResMulti - (scrollBar.Visible ? scrollBar.Width : _intResMulti), Height - (2 * _intResMulti));
		}

		protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Down:
					// Maximum is Items.Count - 1, so Down stops at the last row; from -1, Down
					// selects row 0.
					if (this.SelectedIndex < scrollBar.Maximum) this.SelectedIndex++;
					break;
				case Keys.Up:
					if (this.SelectedIndex > scrollBar.Minimum) this.SelectedIndex--;
					break;
				case Keys.PageDown:
					// PageDown moves LargeChange + 1 rows, a full page, clamped to the last row.
					// PageUp moves only LargeChange rows, clamped at 0. Every assignment raises
					// SelectedIndexChanged, even when the index does not change.
					this.SelectedIndex = Math.Min(scrollBar.Maximum, this.SelectedIndex + scrollBar.LargeChange + 1);
					break;
				case Keys.PageUp:
					this.SelectedIndex = Math.Max(scrollBar.Minimum, this.SelectedIndex - scrollBar.LargeChange);
					break;
				case Keys.Home:
					this.SelectedIndex = 0;
					break;
				case Keys.End:
					this.SelectedIndex = this.Items.Count - 1;
					break;
			}
			base.OnKeyDown(e);
		}

		protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
		{			
			if(this.Items.Count == 0) return;  // aggiunto perchè se lista vuota da errore
			// The clicked row is the top row plus the whole row heights down to the click. For
			// Value 5, Y 37 and ItemHeight 14 this gives 5 + 2 = 7. Clicks below the last item are
			// ignored.
			int newIndex = scrollBar.Value + e.Y / ItemHeight;
			if ( newIndex <= scrollBar.Maximum) this.SelectedIndex = newIndex;
			this.Focus();
		}

		protected virtual void OnFontChanged(EventArgs e)
		{
			RecalcItemHeight();
			Invalidate();
		}

		public event EventHandler SelectedIndexChanged;
		protected virtual void OnSelectedIndexChanged(EventArgs e)
		{
			// Scrolls first so that the synchronous Refresh already shows the selected row, and
			// only then notifies listeners.
			EnsureVisible(this.SelectedIndex);
			this.Refresh();
			if (SelectedIndexChanged != null) SelectedIndexChanged(this, e);
		}

		protected virtual void RecalcItemHeight()
		{			
			Graphics graph = this.CreateGraphics();

			itemHeight = graph.MeasureString("W", this.Font).ToSize().Height;
			// The date sample is measured with MeasureTrailingSpaces, so its trailing space adds a
			// gap before the amount column.
			_intDateWidth = graph.MeasureString("88/88/88 ", this.Font, new PointF(0, 0), new StringFormat(StringFormatFlags.MeasureTrailingSpaces)).ToSize().Width;
			_intAmountWidth = graph.MeasureString("8888.88€ ", this.Font).ToSize().Width;
			
			graph.Dispose();

			// The row height changes how many rows fit, so the scroll bar range, its visibility
			// and the buffer must be recomputed.
			RecalcScrollBar();
		}

		protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e) // aggiunto perchè con XP veniva ridisegnato a capocchia e faceva casino.
		{ 
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle rec = new Rectangle(0, 0, Width - 1, Height - 1);
			// Inflating inward by _intResMulti - 1 keeps a pen of width _intResMulti inside the
			// control; at 2 the border runs from 1,1 to Width-2,Height-2.
			rec.Inflate(-(_intResMulti - 1), -(_intResMulti - 1));
			using (Pen pen = new Pen(this.ForeColor, _intResMulti))
				e.Graphics.DrawRectangle(pen, rec);
			
			Graphics graph = Graphics.FromImage(BackBuffer);
			graph.Clear(this.BackColor);
			// Paints from the top visible row for as long as the row's top edge is within the
			// height. The earlier Clear leaves BackColor below the last item.
			for (int i = Math.Max(scrollBar.Value, 0); i < this.Items.Count && (i - scrollBar.Value) * ItemHeight < Height; i++)
				this.PaintItem(graph, i);
			e.Graphics.DrawImage(BackBuffer, _intResMulti, _intResMulti);
			graph.Dispose();
		}


		protected void PaintItem(Graphics graphics, int Index)
		{
			// The y position is relative to the top visible row, so row Value is drawn at 0.
			Rectangle rec = new Rectangle(0, (Index - scrollBar.Value) * itemHeight, BackBuffer.Width, itemHeight);			
			OnDrawItem(this, new DrawItemEventArgs(graphics, this.Font, rec, Index,
				(SelectedIndex == Index ? DrawItemState.Selected : DrawItemState.None)));
		}

		protected void scrollBar_ValueChanged(object sender, EventArgs e)
		{
			Invalidate();
		}

		protected void RecalcScrollBar()
		{
			scrollBar.Minimum = 0;
			// With an empty list Maximum becomes -1.
			scrollBar.Maximum = this.m_Items.Count-1;
			// The page is the number of full rows minus one, at least 1: a height of 200 with rows
			// 14 high gives 14 rows and LargeChange 13. The bar shows only when there are more
			// items than rows that fit.
			scrollBar.LargeChange = Math.Max(this.Height / this.ItemHeight - 1, 1);
			scrollBar.Visible = this.Height / this.ItemHeight < this.m_Items.Count;
			// Rebuilt because the bar's visibility changes the buffer width.
			if (this.BackBuffer != null) this.BackBuffer.Dispose();
			this.BackBuffer = new Bitmap(this.Width - _intResMulti - (scrollBar.Visible ? scrollBar.Width : _intResMulti), this.Height - (2 * _intResMulti));
		}

		public List<TransactionItem> Items
		{
			// Returns the live list; adding or removing items through it does not recompute the
			// scroll bar, while assigning a new list does.
			get { return m_Items; }
			set
			{
				m_Items = value;
				RecalcScrollBar();
				// Still runs OnSelectedIndexChanged, where EnsureVisible ignores -1.
				this.SelectedIndex = -1;
				Invalidate();
			}
		}

		public virtual int SelectedIndex
		{
			get { return _intPosition; }
			set
			{
				_intPosition = value;
				OnSelectedIndexChanged(new EventArgs());
			}
		}

		protected virtual int ItemHeight
		{
			get { return itemHeight; }
			set { itemHeight = value; }
		}

		public override System.Drawing.Font Font
		{
			get
			{
				return base.Font;
			}
			set
			{
				base.Font = value;
				OnFontChanged(EventArgs.Empty);
			}
		}


		public void EnsureVisible(int index)
		{
			if (index < 0) return;
			// A row above the top becomes the top row. A row at or past Value + LargeChange + 1
			// becomes the bottom row: with Value 0 and LargeChange 13, index 14 sets Value 1, so
			// rows 1 to 14 show.
			if (index < scrollBar.Value)
			{
				scrollBar.Value = index;
				Invalidate();
				return;
			}
			if (index >= scrollBar.Value + scrollBar.LargeChange + 1)
			{
				scrollBar.Value = index - scrollBar.LargeChange;
				Invalidate();
			}
		}

	}

	public class DrawItemEventArgs : EventArgs
	{
		private Graphics graphics;
		private Font font;
		private Rectangle rect;
		private int index;
		private DrawItemState state;

		public DrawItemEventArgs(Graphics Graphics, Font Font, Rectangle Rect, int Index, DrawItemState State)
		{
			graphics = Graphics;
			font = Font;
			rect = Rect;
			index = Index;
			state = State;
		}

		public Rectangle Bounds
		{
			get { return rect; }
		}
		/// <summary>
		/// Selected rows are filled dark red for expenses and dark green for any other type;
		/// unselected rows use the system control colour.
		/// </summary>
		public virtual void DrawBackground(ETransactionType enuTransactionType)
		{
			Brush brush;
			if (state == DrawItemState.Selected)
			{
				if (enuTransactionType == ETransactionType.Expense)
					brush = new SolidBrush(Color.DarkRed); 
				else
					brush = new SolidBrush(Color.DarkGreen);
			}
			else
			{
				brush = new SolidBrush(SystemColors.Control);
			}
			graphics.FillRectangle(brush, rect);
			brush.Dispose();
		}

		public virtual void DrawBackground(Color color)
		{
			Brush brush = new SolidBrush(color);
			graphics.FillRectangle(brush, rect);
			brush.Dispose();
		}


		public DrawItemState State
		{
			get { return state; }
		}

		public Graphics Graphics
		{
			get { return graphics; }
		}

		public int Index
		{
			get { return index; }
		}

		public Font Font
		{
			get { return font; }
		}
	}

	/// <summary>
	/// The list sets only None and Selected and compares with ==, so a combined value would not
	/// draw as selected.
	/// </summary>
	public enum DrawItemState
	{
		None = 0,
		Selected = 1,
		Disabled = 4,
		Focus = 16,
	}
}
