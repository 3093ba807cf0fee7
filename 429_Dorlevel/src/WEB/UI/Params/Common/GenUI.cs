/*
 * Builds an ASP.NET parameter-editing layout from a grid model. A ParamUITable owns column and row
 * collections, each row owns one ParamCell per column, and each cell holds PrmCellControl items.
 * An item renders either a POP editor with an optional caption label or a raw HTML literal. Rows
 * and columns are created lazily from their auto counts the first time Count or an indexer is
 * read, and each row sizes its cells from the column count at that moment. Items reach padding,
 * spacing, layout and page by walking Owner links from cell to row to table, so they must be added
 * through a cell before rendering. ToTable walks rows, then cells, then items, producing nested
 * Table controls.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI.ASPxLib;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;


namespace Dorlevel.WEB.UI.Params.Common
{
    /// <summary>
    /// Base for one item placed in a ParamCell. Subclasses supply the label and the editor, and
    /// GetControl wraps them in a small table laid out by the owning table's settings.
    /// </summary>
    public abstract class PrmCellControl
    {
        /// <summary>
        /// Set by PrmCellControls.Add. Every settings property below dereferences it, so an item
        /// that was never added to a cell throws when rendered.
        /// </summary>
        internal ParamCell Owner;
        /// <summary>
        /// LblCell and CtrlCell are filled by CreateCtrlTable and read right after by GetControl;
        /// they refer to the cells of the most recently built wrapper table.
        /// </summary>
        private TableCell LblCell;
        private TableCell CtrlCell;
        public abstract bool RequiresLabel();
        public abstract Control CreateLabel();
        public abstract Control CreateControl();
        public abstract Type GetEditorType();



        /// <summary>
        /// Creates a one-row, full-width table with an optional label cell and a control cell. With
        /// Horizontal layout and a label, the control cell goes in a second row, so the label sits
        /// above the editor; otherwise label and editor share one row side by side.
        /// </summary>
        private Table CreateCtrlTable()
        {
            //tabloyu oluştur
            Table pTable = ASPTable.AddTable(Unit.Percentage(100), CellSpacing, CellPadding);
            TableRow pRow = ASPTable.AddRow(pTable);
            //etiketi eklencek istenmiyor mu?
            if (RequiresLabel())
            {
                LblCell = ASPTable.AddCell(pRow);
            }
            if ((RCCoreLib.Assigned(LblCell)) && (EditorLayout == ParamEditorLayout.Horizontal))
                pRow = ASPTable.AddRow(pTable);
            CtrlCell = ASPTable.AddCell(pRow);
            return pTable;
        }

        /// <summary>
        /// Builds a fresh wrapper table and fills it. RequiresLabel is evaluated again here, and it
        /// must give the same answer as in CreateCtrlTable, because the label cell is only created
        /// when it was true there.
        /// </summary>
        public Control GetControl()
        {
            Table pTable = CreateCtrlTable();
            if (RequiresLabel())
            {
                LblCell.Controls.Add(CreateLabel());
            }
            CtrlCell.Controls.Add(CreateControl());
            return pTable;
        }

        /// <summary>
        /// Owner is the ParamCell, its Owner is the ParamUIRow, and that row's Owner is the
        /// ParamUITable, so these four settings all come from the table.
        /// </summary>
        public int CellPadding
        {
            get
            {
                return this.Owner.Owner.Owner.CellPadding;
            }
        }
        public int CellSpacing
        {
            get
            {
                return this.Owner.Owner.Owner.CellSpacing;
            }
        }
        public ParamEditorLayout EditorLayout
        {
            get
            {
                return this.Owner.Owner.Owner.EditorLayout;
            }
        }
        public Page Page
        {
            get
            {
                return this.Owner.Owner.Owner.Page;
            }
        }
    }

    /// <summary>
    /// Item that edits one NECOPOP; EditorFactory chooses the editor control type from the page and
    /// the POP's type.
    /// </summary>
    public class PrmPOPControl : PrmCellControl
    {
        public PrmPOPControl(NECOPOP pop)
        {
            fPOP = pop;
        }
        private NECOPOP fPOP;
        public override Type GetEditorType()
        {
            return EditorFactory.GetWebControlType(this.Page, fPOP.POPType);
        }

        /// <summary>
        /// Whether a caption label is shown depends on the resolved editor type, not on the POP
        /// directly.
        /// </summary>
        public override bool RequiresLabel()
        {
            return EditorFactory.RequiresInformationLabel(GetEditorType());
        }

        public override Control CreateLabel()
        {
            // The label shows the POP's localized caption and carries the POP key so it is tied to
            // the same POP as the editor.
            return new RCLabel()
            {
                Text = fPOP.LanguageResource.GetCaption(),
                UIPOPKey = fPOP.POPKey
            };
        }

        public override Control CreateControl()
        {
            // The editor type needs a public parameterless constructor for
            // Activator.CreateInstance. Editors implementing INECOPOPUIImplementation receive the
            // POP key so they bind to this POP; other editors are added without it.
            Control ctrl = (Control)Activator.CreateInstance(GetEditorType());
            if (ctrl is INECOPOPUIImplementation)
                (ctrl as INECOPOPUIImplementation).UIPOPKey = fPOP.POPKey;
            return ctrl;
        }
    }

    /// <summary>
    /// Item that emits fixed HTML through one Literal created in the constructor. It never has a
    /// label or an editor type, and CreateControl hands back that same Literal instance on every
    /// call.
    /// </summary>
    public class PrmLTControl : PrmCellControl
    {
        private Literal fLT;
        public PrmLTControl(string HTMLTags)
        {
            fLT = new Literal();
            fLT.Text = HTMLTags;
        }

        #region implementation of PrmCellControl
        public override bool RequiresLabel()
        {
            return false;
        }

        public override Control CreateLabel()
        {
            return null;
        }

        public override Control CreateControl()
        {
            return fLT;
        }

        public override Type GetEditorType()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Ordered list of the items in one cell. Add is what gives each item its Owner, so adding
    /// straight to Items skips that assignment.
    /// </summary>
    public class PrmCellControls
    {
        internal ParamCell Owner;
        public PrmCellControls(ParamCell owner) : base()
        {
            Owner = owner;
        }

        private List<PrmCellControl> fControls = new List<PrmCellControl>();
        public List<PrmCellControl> Items
        {
            get
            {
                return fControls;
            }
        }
        public PrmCellControl this[int index]
        {
            get
            {
                return fControls[index];
            }
        }
        public void Add(PrmCellControl control)
        {
            fControls.Add(control);
            control.Owner = this.Owner;
        }
        public int Count
        {
            get
            {
                return fControls.Count;
            }
        }

        /// <summary>
        /// Lazy: each enumeration calls GetControl on every item in order, building new wrapper
        /// tables each time.
        /// </summary>
        public IEnumerable<Control> GetControls()
        {
            foreach (PrmCellControl ctrl in fControls)
            {
                yield return ctrl.GetControl();
            }
        }
    }

    /// <summary>
    /// One grid cell. Its Owner is the row, set by ParamCells when the cell is created or assigned.
    /// </summary>
    public class ParamCell
    {
        internal ParamUIRow Owner;
        public ParamCell() : base()
        {
            fControls = new PrmCellControls(this);
        }
        PrmCellControls fControls;
        public PrmCellControls Items { get { return fControls; } }
    }

    /// <summary>
    /// Fixed-size set of cells for a row, one per column that exists when the row is built. Columns
    /// added later do not add cells to rows that already exist.
    /// </summary>
    public class ParamCells : IEnumerable<ParamCell>
    {
        internal ParamUIRow Owner;
        private int GetCellCount()
        {
            // Reading Columns.Count triggers the columns' lazy creation, so AutoColumnCount must
            // be set before the first row is created. For example, with AutoColumnCount 2 each row
            // gets two cells.
            return this.Owner.Owner.Columns.Count;
        }



        private List<ParamCell> fCells = new List<ParamCell>();
        /// <summary>
        /// Relies on row.Owner already being set, which is why ParamUIRow assigns Owner before
        /// constructing its cells.
        /// </summary>
        public ParamCells(ParamUIRow row): base()
        {
            Owner = row;
            int cellCount = GetCellCount();
            for (int i = 0; i < cellCount; i++)
            {
                ParamCell cell = new ParamCell();
                cell.Owner = Owner;
                fCells.Add(cell);
            }
        }
        public ParamCell this[int index]
        {
            get
            {
                  GetCellCount();
                return fCells[index];
            }
            // Replacing a cell re-points its Owner to this row. The index must already exist,
            // because the list is never grown here.
            set
            {
                value.Owner = Owner;
                fCells[index] = value;
            }
        }
        #region IEnumerator<ParamCell> Members

        public IEnumerator<ParamCell> GetEnumerator()
        {
            return fCells.GetEnumerator();
        }
        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return fCells.GetEnumerator();
        }

        #endregion
    }

    public abstract class ParamUIRowColBase
    {
        private string fKey = "";

        public string Key { get { return fKey; } protected set { fKey = value; } }
    }
    public class ParamUICol : ParamUIRowColBase
    {
        public ParamUICol(ParamColumns columns, string key) : base()
        {
            this.Key = key;
            this.owner = columns;
            // Index is the number of columns already present when this one is constructed. That
            // equals its position, because Add appends it right afterwards, and enumeration does
            // not trigger auto-creation. For example, the third column added gets Index 2.
            fIndex = Enumerable.Count(columns);
        }

        private int fIndex;
        private ParamColumns owner;
        public int Index { get { return fIndex; } }
    }
    public class ParamUIRow : ParamUIRowColBase
    {
        public ParamUIRow(ParamUITable table, string key) : base()
        {
            this.Key = key;
            Owner = table;
            fCells = new ParamCells(this);
        }

        private ParamCells fCells;
        internal ParamUITable Owner;

        public ParamCells Cells { get { return fCells; } }
        /// <summary>
        /// Emits one TableCell per ParamCell, and all items of a cell are stacked inside that
        /// single TableCell in insertion order.
        /// </summary>
        public TableRow ToTableRow()
        {
            TableRow tRow = new TableRow();
            foreach (ParamCell cell in fCells)
            {
                TableCell tCell = ASPTable.AddCell(tRow);
                IEnumerable<Control> pCtrl = cell.Items.GetControls();
                foreach (Control ctrl in pCtrl)
                {
                    tCell.Controls.Add(ctrl);
                }
            }
            return tRow;
        }
    }

    /// <summary>
    /// Collection that can create items on demand. When AutoCount exceeds the current size, reading
    /// Count or the indexer appends unkeyed items until the size reaches AutoCount. Lowering
    /// AutoCount never removes items, and GetEnumerator does not trigger creation.
    /// </summary>
    public abstract class ParamColRowCollection<T> : IEnumerable<T> where T : ParamUIRowColBase
    {
        protected abstract T RequestNewItem(string key);


        private int fAutoCount;
        protected void DoAutoCreateCollection()
        {
            // Example: AutoCount 7 with no items adds seven items, while AutoCount 3 with five
            // items adds nothing.
            if (fAutoCount > fBaseCollection.Count)
            {
                for (int i = fBaseCollection.Count; i < fAutoCount; i++)
                {
                    Add();
                }
            }
        }

        protected int AutoCount
        {
            get
            {
                return fAutoCount;
            }
            set
            {
                fAutoCount = value;
            }
        }

        public void Add()
        {
            Add("");
        }

        /// <summary>
        /// RequestNewItem lets the subclass build the item with its owner before it is appended.
        /// </summary>
        public void Add(string key)
        {
            this.fBaseCollection.Add(RequestNewItem(key));
        }

        public T this[int index]
        {
            get
            {
                DoAutoCreateCollection();
                return fBaseCollection[index];
            }
        }

        public int Count
        {
            get
            {
                DoAutoCreateCollection();
                return fBaseCollection.Count;
            }
        }

        private List<T> fBaseCollection = new List<T>();

        #region IEnumerator<T> Members

        public IEnumerator<T> GetEnumerator()
        {
            return fBaseCollection.GetEnumerator();
        }
        #endregion
        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return fBaseCollection.GetEnumerator();
        }

        #endregion
    }

    public class ParamColumns : ParamColRowCollection<ParamUICol>
    {
        protected override ParamUICol RequestNewItem(string key)
        {
            return new ParamUICol(this, key);
        }
        public int AutoColumnCount
        {
            get
            {
                return this.AutoCount;
            }
            set
            {
                this.AutoCount = value;
            }
        }
    }

    public class ParamRows : ParamColRowCollection<ParamUIRow>
    {
        /// <summary>
        /// Passed to each new row so its cells can read the table's column count.
        /// </summary>
        internal ParamUITable owner;
        protected override ParamUIRow RequestNewItem(string key)
        {
            return new ParamUIRow(owner, key);
        }
        public ParamRows(ParamUITable table) : base()
        {
            owner = table;
        }
        public int AutoRowCount
        {
            get
            {
                return this.AutoCount;
            }
            set
            {
                this.AutoCount = value;
            }
        }
    }

    /// <summary>
    /// Root of the grid, holding the layout settings that every item reads through the Owner chain;
    /// padding and spacing default to 2.
    /// </summary>
    public class ParamUITable
    {
        public ParamUITable(Page page) : base()
        {
            fPage = page;
            // Columns are created before rows because each new row reads Columns.Count while
            // building its cells.
            fColumns = new ParamColumns();
            fRows = new ParamRows(this);
        }

        private ParamColumns fColumns;
        private ParamRows fRows;
        private ParamEditorLayout fEditorLayout;
        private int fCellPadding = 2;
        private int fCellSpacing = 2;
        private Page fPage;

        public ParamColumns Columns
        {
            get
            {
                return fColumns;
            }
        }
        public ParamRows Rows
        {
            get
            {
                return fRows;
            }
        }


        public ParamEditorLayout EditorLayout
        {
            get
            {
                return fEditorLayout;
            }
            set
            {
                fEditorLayout = value;
            }
        }
        public int CellPadding
        {
            get
            {
                return fCellPadding;
            }
            set
            {
                fCellPadding = value;
            }
        }
        public int CellSpacing
        {
            get
            {
                return fCellSpacing;
            }
            set
            {
                fCellSpacing = value;
            }
        }
        public Page Page
        {
            get
            {
                return fPage;
            }
        }

        /// <summary>
        /// Returns null when there are no columns or no rows. Reading Count here also runs the lazy
        /// creation, so the foreach below sees the auto-created rows.
        /// </summary>
        private Table DoGenerateTable()
        {
            if (fColumns.Count == 0)
                return null;
            if (fRows.Count == 0)
                return null;
            Table table = ASPTable.AddTable(Unit.Percentage(100), fCellSpacing, fCellPadding);
            foreach (ParamUIRow row in fRows)
            {
                ASPTable.AddRow(table, row.ToTableRow());
            }
            return table;
        }

        public Table ToTable()
        {
            return DoGenerateTable();
        }
    }

}
