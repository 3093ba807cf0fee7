/*
 * Turns field values into web table cells, choosing a formatter by the field's type.
 * CreateTableValueCell looks up a creator by the POP type in a table built lazily from the NDS
 * given to the constructor. It falls back to the string creator for any type that has no entry.
 */
using System;
using System.Collections;
using System.Web.UI.WebControls;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.Core;

namespace Dorlevel.Renderer
{
	using TableCell = System.Web.UI.WebControls.TableCell;

	class RCHTMLElementFactory
	{
		private NDS fNDS;

		/// <summary>
		/// This cache is built from the NDS of this instance the first time it creates a cell.
		/// Later cells from this instance reuse that double creator.
		/// </summary>
		private Hashtable fTableCellCreatorList;

		public RCHTMLElementFactory(NDS nds)
		{
			fNDS = nds;
		}
		public TableCell CreateTableValueCell(object value, NECOPOP pop)
		{
			if (RCCoreLib.NotAssigned(fTableCellCreatorList))
				fTableCellCreatorList = GetTableCellCreators(fNDS);

			Object creator = fTableCellCreatorList[pop.POPType];
			if (RCCoreLib.Assigned(creator))
				return (creator as TableCellCreator).CreateCell(value, pop.NDSType);

			return (fTableCellCreatorList[typeof(string)] as TableCellCreator).CreateCell(value, pop.NDSType);
		}
		private Hashtable GetTableCellCreators(NDS nds)
		{
			Hashtable result = new Hashtable();
			// Short and long share the integer creator instance. Only the double creator needs the
			// NDS, which it uses for number formatting.
			result[typeof(int)] = new TableCellIntegerCreator();
			result[typeof(short)] = result[typeof(int)];
			result[typeof(long)] = result[typeof(int)];

			result[typeof(double)] = new TableCellDoubleCreator(nds);
			result[typeof(string)] = new TableCellStringCreator();
			result[typeof(DateTime)] = new TableCellDateTimeCreator();

			return result;
		}

		private abstract class TableCellCreator
		{
			public abstract TableCell CreateCell(Object value, NDSType ndsType);
		}
		private class TableCellIntegerCreator : TableCellCreator
		{
			private TableCell cell;
			/// <summary>
			/// Produces right-aligned plain ToString text; a DBNull value prints as empty text.
			/// </summary>
			public override TableCell CreateCell(Object value, NDSType ndsType)
			{
				this.cell = new TableCell();
				this.cell.Text = value.ToString();
				this.cell.HorizontalAlign = HorizontalAlign.Right;
				return this.cell;
			}
		}

		private class TableCellDoubleCreator : TableCellCreator
		{
			private NDS fnds;
			public TableCellDoubleCreator(NDS nds)
			{
				fnds = nds;
			}
			public override TableCell CreateCell(Object value, NDSType ndsType)
			{
				double val;
				// DBNull prints as zero. Any other value must be a boxed double, because the
				// unboxing cast rejects other numeric types.
				if (value == System.DBNull.Value)
					val = 0;
				else
					val = (double)value;


				TableCell cell = new TableCell()
				{
					Text = PrintHelper.Print(val, fnds, ndsType),
					HorizontalAlign = HorizontalAlign.Right,
					VerticalAlign = VerticalAlign.Middle
				};
				return cell;
			}
		}

		private class TableCellDateTimeCreator : TableCellCreator
		{
			public override TableCell CreateCell(Object value, NDSType ndsType)
			{
				string result = "";
				if (value != System.DBNull.Value)
				{
					DateTime dt = (DateTime)value;
					// A value at exactly midnight shows only the short date, and any time part
					// shows the full date and time. DBNull gives an empty cell.
					if (dt.TimeOfDay.Ticks > 0)
						result = dt.ToString();
					else
						result = dt.Date.ToShortDateString();
				}
				return new TableCell()
				{
					Text = result
				};

			}

		}

		private class TableCellStringCreator : TableCellCreator
		{
			public override TableCell CreateCell(Object value, NDSType ndsType)
			{
				// The text is HTML-encoded here, unlike in the numeric and date creators.
				return new TableCell()
				{
					Text = System.Web.HttpUtility.HtmlEncode(value .ToString())
				};
			}
		}
	}
}
