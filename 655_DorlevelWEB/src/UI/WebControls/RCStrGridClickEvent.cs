using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;

namespace Dorlevel.WEB.UI.WebControls
{
    /// <summary>
    /// Maps each BoundField's DataField to the clicked row's cell text at the same column position.
    /// </summary>
    public class StrGridClickEventArgs : EventArgs
    {
        Dictionary<string,string> fieldvalues;
        TableRow clickedrow;

        public StrGridClickEventArgs(DataControlFieldCollection Columns, TableRow _ClickedRow)
        {
            clickedrow = _ClickedRow;
            //Columns: Held in gridview columns collection
            //_ClickedRow: The web control grid row that has been click (postback) client side @ server side.

            //Create the field value dictionary
            fieldvalues = new Dictionary<string, string>();
            //Iterator for columns
            int i = 0;
            //Iterate over all columns
            foreach (DataControlField _field in Columns)
            {
                //Is bound field
                if (_field is BoundField)
                {
                    // Dictionary.Add throws if two bound columns share the same DataField.
                    BoundField cellField = (BoundField)_field;
                    //Grab the datafield from the grid view column
                    //As the row data index is consititute by columns hidden and showned, no simple indexer @ row cell will get us the table cell which we need @
                    //So let's pair data together using a pair {key, item} where key=rowid field name, item=rowid field value.
                    fieldvalues.Add(cellField.DataField,_ClickedRow.Cells[i].Text);
                }
                // Counted for every column, bound or not, so i stays aligned with the row's cell
                // positions.
                i++;
            }
            
        }

        public TableRow ClickedRow
        {
            get { return clickedrow; }
            set { clickedrow = value; }
        }

        public Dictionary<string,string> FieldValues
        {
            get { return fieldvalues; }
            set { fieldvalues = value; }
        }
    }

    /// <summary>
    /// Carries the navigation direction for a grid navigation event. The direction is fixed at
    /// construction.
    /// </summary>
    public class StrGridNavigationArgs : EventArgs
    {
        StrGridNavigation navdirection;

        public StrGridNavigationArgs(StrGridNavigation _navdirection)
        {
            navdirection = _navdirection;
        }

        public StrGridNavigation NavDirection
        {
            get { return navdirection; }
        }
    }
}
