/*
 * Static helpers that build ASP.NET table pieces and small markup literals. AddCell, AddRow and
 * AddRowAt create the element, attach it to the given parent when one is supplied, and return it
 * so callers can keep configuring it; a null parent leaves it detached. The shorter AddCell and
 * AddTable overloads forward to the fullest overload with NotSet alignments, an empty CSS class
 * and zero span or spacing. AddImage and AddHRef return Literal controls whose Text holds
 * hand-built tag markup.
 */
using System;
using System.Text;
using System.Web.UI.WebControls;

namespace Dorlevel.WEB.UI.ASPxLib
{
    public static  class ASPTable
    {
        /// <summary>
        /// The cell is attached before its properties are set; because the same instance is
        /// returned, this order does not change the result. ColSpan 0 is the TableCell default and
        /// writes no colspan attribute.
        /// </summary>
        public static TableCell AddCell(TableRow Row, string CellValue, HorizontalAlign HAlign, string FontClass, VerticalAlign VAlign, int ColSpan)
        {
           TableCell Cell = new TableCell();

           if (Row != null)
               Row.Cells.Add(Cell);
           
           Cell.HorizontalAlign = HAlign;
           Cell.VerticalAlign = VAlign;
           Cell.CssClass = FontClass;
           Cell.Text = CellValue;
           Cell.ColumnSpan = ColSpan;
           return Cell;
        }

        public static TableCell AddCell(TableRow Row)
        {
          return  AddCell(Row, "", HorizontalAlign.NotSet, "", VerticalAlign.NotSet, 0);  
        }

        public static TableCell AddCell(TableRow Row, string CellValue)
        {
            return AddCell(Row, CellValue, HorizontalAlign.NotSet, "", VerticalAlign.NotSet, 0);
        }

        public static TableCell AddCell(TableRow Row, string CellValue, HorizontalAlign HAlign)
        {
            return AddCell(Row, CellValue, HAlign, "", VerticalAlign.NotSet, 0);
        }

        public static TableCell AddCell(TableRow Row, string CellValue, HorizontalAlign HAlign, string FontClass)
        {
            return AddCell(Row, CellValue, HAlign, FontClass, VerticalAlign.NotSet, 0);
        }

        /// <summary>
        /// The non-breaking space entity gives the cell visible content; TableCell renders Text as
        /// markup, so the entity is not escaped.
        /// </summary>
        public static TableCell EmptyCell(TableRow Row)
        {
           TableCell cell = AddCell(Row);
           cell.Text = "&nbsp;";
           return cell;
        }

        public static Table AddTable(Unit _width, int cellSpacing, int cellPadding)
        {
            Table _asptable = new Table();
            _asptable.Width = _width;
            _asptable.CellSpacing = cellSpacing;
            _asptable.CellPadding = cellPadding;

            return _asptable;
        }


        public static Table AddTable(Unit _width)
        {
            return AddTable(_width, 0, 0);
        }

        public static TableRow AddRow(Table ASPTable)
        {
            TableRow Row = new TableRow();
            AddRow(ASPTable, Row);

            return Row;
        }

        /// <summary>
        /// A null row is ignored, but ASPTable itself is not checked, unlike in AddRowAt.
        /// </summary>
        public static void AddRow(Table ASPTable, TableRow Row)
        {
            if (Row != null)
                ASPTable.Rows.Add(Row);
        }

        /// <summary>
        /// Inserts at Index and shifts later rows down; with a null table the row is returned
        /// without a parent.
        /// </summary>
        public static TableRow AddRowAt(int Index, Table ASPTable)
        {
            TableRow Row = new TableRow();
            if (ASPTable != null)
                ASPTable.Rows.AddAt(Index, Row);

            return Row;
        }


        public static Literal AddLiteral()
        {
            return new Literal(); 
        }

        public static LinkButton AddLinkButton(string _className,string _text)
        {
            LinkButton _linkbut= new LinkButton();
            _linkbut.CssClass=_className;
            _linkbut.Text=_text;
            return _linkbut;
        } 


        #region Prepare Image
        /// <summary>
        /// Width and height attributes are written only for values above zero, and customAtr is
        /// appended verbatim after them. Example: srcurl "a.png", w 0, h 0 and an empty customAtr
        /// give an img tag carrying only src and border="0".
        /// </summary>
        public static Literal AddImage(string srcurl, int w, int h, String customAtr)
        {
            Literal imgText = AddLiteral();
            String _w_h = "";
            StringBuilder sBuild = new StringBuilder();
            if (w > 0)
            {
                sBuild.Append("width=\"");
                sBuild.Append(w.ToString());
                sBuild.Append("\"");
            }
            if (h > 0)
            {
                sBuild.Append("height=\"");
                sBuild.Append(h.ToString());
                sBuild.Append("\"");
            }
            _w_h = sBuild.ToString();
            // Empties the builder so it can be reused for the tag; the size attributes are already
            // saved in _w_h.
            sBuild.Length = 0;
            sBuild.Append("<img src=\"");
            sBuild.Append(srcurl);
            sBuild.Append("\" border=\"0\" ");
            sBuild.Append(_w_h);
            sBuild.Append(" ");
            sBuild.Append(customAtr);
            sBuild.Append(">");

            imgText.Text = sBuild.ToString();
            return imgText;
        }
        #endregion

        #region Prepare HRef


        /// <summary>
        /// Builds an anchor whose class, href, extra attributes and inner text are inserted exactly
        /// as given, with no encoding.
        /// </summary>
        public static Literal AddHRef(string _className, string _hRef, string _text, String _customAtr)
        {
            Literal _linkbut = AddLiteral();  
            StringBuilder sBuild=new StringBuilder();
            sBuild.Append("<a class=\"");
            sBuild.Append(_className);
            sBuild.Append("\" href=\"");
            sBuild.Append(_hRef);
            sBuild.Append("\" ");
            sBuild.Append(_customAtr);
            sBuild.Append(">");
            sBuild.Append(_text);
            sBuild.Append("</a>");
            _linkbut.Text = sBuild.ToString(); ;
            return _linkbut;
        }
        #endregion

    }
}
