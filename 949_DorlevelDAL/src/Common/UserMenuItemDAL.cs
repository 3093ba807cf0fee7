/*
 * Holds a user's menu entries as values kept under string keys by the NECOSerializableData base,
 * read and written through typed GetValue and SetValue calls. UserMenuItemDAL describes one entry,
 * and UserMenuItemsDAL groups entries into three arrays. Neither class has fields of its own, so
 * each property returns whatever was last set under its key.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel;

namespace Dorlevel.DAL.Common
{
    /// <summary>
    /// One menu entry: each property's name matches its storage key, and IsFavorite is the only
    /// value stored as Boolean rather than String.
    /// </summary>
    [Serializable]
    public class UserMenuItemDAL : NECOSerializableData
    {
        public String ToolTip
        {
            get { return GetValue<String>("ToolTip"); }
            set { SetValue<String>("ToolTip", value); }
        }
       
        public String Module
        {
            get { return GetValue<String>("Module"); }
            set { SetValue<String>("Module", value); }
        }
       
        public String Group
        {
            get { return GetValue<String>("Group"); }
            set { SetValue<String>("Group", value); }
        }
       
        public String Text
        {
            get { return GetValue<String>("Text"); }
            set { SetValue<String>("Text", value); }
        }
       
        public String Key
        {
            get { return GetValue<String>("Key"); }
            set { SetValue<String>("Key", value); }
        }
       
        public String TargetURL
        {
            get { return GetValue<String>("TargetURL"); }
            set { SetValue<String>("TargetURL", value); }
        }
       
        public Boolean IsFavorite
        {
            get { return GetValue<Boolean>("IsFavorite"); }
            set { SetValue<Boolean>("IsFavorite", value); }
        }
       
    }

    [Serializable]
    public class UserMenuItemsDAL : NECOSerializableData
    {
        /// <summary>
        /// The property is named Links but reads and writes the key Shortcuts, so any code or
        /// serialized data that looks the array up by key must use Shortcuts.
        /// </summary>
        public UserMenuItemDAL[] Links
        {
            get { return GetValue<UserMenuItemDAL[]>("Shortcuts"); }
            set { SetValue<UserMenuItemDAL[]>("Shortcuts", value); }
        }

        public UserMenuItemDAL[] Menus
        {
            get { return GetValue<UserMenuItemDAL[]>("Menus"); }
            set { SetValue<UserMenuItemDAL[]>("Menus", value); }
        }

        public UserMenuItemDAL[] Reports
        {
            get { return GetValue<UserMenuItemDAL[]>("Reports"); }
            set { SetValue<UserMenuItemDAL[]>("Reports", value); }
        }
    }

}
