/*
 * Keeps keyboard shortcuts in four sets: navigation, DPart, distinct-list and generic operations.
 * Each set is an AbstractKeyStrokes subclass holding one RCKeyStroke field per KeyOperation, and
 * ShortcutKeySettings bundles the sets together with a BrowserType. Every getter checks its field
 * with RCCoreLib.Assigned and, when it is unassigned, returns a default without storing it, so
 * reads never change the object. Defaults come from building a fresh instance with isDefault true
 * and reading it inside GetDefaultOperationKey. Operations a set does not cover map to a new empty
 * RCKeyStroke.
 */
using System;
using System.Runtime.Serialization;
using Dorlevel.Core;
using Dorlevel.Data;

namespace Dorlevel.DAL.Common
{
    /// <summary>
    /// Bundles the four shortcut sets; each set is a separate object replaced whole through its
    /// setter, and BrType is the only value here with no default fallback.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ShortcutKeySettings : AbstractKeyStrokes
    {
        #region Variable Declaretion

        /// <summary>
        /// Set only by the five-argument constructor or the BrType setter; the other constructors
        /// leave it at the default value of BrowserType.
        /// </summary>
        [DataMember]
        private BrowserType fBrType;
        [DataMember]
        private NavigationKeyShortcuts fNavigationKeys;
        [DataMember]
        private DPartKeyShortcuts fDPartKeys;
        [DataMember]
        private DBDistinctListKeyShortcuts fDBDistinctListKeys;
        [DataMember]
        private GenericOpShortcuts fGenericOpKeys;

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves every set field unset, so until something is assigned each set property returns a
        /// newly built default set on every read.
        /// </summary>
        public ShortcutKeySettings()
            : base()
        {
        }

        /// <summary>
        /// Fills the sets through their setters and forwards isDefault to each. With false, the
        /// navigation, DPart and distinct-list sets start without keystrokes and fall back key by
        /// key, while GenericOpShortcuts fills all its keys anyway. BrType is not touched.
        /// </summary>
        public ShortcutKeySettings(bool isDefault)
        {
            NavigationKeys = new NavigationKeyShortcuts(isDefault);
            DPartKeys = new DPartKeyShortcuts(isDefault);
            GenericOpKeys = new GenericOpShortcuts(isDefault);
            DBDistinctListKeys = new DBDistinctListKeyShortcuts(isDefault);
        }

        /// <summary>
        /// Stores the given sets as they are, with no check at this level; a set that
        /// RCCoreLib.Assigned reports as unassigned makes its property return a default set when
        /// read. Note that brType is fourth and dbDistinctList last in the argument order.
        /// </summary>
        public ShortcutKeySettings(NavigationKeyShortcuts navKeys, DPartKeyShortcuts dPartKeys, GenericOpShortcuts genericKeys, BrowserType brType, DBDistinctListKeyShortcuts dbDistinctList)
        {
            NavigationKeys = navKeys;
            DPartKeys = dPartKeys;
            GenericOpKeys = genericKeys;
            fBrType = brType;
            DBDistinctListKeys = dbDistinctList;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Plain pass-through with no fallback, unlike the set properties below.
        /// </summary>
        [DataMember]
        public BrowserType BrType
        {
            get
            {
                return fBrType;
            }
            set
            {
                fBrType = value;
            }
        }

        /// <summary>
        /// When unassigned, returns a new NavigationKeyShortcuts(true) without storing it, so a
        /// change such as NavigationKeys.KeyForInsert = k made on that returned object is lost;
        /// assign a whole set to NavigationKeys to keep edits.
        /// </summary>
        [DataMember]
        public NavigationKeyShortcuts NavigationKeys
        {
            get
            {
                if (!RCCoreLib.Assigned(fNavigationKeys))
                    return new NavigationKeyShortcuts(true);

                return fNavigationKeys;
            }
            set
            {
                fNavigationKeys = value;
            }
        }

        /// <summary>
        /// Same non-storing fallback as NavigationKeys, here to a DPartKeyShortcuts built with
        /// isDefault true.
        /// </summary>
        [DataMember]
        public DPartKeyShortcuts DPartKeys
        {
            get
            {
                if (!RCCoreLib.Assigned(fDPartKeys))
                    return new DPartKeyShortcuts(true);

                return fDPartKeys;
            }
            set
            {
                fDPartKeys = value;
            }
        }

        /// <summary>
        /// Same non-storing fallback, to a DBDistinctListKeyShortcuts holding only the default
        /// get-values keystroke.
        /// </summary>
        [DataMember]
        public DBDistinctListKeyShortcuts DBDistinctListKeys
        {
            get
            {
                if (!RCCoreLib.Assigned(fDBDistinctListKeys))
                    return new DBDistinctListKeyShortcuts(true);

                return fDBDistinctListKeys;
            }
            set
            {
                fDBDistinctListKeys = value;
            }
        }
        /// <summary>
        /// Same non-storing fallback; the GenericOpShortcuts constructor fills all seven keys
        /// whatever its argument.
        /// </summary>
        [DataMember]
        public GenericOpShortcuts GenericOpKeys
        {
            get
            {
                if (!RCCoreLib.Assigned(fGenericOpKeys))
                    return new GenericOpShortcuts(true);

                return fGenericOpKeys;
            }
            set
            {
                fGenericOpKeys = value;
            }
        }
        #endregion

        /// <summary>
        /// Finds an operation's default keystroke by building a complete default
        /// ShortcutKeySettings on each call and asking the set whose list contains the operation,
        /// tested in the order DPart, navigation, generic. For example, KeyForNextDPart matches the
        /// first list and returns the DPart default, key F. KeyForGetValues, KeyForTabSwitchNext
        /// and KeyForTabSwitchPrior appear in none of the three lists, so they reach the empty
        /// keystroke at the end.
        /// </summary>
        public override RCKeyStroke GetDefaultOperationKey(KeyOperation key)
        {
            // Built fresh on each call, so every returned keystroke comes from a new default
            // object rather than one shared between calls.
            ShortcutKeySettings defaultKeys = new ShortcutKeySettings(true);
            if (key.isInList(KeyOperation.KeyForSingleMapItem, KeyOperation.KeyForAllMapItem, KeyOperation.KeyForPreviousDPart, KeyOperation.KeyForNextDPart))/*DPart ara form operasyonlarý*/
                return defaultKeys.DPartKeys.GetDefaultOperationKey(key);

            if (key.isInList(KeyOperation.KeyForCurrent, KeyOperation.KeyForDelete, KeyOperation.KeyForFirst, KeyOperation.KeyForInsert, KeyOperation.KeyForLast, KeyOperation.KeyForNext, KeyOperation.KeyForPost, KeyOperation.KeyForPrior))/*Navigation operasyonlarý default keyleri*/
                return defaultKeys.NavigationKeys.GetDefaultOperationKey(key);

            // Only these five generic operations are routed; the two tab-switch operations held by
            // GenericOpShortcuts are not listed here.
            if (key.isInList(KeyOperation.KeyForChangeEntity, KeyOperation.KeyForCodeComplete, KeyOperation.KeyForOpenCloseMenu, KeyOperation.KeyForOpenLookup, KeyOperation.KeyForRCHelp))
                return defaultKeys.GenericOpKeys.GetDefaultOperationKey(key);

            // Fallback for any operation in none of the lists: a new RCKeyStroke from its
            // parameterless constructor, never null.
            return new RCKeyStroke();
        }

    }

    /// <summary>
    /// Eight navigation keystrokes, one per field; a getter on an unset field returns this class's
    /// default for that operation.
    /// </summary>
    [Serializable]
    [DataContract]
    public class NavigationKeyShortcuts : AbstractKeyStrokes
    {
        #region Variable Declaretion

        [DataMember]
        private RCKeyStroke fKeyForInsert;
        [DataMember]
        private RCKeyStroke fKeyForDelete;
        [DataMember]
        private RCKeyStroke fKeyForPost;
        [DataMember]
        private RCKeyStroke fKeyForPrior;
        [DataMember]
        private RCKeyStroke fKeyForNext;
        [DataMember]
        private RCKeyStroke fKeyForFirst;
        [DataMember]
        private RCKeyStroke fKeyForLast;
        [DataMember]
        private RCKeyStroke fKeyForCurrent;

        #endregion

        #region Constructor

        /// <summary>
        /// With isDefault true, every field gets a letter key and the same four flags (true, true,
        /// false, true), for example KeyForInsert = N and KeyForLast = Z; with false, all fields
        /// stay unset and every getter returns defaults.
        /// </summary>
        public NavigationKeyShortcuts(bool isDefault)
        {
            if (isDefault)
            {
                fKeyForInsert = new RCKeyStroke(RCKeyStroke.RCKeyBoardKeyType.N, true, true, false, true);
                fKeyForPost = new RCKeyStroke(RCKeyStroke.RCKeyBoardKeyType.P, true, true, false, true);
                fKeyForDelete = new RCKeyStroke(RCKeyStroke.RCKeyBoardKeyType.D, true, true, false, true);
                fKeyForPrior = new RCKeyStroke(RCKeyStroke.RCKeyBoardKeyType.O, true, true, false, true);
                fKeyForNext = new RCKeyStroke(RCKeyStroke.RCKeyBoardKeyType.S, true, true, false, true);
                fKeyForFirst = new RCKeyStroke(RCKeyStroke.RCKeyBoardKeyType.A, true, true, false, true);
                fKeyForLast = new RCKeyStroke(RCKeyStroke.RCKeyBoardKeyType.Z, true, true, false, true);
                fKeyForCurrent = new RCKeyStroke(RCKeyStroke.RCKeyBoardKeyType.C, true, true, false, true);
            }
        }

        /// <summary>
        /// The parameter order differs from the field order (delete comes before insert), so
        /// positional callers must follow this signature. Each keystroke goes through the inherited
        /// CheckIfItIsValid with its own operation before being stored.
        /// </summary>
        public NavigationKeyShortcuts(RCKeyStroke keyDelete, RCKeyStroke keyInsert, RCKeyStroke keyPost, RCKeyStroke keyPrior, RCKeyStroke keyNext, RCKeyStroke keyFirst, RCKeyStroke keyLast, RCKeyStroke keyCurrent)
        {
            fKeyForDelete = CheckIfItIsValid(keyDelete, KeyOperation.KeyForDelete);
            fKeyForInsert = CheckIfItIsValid(keyInsert, KeyOperation.KeyForInsert);
            fKeyForPost = CheckIfItIsValid(keyPost, KeyOperation.KeyForPost);
            fKeyForPrior = CheckIfItIsValid(keyPrior, KeyOperation.KeyForPrior);
            fKeyForNext = CheckIfItIsValid(keyNext, KeyOperation.KeyForNext);
            fKeyForFirst = CheckIfItIsValid(keyFirst, KeyOperation.KeyForFirst);
            fKeyForLast = CheckIfItIsValid(keyLast, KeyOperation.KeyForLast);
            fKeyForCurrent = CheckIfItIsValid(keyCurrent, KeyOperation.KeyForCurrent);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Each fallback read goes through GetDefaultOperationKey, which builds a whole new default
        /// set; the result is returned but not written back, so the field stays unset. The seven
        /// getters below follow the same pattern.
        /// </summary>
        [DataMember]
        public RCKeyStroke KeyForInsert
        {
            get
            {
                if (!RCCoreLib.Assigned(fKeyForInsert))
                    return GetDefaultOperationKey(KeyOperation.KeyForInsert);

                return fKeyForInsert;
            }
            set
            {
                fKeyForInsert = value;
            }
        }

        [DataMember]
        public RCKeyStroke KeyForDelete
        {
            get
            {
                if (!RCCoreLib.Assigned(fKeyForDelete))
                    return GetDefaultOperationKey(KeyOperation.KeyForDelete);

                return fKeyForDelete;
            }
            set
            {
                fKeyForDelete = value;
            }
        }

        [DataMember]
        public RCKeyStroke KeyForPost
        {
            get
            {
                if (!RCCoreLib.Assigned(fKeyForPost))
                    return GetDefaultOperationKey(KeyOperation.KeyForPost);

                return fKeyForPost;
            }
            set
            {
                fKeyForPost = value;
            }
        }

        [DataMember]
        public RCKeyStroke KeyForPrior
        {
            get
            {
                if (!RCCoreLib.Assigned(fKeyForPrior))
                    return GetDefaultOperationKey(KeyOperation.KeyForPrior);

                return fKeyForPrior;
            }
            set
            {
                fKeyForPrior = value;
            }
        }

        [DataMember]
        public RCKeyStroke KeyForNext
        {
            get
            {
                if (!RCCoreLib.Assigned(fKeyForNext))
                    return GetDefaultOperationKey(KeyOperation.KeyForNext);

                return fKeyForNext;
            }
            set
            {
                fKeyForNext = value;
            }
        }

        [DataMember]
        public RCKeyStroke KeyForFirst
        {
            get
            {
                if (!RCCoreLib.Assigned(fKeyForFirst))
                    return GetDefaultOperationKey(KeyOperation.KeyForFirst);

                return fKeyForFirst;
            }
            set
            {
                fKeyForFirst = value;
            }
        }

        [DataMember]
        public RCKeyStroke KeyForLast
        {
            get
            {
                if (!RCCoreLib.Assigned(fKeyForLast))
                    return GetDefaultOperationKey(KeyOperation.KeyForLast);

                return fKeyForLast;
            }
            set
            {
                fKeyForLast = value;
            }
        }

        [DataMember]
        public RCKeyStroke KeyForCurrent
        {
            get
            {
                if (!RCCoreLib.Assigned(fKeyForCurrent))
                    return GetDefaultOperationKey(KeyOperation.KeyForCurrent);

                return fKeyForCurrent;
            }
            set
            {
                fKeyForCurrent = value;
            }
        }

        #endregion

        /// <summary>
        /// Builds a default instance and reads the matching property from it. Those reads return
        /// stored fields only because the isDefault constructor sets all eight; an operation added
        /// to this switch but not filled by that constructor would make the property call this
        /// method again, creating a new defaults object each time with no end.
        /// </summary>
        public override RCKeyStroke GetDefaultOperationKey(KeyOperation key)
        {
            NavigationKeyShortcuts defaults = new NavigationKeyShortcuts(true);
            switch (key)
            {
                case KeyOperation.KeyForDelete:
                    return defaults.KeyForDelete;
                case KeyOperation.KeyForInsert:
                    return defaults.KeyForInsert;
                case KeyOperation.KeyForPost:
                    return defaults.KeyForPost;
                case KeyOperation.KeyForPrior:
                    return defaults.KeyForPrior;
                case KeyOperation.KeyForNext:
                    return defaults.KeyForNext;
                case KeyOperation.KeyForFirst:
                    return defaults.KeyForFirst;
                case KeyOperation.KeyForLast:
                    return defaults.KeyForLast;
                case KeyOperation.KeyForCurrent:
                    return defaults.KeyForCurrent;
                // Operations outside this set, such as KeyForOpenLookup, get an empty RCKeyStroke
                // rather than null.
                default:
                    return new RCKeyStroke();
            }
        }
    }

    /// <summary>
    /// Four keystrokes, for previous and next DPart and for the single and all map items, with the
    /// same unset-field fallback as the other sets.
    /// </summary>
    [Serializable]
    [DataContract]
    public class DPartKeyShortcuts : AbstractKeyStrokes
    {
        #region Variable Declaretion

        [DataMember]
        private RCKeyStroke fKeyForPreviousDPart;
        [DataMember]
        private RCKeyStroke fKeyForNextDPart;
        [DataMember]
        private RCKeyStroke fKeyForSingleMapItem;
        [DataMember]
        private RCKeyStroke fKeyForAllMapItem;

        #endregion

        #region Constructor

        /// <summary>
        /// Defaults use two flag patterns: previous and next DPart (B, F) use true, true, false,
        /// true, while the two map-item keys (A, H) use true, false, true, true. Key A also appears
        /// as the navigation First default, with different flags.
        /// </summary>
        public DPartKeyShortcuts(bool isDefault)
        {
            if (isDefault)
            {
                fKeyForPreviousDPart = new RCKeyStroke(RCKeyStroke.RCKeyBoardKeyType.B, true, true, false, true);
                fKeyForNextDPart = new RCKeyStroke(RCKeyStroke.RCKeyBoardKeyType.F, true, true, false, true);
                fKeyForSingleMapItem = new RCKeyStroke(RCKeyStroke.RCKeyBoardKeyType.A, true, false, true, true);
                fKeyForAllMapItem = new RCKeyStroke(RCKeyStroke.RCKeyBoardKeyType.H, true, false, true, true);
            }
        }

        /// <summary>
        /// Argument names map as follows: keyDPartBack to previous, keyDPartForward to next,
        /// keyActiveDPartMap to the single map item and keyAllDPartMap to all map items. Each is
        /// checked against its own operation.
        /// </summary>
        public DPartKeyShortcuts(RCKeyStroke keyDPartBack, RCKeyStroke keyDPartForward, RCKeyStroke keyActiveDPartMap, RCKeyStroke keyAllDPartMap)
        {
            fKeyForPreviousDPart = CheckIfItIsValid(keyDPartBack, KeyOperation.KeyForPreviousDPart);
            fKeyForNextDPart = CheckIfItIsValid(keyDPartForward, KeyOperation.KeyForNextDPart);
            fKeyForSingleMapItem = CheckIfItIsValid(keyActiveDPartMap, KeyOperation.KeyForSingleMapItem);
            fKeyForAllMapItem = CheckIfItIsValid(keyAllDPartMap, KeyOperation.KeyForAllMapItem);
        }
        #endregion

        #region Properties

        [DataMember]
        public RCKeyStroke KeyForPreviousDPart
        {
            get
            {
                if (!RCCoreLib.Assigned(fKeyForPreviousDPart))
                    return GetDefaultOperationKey(KeyOperation.KeyForPreviousDPart);

                return fKeyForPreviousDPart;
            }
            set
            {
                fKeyForPreviousDPart = value;
            }
        }

        [DataMember]
        public RCKeyStroke KeyForNextDPart
        {
            get
            {
                if (!RCCoreLib.Assigned(fKeyForNextDPart))
                    return GetDefaultOperationKey(KeyOperation.KeyForNextDPart);

                return fKeyForNextDPart;
            }
            set
            {
                fKeyForNextDPart = value;
            }
        }

        /// <summary>
        /// The property name differs from its field and operation: it reads fKeyForSingleMapItem
        /// and falls back on KeyOperation.KeyForSingleMapItem. KeyForAllDPartMap below pairs with
        /// KeyForAllMapItem the same way.
        /// </summary>
        [DataMember]
        public RCKeyStroke KeyForSingleDPartMap
        {
            get
            {
                if (!RCCoreLib.Assigned(fKeyForSingleMapItem))
                    return GetDefaultOperationKey(KeyOperation.KeyForSingleMapItem);

                return fKeyForSingleMapItem;
            }
            set
            {
                fKeyForSingleMapItem = value;
            }
        }

        [DataMember]
        public RCKeyStroke KeyForAllDPartMap
        {
            get
            {
                if (!RCCoreLib.Assigned(fKeyForAllMapItem))
                    return GetDefaultOperationKey(KeyOperation.KeyForAllMapItem);

                return fKeyForAllMapItem;
            }
            set
            {
                fKeyForAllMapItem = value;
            }
        }

        #endregion

        /// <summary>
        /// Reads from a new default instance as the navigation set does; the same rule holds that
        /// every case here must be filled by the isDefault constructor, or the property read would
        /// loop back into this method.
        /// </summary>
        public override RCKeyStroke GetDefaultOperationKey(KeyOperation key)
        {
            DPartKeyShortcuts defaults = new DPartKeyShortcuts(true);
            switch (key)
            {
                case KeyOperation.KeyForPreviousDPart:
                    return defaults.KeyForPreviousDPart;
                case KeyOperation.KeyForNextDPart:
                    return defaults.KeyForNextDPart;
                case KeyOperation.KeyForSingleMapItem:
                    return defaults.KeyForSingleDPartMap;
                case KeyOperation.KeyForAllMapItem:
                    return defaults.KeyForAllDPartMap;
                default:
                    return new RCKeyStroke();
            }
        }
    }

    /// <summary>
    /// Holds one keystroke, for the get-values operation;
    /// ShortcutKeySettings.GetDefaultOperationKey does not route KeyForGetValues to this set, so
    /// call this class's method for that default.
    /// </summary>
    [Serializable]
    [DataContract]
    public class DBDistinctListKeyShortcuts : AbstractKeyStrokes
    {
        #region Variable Declaretion

        [DataMember]
        private RCKeyStroke fKeyForGetValues;

        #endregion

        #region Constructor

        /// <summary>
        /// The default is key T with flags true, true, false, true; with false, the field stays
        /// unset and the getter falls back to that same default.
        /// </summary>
        public DBDistinctListKeyShortcuts(bool isDefault)
        {
            if (isDefault)
            {
                fKeyForGetValues = new RCKeyStroke(RCKeyStroke.RCKeyBoardKeyType.T, true, true, false, true);
            }
        }

        /// <summary>
        /// Unlike the other sets' explicit constructors, this one stores the argument without
        /// CheckIfItIsValid.
        /// </summary>
        public DBDistinctListKeyShortcuts(RCKeyStroke keyForGetValues)
        {
            fKeyForGetValues = keyForGetValues;
        }
        #endregion

        #region Properties

        /// <summary>
        /// When unset, returns the key T default from GetDefaultOperationKey without storing it.
        /// </summary>
        [DataMember]
        public RCKeyStroke KeyForGetValues
        {
            get
            {
                if (!RCCoreLib.Assigned(fKeyForGetValues))
                    return GetDefaultOperationKey(KeyOperation.KeyForGetValues);

                return fKeyForGetValues;
            }
            set
            {
                fKeyForGetValues = value;
            }
        }

        #endregion

        /// <summary>
        /// Only KeyForGetValues has a case; every other operation returns an empty RCKeyStroke.
        /// </summary>
        public override RCKeyStroke GetDefaultOperationKey(KeyOperation key)
        {
            DBDistinctListKeyShortcuts defaults = new DBDistinctListKeyShortcuts(true);
            switch (key)
            {
                case KeyOperation.KeyForGetValues:
                    return defaults.KeyForGetValues;
                default:
                    return new RCKeyStroke();
            }
        }
    }

    /// <summary>
    /// Seven general-purpose keystrokes whose defaults are set by a constructor that ignores its
    /// flag.
    /// </summary>
    [Serializable]
    [DataContract]
    public class GenericOpShortcuts : AbstractKeyStrokes
    {
        #region Variables

        [DataMember]
        private RCKeyStroke fKeyForOpenLookup;
        [DataMember]
        private RCKeyStroke fKeyForChangeEntity;
        [DataMember]
        private RCKeyStroke fKeyForOpenCloseMenu;
        [DataMember]
        private RCKeyStroke fKeyForRCHelp;
        [DataMember]
        private RCKeyStroke fKeyForCodeComplete;
        /// <summary>
        /// Both tab-switch keys have defaults in this class, but ShortcutKeySettings' default
        /// lookup does not route their operations here.
        /// </summary>
        [DataMember]
        private RCKeyStroke fKeyForTabSwitchNext;
        [DataMember]
        private RCKeyStroke fKeyForTabSwitchPrior;
        #endregion

        #region Properties

        [DataMember]
        public RCKeyStroke KeyForOpenLookup
        {
            get
            {
                if (!RCCoreLib.Assigned(fKeyForOpenLookup))
                    return GetDefaultOperationKey(KeyOperation.KeyForOpenLookup);

                return fKeyForOpenLookup;
            }
            set
            {
                fKeyForOpenLookup = value;
            }
        }

        [DataMember]
        public RCKeyStroke KeyForChangeEntity
        {
            get
            {
                if (!RCCoreLib.Assigned(fKeyForChangeEntity))
                    return GetDefaultOperationKey(KeyOperation.KeyForChangeEntity);

                return fKeyForChangeEntity;
            }
            set
            {
                fKeyForChangeEntity = value;
            }
        }

        [DataMember]
        public RCKeyStroke KeyForOpenCloseMenu
        {
            get
            {
                if (!RCCoreLib.Assigned(fKeyForOpenCloseMenu))
                    return GetDefaultOperationKey(KeyOperation.KeyForOpenCloseMenu);

                return fKeyForOpenCloseMenu;
            }
            set
            {
                fKeyForOpenCloseMenu = value;
            }
        }

        [DataMember]
        public RCKeyStroke KeyForRCHelp
        {
            get
            {
                if (!RCCoreLib.Assigned(fKeyForRCHelp))
                    return GetDefaultOperationKey(KeyOperation.KeyForRCHelp);

                return fKeyForRCHelp;
            }
            set
            {
                fKeyForRCHelp = value;
            }
        }

        [DataMember]
        public RCKeyStroke KeyForCodeComplete
        {
            get
            {
                if (!RCCoreLib.Assigned(fKeyForCodeComplete))
                    return GetDefaultOperationKey(KeyOperation.KeyForCodeComplete);
                return fKeyForCodeComplete;
            }
            set
            {
                fKeyForCodeComplete = value;
            }
        }

        [DataMember]
        public RCKeyStroke KeyForTabSwitchNext
        {
            get
            {
                if (!RCCoreLib.Assigned(fKeyForTabSwitchNext))
                    return GetDefaultOperationKey(KeyOperation.KeyForTabSwitchNext);

                return fKeyForTabSwitchNext;
            }
            set
            {
                fKeyForTabSwitchNext = value;
            }
        }

        [DataMember]
        public RCKeyStroke KeyForTabSwitchPrior
        {
            get
            {
                if (!RCCoreLib.Assigned(fKeyForTabSwitchPrior))
                    return GetDefaultOperationKey(KeyOperation.KeyForTabSwitchPrior);

                return fKeyForTabSwitchPrior;
            }
            set
            {
                fKeyForTabSwitchPrior = value;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Sets all seven keys whatever isDefault holds, so new GenericOpShortcuts(false) matches
        /// new GenericOpShortcuts(true) and no field starts unset on this path.
        /// </summary>
        public GenericOpShortcuts(bool isDefault)
        {
            fKeyForOpenLookup = new RCKeyStroke(RCKeyStroke.RCKeyBoardKeyType.F2, true, false, false, true);
            fKeyForChangeEntity = new RCKeyStroke(RCKeyStroke.RCKeyBoardKeyType.C, true, false, true, true);
            fKeyForOpenCloseMenu = new RCKeyStroke(RCKeyStroke.RCKeyBoardKeyType.K, true, false, true, true);
            fKeyForRCHelp = new RCKeyStroke(RCKeyStroke.RCKeyBoardKeyType.F1, true, false, false, true);
            // The only default here whose first flag is false: V with false, false, true, true.
            fKeyForCodeComplete = new RCKeyStroke(RCKeyStroke.RCKeyBoardKeyType.V, false, false, true, true);
            fKeyForTabSwitchNext = new RCKeyStroke(RCKeyStroke.RCKeyBoardKeyType.Y, true, true, false, true);
            fKeyForTabSwitchPrior = new RCKeyStroke(RCKeyStroke.RCKeyBoardKeyType.U, true, true, false, true);
        }

        /// <summary>
        /// The parameter keyForMenu feeds the open/close menu key; each argument is passed through
        /// CheckIfItIsValid with its operation before storing.
        /// </summary>
        public GenericOpShortcuts(RCKeyStroke keyForOpenLookup, RCKeyStroke keyForChangeEntity,
            RCKeyStroke keyForMenu, RCKeyStroke keyForRCHelp, RCKeyStroke keyForCodeComplete,
            RCKeyStroke keyForTabSwitchNext, RCKeyStroke keyForTabSwitchPrior)
        {
            fKeyForOpenLookup = CheckIfItIsValid(keyForOpenLookup, KeyOperation.KeyForOpenLookup);
            fKeyForChangeEntity = CheckIfItIsValid(keyForChangeEntity, KeyOperation.KeyForChangeEntity);
            fKeyForOpenCloseMenu = CheckIfItIsValid(keyForMenu, KeyOperation.KeyForOpenCloseMenu);
            fKeyForRCHelp = CheckIfItIsValid(keyForRCHelp, KeyOperation.KeyForRCHelp);
            fKeyForCodeComplete = CheckIfItIsValid(keyForCodeComplete, KeyOperation.KeyForCodeComplete);
            fKeyForTabSwitchNext = CheckIfItIsValid(keyForTabSwitchNext, KeyOperation.KeyForTabSwitchNext);
            fKeyForTabSwitchPrior = CheckIfItIsValid(keyForTabSwitchPrior, KeyOperation.KeyForTabSwitchPrior);
        }

        #endregion

        /// <summary>
        /// Reads the private fields of a new default instance directly instead of its properties,
        /// so a lookup here never re-enters a getter; all seven operations have a case.
        /// </summary>
        public override RCKeyStroke GetDefaultOperationKey(KeyOperation key)
        {
            GenericOpShortcuts defaults = new GenericOpShortcuts(true);
            switch (key)
            {
                case KeyOperation.KeyForOpenLookup:
                    return defaults.fKeyForOpenLookup;
                case KeyOperation.KeyForChangeEntity:
                    return defaults.fKeyForChangeEntity;
                case KeyOperation.KeyForOpenCloseMenu:
                    return defaults.fKeyForOpenCloseMenu;
                case KeyOperation.KeyForRCHelp:
                    return defaults.fKeyForRCHelp;
                case KeyOperation.KeyForCodeComplete:
                    return defaults.fKeyForCodeComplete;
                case KeyOperation.KeyForTabSwitchNext:
                    return defaults.fKeyForTabSwitchNext;
                case KeyOperation.KeyForTabSwitchPrior:
                    return defaults.fKeyForTabSwitchPrior;
                // Any operation from another set, for example KeyForInsert, yields an empty
                // RCKeyStroke.
                default:
                    return new RCKeyStroke();
            }
        }
    }
}
