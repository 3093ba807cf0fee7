/*
 * Carries the mode and key values for opening a form. It builds the open-mode keys that request
 * either a new record or a lookup of an existing one.
 */
using System;
using System.Collections;

using Dorlevel.Database;

using Dorlevel.Core.Serialization;
using Dorlevel.Caching;


namespace Dorlevel.Core.UI
{
    public sealed class FormOpenEventArgs : EventArgs
    {
        private FormOpenMode fMode;
        private Hashtable fKeysAndValues;

        public FormOpenEventArgs(FormOpenMode mode, Hashtable keysAndValues)
        {
            fMode = mode;
            fKeysAndValues = keysAndValues;
        }
        
        public Hashtable KeysAndValues { get { return fKeysAndValues; } }
        public FormOpenMode Mode { get { return fMode; } }
    }

    public static class FormOpenUtils
    {
        public const string OPEN_MODE_KEY = "OpenModeKey";
        public const string OPEN_MODE_LOGON_KEY = "OpenModeLogonKey";
        public const string OPEN_MODE_CODE_VALUES_KEY = "OpenModeCodeValuesKey";

        public static string GetFormOpenKeyForNewRecord()
        {
            // Produces a single "key=value" string: OpenModeKey=NewRecord.
            return OPEN_MODE_KEY + "=" + FormOpenMode.NewRecord.ToString();
        }

        /// <summary>
        /// Returns three entries: the FindRecord mode, the logon segment identifier and the
        /// serialized code key values.
        /// </summary>
        public static Hashtable GetFormOpenKeyForFindRecord(LogonDetail recordLogonDetail, Hashtable codeKeysAndValues)
        {
            Hashtable localFormOpenKeys = new Hashtable(3);
            localFormOpenKeys[OPEN_MODE_KEY] = FormOpenMode.FindRecord.ToString();
            // Stores the hash code of the segment key rather than the key itself.
            localFormOpenKeys[OPEN_MODE_LOGON_KEY] = recordLogonDetail.PackageSegmentInformationKey.GetHashCode();
            localFormOpenKeys[OPEN_MODE_CODE_VALUES_KEY] = RCSerialization.SerializeHashTable(codeKeysAndValues);

            return localFormOpenKeys;
        }
    }

}
