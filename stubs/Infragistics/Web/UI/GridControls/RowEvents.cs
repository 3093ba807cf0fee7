// Stand-in for the row editing events of Infragistics.Web.UI.GridControls.WebDataGrid (not served by
// any registry here): the argument classes and handler delegates this project's editing code raises.
using System;
using System.Collections;

namespace Infragistics.Web.UI.GridControls
{
    public delegate void RowUpdatingHandler(object sender, RowUpdatingEventArgs e);
    public delegate void RowUpdatedHandler(object sender, RowUpdatedEventArgs e);
    public delegate void RowDeletingHandler(object sender, RowDeletingEventArgs e);
    public delegate void RowDeletedHandler(object sender, RowDeletedEventArgs e);
    public delegate void RowAddingHandler(object sender, RowAddingEventArgs e);
    public delegate void RowAddedHandler(object sender, RowAddedEventArgs e);

    /// <summary>Before a row is written: the row, its new and its old values; Cancel stops the update.</summary>
    public class RowUpdatingEventArgs : EventArgs
    {
        public RowUpdatingEventArgs(GridRecord row, Hashtable values, Hashtable oldValues)
        {
            Row = row;
            Values = values;
            OldValues = oldValues;
        }

        public GridRecord Row { get; private set; }
        public Hashtable Values { get; private set; }
        public Hashtable OldValues { get; private set; }
        public bool Cancel { get; set; }
    }

    /// <summary>After a data source operation on a row: the row and the error, if any.</summary>
    public class RowOperationEventArgs : EventArgs
    {
        public RowOperationEventArgs(IDPair rowID, Exception exception)
        {
            RowID = rowID;
            Exception = exception;
        }

        public IDPair RowID { get; private set; }
        public Exception Exception { get; private set; }

        /// <summary>Set by a handler that has dealt with <see cref="Exception"/>, so it is not thrown.</summary>
        public bool ExceptionHandled { get; set; }
    }

    public class RowUpdatedEventArgs : RowOperationEventArgs
    {
        public RowUpdatedEventArgs(IDPair rowID, Exception exception) : base(rowID, exception) { }
    }

    public class RowDeletedEventArgs : RowOperationEventArgs
    {
        public RowDeletedEventArgs(IDPair rowID, Exception exception) : base(rowID, exception) { }
    }

    public class RowAddedEventArgs : RowOperationEventArgs
    {
        public RowAddedEventArgs(IDPair rowID, Exception exception) : base(rowID, exception) { }
    }

    /// <summary>Before a row is deleted; Cancel keeps it.</summary>
    public class RowDeletingEventArgs : EventArgs
    {
        public RowDeletingEventArgs(GridRecord row)
        {
            Row = row;
        }

        public GridRecord Row { get; private set; }
        public bool Cancel { get; set; }
    }

    /// <summary>Before a row is inserted: its values; Cancel stops the insert.</summary>
    public class RowAddingEventArgs : EventArgs
    {
        public RowAddingEventArgs(Hashtable values)
        {
            Values = values;
        }

        public Hashtable Values { get; private set; }
        public bool Cancel { get; set; }
    }
}
