// Stand-in for the Outlook interop (Microsoft.Office.Interop.Outlook; not served by any registry here):
// only the members this project's Outlook installer calls, written from its callers. The Outlook
// program behind the interop is a host that can't be had here: this Application keeps its folders,
// views and user-defined properties in memory, so the installer's steps run through.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlDefaultFolders
    {
        olFolderToDo
    }

    public enum OlViewType
    {
        olTableView
    }

    public enum OlViewSaveOption
    {
        olViewSaveOptionAllFoldersOfType
    }

    public enum OlUserPropertyType
    {
        olText,
        olDateTime
    }

    public enum OlFormatText
    {
        olFormatTextText
    }

    public interface _Application
    {
        NameSpace GetNamespace(string Type);
    }

    /// <summary>The Outlook application: its one namespace, MAPI.</summary>
    public class Application : _Application
    {
        private readonly NameSpace fMapi = new NameSpace();

        public NameSpace GetNamespace(string Type)
        {
            if (!string.Equals(Type, "MAPI", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Unknown namespace type: " + Type, "Type");
            return fMapi;
        }
    }

    /// <summary>The MAPI store: its default folders, made on first use.</summary>
    public class NameSpace
    {
        private readonly Dictionary<OlDefaultFolders, MAPIFolder> fFolders = new Dictionary<OlDefaultFolders, MAPIFolder>();

        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
        {
            MAPIFolder folder;
            if (!fFolders.TryGetValue(FolderType, out folder))
                fFolders.Add(FolderType, folder = new MAPIFolder());
            return folder;
        }
    }

    public class MAPIFolder
    {
        private readonly Views fViews = new Views();
        private readonly UserDefinedProperties fProperties = new UserDefinedProperties();

        public Views Views
        {
            get { return fViews; }
        }

        public UserDefinedProperties UserDefinedProperties
        {
            get { return fProperties; }
        }
    }

    /// <summary>The views of a folder; names are unique, whatever their case.</summary>
    public class Views : IEnumerable
    {
        private readonly List<View> fViews = new List<View>();

        public View Add(string Name, OlViewType ViewType, OlViewSaveOption SaveOption)
        {
            if (fViews.Exists(v => string.Equals(v.Name, Name, StringComparison.CurrentCultureIgnoreCase)))
                throw new ArgumentException("A view with this name exists already: " + Name, "Name");
            View view = new View(Name);
            fViews.Add(view);
            return view;
        }

        public IEnumerator GetEnumerator()
        {
            return fViews.GetEnumerator();
        }
    }

    /// <summary>A view: its layout XML is kept once Save is called.</summary>
    public class View
    {
        private string fXml = string.Empty;
        private string fSavedXml = string.Empty;

        internal View(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public string XML
        {
            get { return fXml; }
            set { fXml = value ?? string.Empty; }
        }

        public void Save()
        {
            fSavedXml = fXml;
        }
    }

    /// <summary>The user-defined fields of a folder; names are unique, whatever their case.</summary>
    public class UserDefinedProperties
    {
        private readonly Dictionary<string, OlUserPropertyType> fProperties = new Dictionary<string, OlUserPropertyType>(StringComparer.CurrentCultureIgnoreCase);

        public void Add(string Name, OlUserPropertyType Type, OlFormatText DisplayFormat)
        {
            if (fProperties.ContainsKey(Name))
                throw new ArgumentException("A property with this name exists already: " + Name, "Name");
            fProperties.Add(Name, Type);
        }
    }
}
