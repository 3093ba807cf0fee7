/*
 * Keeps a user's menu settings in the configuration registry through DorlevelRegistryBLL. It
 * stores the menu item list as a serialized string under the MenuItems value of the
 * UserMenuSettings key, and the shortcut display mode as an integer. Each public method first
 * binds a client database session for the given logon detail, then opens the registry, reads or
 * writes one value, and disposes both in reverse order. A load and its matching save use the same
 * key and value names, so a change to one must be made in both.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.NECO;
using Dorlevel.Database;

namespace Dorlevel.BLL.Common
{
    public class UserMenuItemsBLL : DRAVEVIA
    {        
        private const string MENU_ITEMS = "MenuItems";
        private const string USER_KEY = "UserMenuSettings";
        private const string USER_MENU_MODE_KEY = "UserShortCutMenuMode";
        
        private static string GetKey(LogonDetail ld)
        {
            return USER_KEY + ld.UserInformationKey;
        }

        public static UserMenuItemsDAL LoadUserMenuItems(Dorlevel.Database.LogonDetail userLogonDetail)
        {
            using (ClientDBSession.CheckClientDBSession(userLogonDetail, true))
            {
                using (DorlevelRegistryBLL cfgRegistry = new DorlevelRegistryBLL(true))
                {
                    cfgRegistry.OpenKey(USER_KEY, true);
                    // Reads the string written by SaveUserMenuItems under the same key and value
                    // name.
                    string ser = cfgRegistry.ReadString(MENU_ITEMS);
                    // If nothing is stored, null is returned. The as cast also yields null when
                    // the deserialized object is of another type.
                    if (ser.Assigned())
                    {
                        return Dorlevel.Core.Serialization.RCSerialization.DeSerializeObject(null, ser) as UserMenuItemsDAL;
                    }
                    return null;
                }
            }
        }

        public static void SaveUserMenuItems(Dorlevel.Database.LogonDetail userLogonDetail, UserMenuItemsDAL menuItems)
        {
            using (ClientDBSession.CheckClientDBSession(userLogonDetail, true))
            {
                using (DorlevelRegistryBLL cfgRegistry = new DorlevelRegistryBLL(true))
                {
                    cfgRegistry.OpenKey(USER_KEY, true);
                    string ser = Dorlevel.Core.Serialization.RCSerialization.SerializeObject(menuItems);
                    cfgRegistry.WriteString(MENU_ITEMS, ser);
                }
            }
        }

        public static UserMenuDisplayModes LoadMenuMode(LogonDetail logdetail)
        {
            using (ClientDBSession.CheckClientDBSession(logdetail, true))
            {
                using (DorlevelRegistryBLL cfgRegistry = new DorlevelRegistryBLL(true))
                {
                    // The key name is also used as the value name inside it, in both LoadMenuMode
                    // and SaveMenuMode.
                    cfgRegistry.OpenKey(USER_MENU_MODE_KEY, true);
                    // DBUserMenuDisplayMode turns the stored integer into the enum, and
                    // SaveMenuMode uses the same wrapper's ObjectValue in the other direction, so
                    // the two conversions stay symmetric.
                    UserMenuDisplayModes mode = new DBUserMenuDisplayMode(cfgRegistry.ReadInteger(USER_MENU_MODE_KEY)).EnumValue;
                    cfgRegistry.CloseKey();
                    return mode;
                }
            }
        }

        public void SaveMenuMode(LogonDetail logdetail, UserMenuDisplayModes mode)
        {
            using (ClientDBSession.CheckClientDBSession(logdetail, true))
            {
                using (DorlevelRegistryBLL cfgRegistry = new DorlevelRegistryBLL(true))
                {
                    cfgRegistry.OpenKey(USER_MENU_MODE_KEY, true);
                    cfgRegistry.WriteInteger(USER_MENU_MODE_KEY, new DBUserMenuDisplayMode(mode).ObjectValue);
                    cfgRegistry.CloseKey();
                }
            }
        }
    }
}
