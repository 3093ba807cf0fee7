/*
 * Event argument types that carry data between the code that raises an event and its handlers.
 * Only DrawingDataColumnEventArgs takes a value at construction, its read-only column name. Every
 * other property is read-write, starts null and stays null until assigned.
 */
using System;

namespace Dorlevel.WEB.UI.Editors
{
    public class DrawingDataColumnEventArgs : EventArgs
    {
        private string fColumnName = string.Empty;

        public DrawingDataColumnEventArgs(string ColumnName)
        {
            fColumnName = ColumnName;
        }

        public string ColumnName
        {
            get { return fColumnName; }
        }

        public string ColumnExpression
        {
            get;
            set;
        }
    }

    public class DrawingEditorCaptionEventArgs : EventArgs
    {
        public DrawingEditorCaptionEventArgs()
            : base()
        {
        }

        public Type ControlType { get; set; }
        public string Caption { get; set; }
    }

    public class ApplyingUIObjectEventArgs : EventArgs
    {
        private Dorlevel.Core.UI.BaseNECOUI fUIObject;
        private Dorlevel.Core.UI.ControlBasedPOPFunction fcbpf;

        public Dorlevel.Core.UI.BaseNECOUI UIObject
        {
            get { return fUIObject; }
            set { fUIObject = value; }
        }

        public Dorlevel.Core.UI.ControlBasedPOPFunction cbpf
        {
            get { return fcbpf; }
            set { fcbpf = value; }
        }
    }

    /// <summary>
    /// Holds the same kind of filter as GettingStringSQLFilterEventArgs, but as an SQLFilter object
    /// rather than a string.
    /// </summary>
    public class GettingSQLFilterEventArgs : EventArgs
    {
        private Database.SQLQuery.SQLFilter fFilter;
        public Database.SQLQuery.SQLFilter Filter { get { return fFilter; } set { fFilter = value; } }
    }

    public class GettingStringSQLFilterEventArgs : EventArgs
    {
        private string fFilter;
        public string Filter { get { return fFilter; } set { fFilter = value; } }
    }

}
