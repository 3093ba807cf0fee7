using System;
using System.Data;
using System.Runtime.Serialization;
using Dorlevel.Core;
using Dorlevel.Core.Serialization;
using Dorlevel.Database.DAL;

namespace Dorlevel.Database
{
    /// <summary>
    /// Constraint description for serialization methods.
    /// </summary>
    [Serializable]
	[DataContract]
    public class EDALMemberConstraint
    {
		/// <summary>
        /// Description of constraint
        /// </summary>
		[DataMember]
        public string MemberName;
        /// <summary>
        /// Constraint Text
        /// </summary>
		[DataMember]
        public string Constraint;
        /// <summary>
        /// Constraint and MemberPosition
        /// </summary>
        /// <param name="memberName"></param>
        /// <param name="constraint"></param>
        /// <param name="position"></param>
        public EDALMemberConstraint(string memberName, string constraint, int position)
        {
            // position is the constraint's place in the database column; the two-argument overload
            // stores -1 instead.
            this.MemberName = memberName;
            this.Constraint = constraint;
            this.MemberPosition = position;
        }

        public EDALMemberConstraint(string memberName, string constraint)
        {
            this.MemberName = memberName;
            this.Constraint = constraint;
            this.MemberPosition = -1; // Means Unknown
        }
		/// <summary>
		/// Constraint position in the DB Column
		/// </summary>
		[DataMember]
        public int MemberPosition;        
    }

	/// <summary>
	/// Utility class for DataTable operations
	/// </summary>
    public static class DataTransferHelper
    {        
		/// <summary>
		/// Table key
		/// </summary>
        public const string WEB_DATATABLE = "WebDataTable";
        /// <summary>
        /// Row state key
        /// </summary>
        public const string WEB_ROWSTATE = "RowState";
        /// <summary>
        /// Parent key
        /// </summary>
        public const string WEB_PARENTKEY = "ParentKey";
        /// <summary>
        /// Member name of child-table (master-detail relation )
        /// </summary>
        public const string WEB_MEMBERNAME = "MemberName";
        /// <summary>
        /// Use with selected 
        /// </summary>
        public const string WEB_ORIGINALROWINDEX = "Original";
        public const string WEB_MEMBERS = "_Members";
        /// <summary>
        /// Return MEMBERNAME value from hashtable
        /// </summary>
        public static string GetMemberName(System.Collections.Hashtable allParams)
        {
            // For this and the other reference-type getters, a missing key yields null and a value
            // of another type throws InvalidCastException.
            return (string)allParams[WEB_MEMBERNAME];
        }
        /// <summary>
        /// Returns ROWSTATE value from hashtable
        /// </summary>
        public static RowState GetRowState(
            System.Collections.Hashtable allParams)
        {
            // Unboxing a missing entry throws NullReferenceException, so the key must be present
            // and hold a RowState.
            return (RowState)allParams[WEB_ROWSTATE];
        }
        /// <summary>
        /// Returns parent key of row
        /// </summary>
        public static object[] GetParentKey(System.Collections.Hashtable allParams)
        {
            return (object[])allParams[WEB_PARENTKEY];
        }
        /// <summary>
        /// Returns datatable
        /// </summary>
        public static DataTable GetDataTable(System.Collections.Hashtable allParams)
        {
            return (DataTable)allParams[WEB_DATATABLE];
        }
        /// <summary>
        /// Returns member list
        /// </summary>
        public static System.Collections.Hashtable GetMembers(System.Collections.Hashtable allParams)
        {
            return (System.Collections.Hashtable)allParams[WEB_MEMBERS];
        }
        /// <summary>
        /// Returns original index of row when started editing
        /// Check for null
        /// </summary>
        public static int GetOriginalTableRowIndex(DataRow dr)
        {
            // The column must exist on the row's table and hold an int; a DBNull value throws
            // InvalidCastException rather than giving a default.
            return (int)dr[WEB_ORIGINALROWINDEX];    
        }

        public static bool MultipleRowAllowed(Type dalType, NECODALRoot dal)
        {
            // True only when dal's runtime type is not exactly dalType and its MaxCardinal is
            // Multiple. A subclass of dalType also counts as different.
            return !dal.GetType().Equals(dalType) &&
                dal.MaxCardinal.Equals(DataCardinality.Multiple);
        }

        public static bool DataTableRequired(RowState rs, bool multipleRowAllowed)
        {
            // Add and Update always need the table. Delete needs it only when multiple rows are
            // allowed, and any other state never does.
            return (rs == RowState.Add) // adding record to primary dal   
                || (rs == RowState.Modified) // updating record in primary dal
                || (multipleRowAllowed &&
                rs == RowState.Deleted);            
        }

    }
}
