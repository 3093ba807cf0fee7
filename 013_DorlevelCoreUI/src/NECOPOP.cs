using System;

using Dorlevel.Data;
using Dorlevel.Database.DAL;

namespace Dorlevel.Core.UI
{
    /// <summary>
    /// One field of a NECOPOPS map. The key, column, type and owner are filled by the map when the
    /// field is added (NECOPOPS.Add, CustomFieldPOP.Add); the rest is set by the map's DoInit.
    /// </summary>
    public class NECOPOP
    {
        internal string fPOPKey;
        internal string fColumnName;
        internal int index;
        internal NECOPOPS fOwner;
        internal Type fPOPType;
        internal int fMaxLength;
        internal DateTimeFormat fDateFormat;

        private LanguageResource fLanguageResource;
        private CaptionResource fToolTipDescription;
        private int fOrderIndex;
        private NDSType fNDSType = NDSType.None;
        private string fCodeID;
        private POPForLookUps fLookUps = new POPForLookUps();
        private bool fShowLookUpAsMultipleSelection;

        public NECOPOP()
        {
        }

        /// <summary>
        /// Property name as passed to Add, in its original casing.
        /// </summary>
        public string POPKey
        {
            get { return fPOPKey; }
        }

        /// <summary>
        /// Database column of the field; empty when the property is not mapped to a column.
        /// </summary>
        public string ColumnName
        {
            get { return fColumnName; }
        }

        /// <summary>
        /// Type of the persist object's property (or of the custom field).
        /// </summary>
        public Type POPType
        {
            get { return fPOPType; }
        }

        public LanguageResource LanguageResource
        {
            get { return fLanguageResource; }
            set { fLanguageResource = value; }
        }

        public CaptionResource ToolTipDescription
        {
            get { return fToolTipDescription; }
            set { fToolTipDescription = value; }
        }

        public int OrderIndex
        {
            get { return fOrderIndex; }
            set { fOrderIndex = value; }
        }

        public NDSType NDSType
        {
            get { return fNDSType; }
            set { fNDSType = value; }
        }

        /// <summary>
        /// Code catalog id (Catalogs.Code...) of the record the field's value points at.
        /// </summary>
        public string CodeID
        {
            get { return fCodeID; }
            set { fCodeID = value; }
        }

        /// <summary>
        /// 0 means no limit; Add takes the DAL attribute's length while this is still 0.
        /// </summary>
        public int MaxLength
        {
            get { return fMaxLength; }
            set { fMaxLength = value; }
        }

        public DateTimeFormat DateFormat
        {
            get { return fDateFormat; }
            set { fDateFormat = value; }
        }

        /// <summary>
        /// Lookups that fill the field; the editor's return and description columns are taken by
        /// their positions in this list. Starts empty, so lookups can be added at once.
        /// </summary>
        public POPForLookUps LookUps
        {
            get { return fLookUps; }
            set { fLookUps = value; }
        }

        /// <summary>
        /// The NECOPOPS map the field was added to.
        /// </summary>
        public NECOPOPS Owner
        {
            get { return fOwner; }
        }

        /// <summary>
        /// Whether grids show the field without an editor; false unless set.
        /// </summary>
        public bool ReadOnly { get; set; }

        /// <summary>
        /// True when the field has at least one lookup.
        /// </summary>
        public bool UseLookUp
        {
            get { return fLookUps != null && fLookUps.Count > 0; }
        }

        /// <summary>
        /// The lookup editor lets the user pick several values.
        /// </summary>
        public bool ShowLookUpAsMultipleSelection
        {
            get { return fShowLookUpAsMultipleSelection; }
            set { fShowLookUpAsMultipleSelection = value; }
        }
    }
}
