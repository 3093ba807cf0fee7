/*
 * Builds SQL WHERE-clause fragments from a serializable tree of filter objects. Each concrete
 * filter resolves its column or columns to a DataColumn through ISelectQueryBuilder, adds any
 * values as parameters on the shared IDbCommand, and returns a text fragment that refers to those
 * parameters by their provider-specific names. Parameter names come from the command's current
 * parameter count, so fragments rendered one after another against the same command get distinct
 * names and must be rendered with the command that will run them. SQLAndGroup and SQLOrGroup nest
 * filters and render their children in list order, and SQLFilter.New picks a concrete condition
 * class from an SQLOperator.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Dorlevel;
using Dorlevel.Core;
using System.Data;
using Dorlevel.Database.RCCommand;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dorlevel.Database.SQLQuery
{
    /// <summary>
    /// KnownType and XmlInclude list the derived types so DataContractSerializer and XmlSerializer
    /// can round-trip a SQLFieldFilter held in a SQLFilter-typed member.
    /// </summary>
    [KnownType(typeof(SQLFieldFilter))]
    [DataContractAttribute]
    [Serializable]
    [XmlInclude(typeof(SQLFieldFilter))]
    public class SQLFilter
    {
        [DataMemberAttribute]
        private string fCustomInformation = null;
        /// <summary>
        /// Subclasses that produce SQL override this, and the base throws NotImplementedException.
        /// Implementations may add parameters to cmd, so calling this twice on one command adds a
        /// second set of parameters under new names.
        /// </summary>
        public virtual string GetFilterSQL(IDbCommand cmd, ISelectQueryBuilder selectQueryBuilder)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Maps an operator to its condition class. Comparison operators get SQLCondition with a
        /// typed parameter, IsNull and IsNotNull ignore value, and the text operators turn value
        /// into a LIKE pattern at render time. Any operator not listed, such as In or NotIn, falls
        /// through to SQLCondition.
        /// </summary>
        public static SQLFilter New(string fieldName, SQLOperator sqlOperator, object value)
        {
            switch (sqlOperator)
            {
                case SQLOperator.Equal:
                case SQLOperator.Less:
                case SQLOperator.LessOrEqual:
                case SQLOperator.Great:
                case SQLOperator.GreatOrEqual:
                case SQLOperator.NotEqual:
                    return new SQLCondition(fieldName, sqlOperator, value);
                case SQLOperator.IsNull:
                    return new SQLNullCondition(fieldName);
                case SQLOperator.IsNotNull:
                    return new SQLNotNullCondition(fieldName);
                case SQLOperator.Contains:
                    return new SQLContainsCondition(fieldName, value);
                case SQLOperator.DoesNotContain:
                    return new SQLNotContainsCondition(fieldName, value);
                case SQLOperator.StartsWith:
                    return new SQLStartsWithCondition(fieldName, value);
                case SQLOperator.DoesNotStartWith:
                    return new SQLNotStartsWithCondition(fieldName, value);
                case SQLOperator.EndsWith:
                    return new SQLEndsWithCondition(fieldName, value);
                case SQLOperator.DoesNotEndWith:
                    return new SQLNotEndsWithCondition(fieldName, value);
                case SQLOperator.Like:
                    return new SQLLikeCondition(fieldName, value);
                case SQLOperator.NotLike:
                    return new SQLNotLikeCondition(fieldName, value);
                default:
                    return new SQLCondition(fieldName, sqlOperator, value);
            }
        }

        /// <summary>
        /// Free-form text that travels with the filter as a serialized data member.
        /// </summary>
        public string CustomInformation
        {
            get { return fCustomInformation; }
            set { fCustomInformation = value; }
        }
    }

    /// <summary>
    /// Base for filters on a single column, which is given either as a DataColumn or as a column
    /// name; GetDC resolves whichever form was given.
    /// </summary>
    [KnownType(typeof(SQLBaseCondition))]
    [KnownType(typeof(SQLNullCondition))]
    [KnownType(typeof(SQLNotNullCondition))]
    [DataContractAttribute]
    [Serializable]
    [XmlInclude(typeof(SQLBaseCondition))]
    [XmlInclude(typeof(SQLNullCondition))]
    [XmlInclude(typeof(SQLNotNullCondition))]
    public class SQLFieldFilter : SQLFilter
    {
        /// <summary>
        /// Holds the DataColumn or the name, depending on which constructor ran; the protected
        /// parameterless constructor leaves both unset.
        /// </summary>
        [DataMemberAttribute]
        private SQLColumn fColumn = new SQLColumn {};

        protected SQLFieldFilter()
            : base()
        {
        }

        /// <summary>
        /// Returns col.DC when it is already set. Otherwise it looks the column up by col.Name
        /// through the builder and assigns the result to col.DC. When no column is found, it raises
        /// an RCException&lt;SQLFieldFilter&gt; through RaiseErrByCondition, with the column name
        /// in the message.
        /// </summary>
        protected DataColumn GetDC(SQLColumn col, ISelectQueryBuilder sqb)
        {
            if (RCCoreLib.Assigned(col.DC)) return col.DC;
            col.DC = sqb.GetDataColumn(col.Name);
            RCCoreLib.RaiseErrByCondition
                ( RCCoreLib.NotAssigned(col.DC),
                    this,
                    typeof(RCException<SQLFieldFilter>),
                    Dorlevel.Resource.Common.TextResource.CouldNotFound(col.Name + " data column name")
                );
            return col.DC;
        }

        /// <summary>
        /// Adds the pattern as a string-typed parameter whatever the column's type, and returns the
        /// provider's name for it. With two parameters already on cmd, the name is prm_2. cmd must
        /// implement IRCDBCommand, because the result of the as-cast is dereferenced directly.
        /// </summary>
        protected string AddLikeParameter(IDbCommand cmd, string pattern)
        {
            string strParamName = "prm_" + cmd.Parameters.Count; // sadece ayirt etmek icin var olan parametre numarasi olmali
            (cmd as IRCDBCommand).AddParameter(strParamName, DBTypeConvert.FromType(typeof(string)), pattern);
            return (cmd as IRCDBCommand).GetDBParamName(strParamName);
        }

        public SQLFieldFilter(DataColumn dc)
        {
            this.fColumn.DC = dc;
        }

        public SQLFieldFilter(string colName)
        {
            this.fColumn.Name = colName;
        }

        /// <summary>
        /// Resolves this filter's own column. The field filters below call it before adding any
        /// parameter, so a missing column fails before cmd is changed.
        /// </summary>
        public DataColumn GetDC(ISelectQueryBuilder sqb)
        {
            return GetDC(fColumn, sqb);
        }
    }

    /// <summary>
    /// Holds a column, an operator and one value, shared by SQLCondition and SQLBitwiseCondition
    /// and serialized as data members.
    /// </summary>
    [KnownType(typeof(SQLCondition))]
    [DataContractAttribute]
    [Serializable]
    [XmlInclude(typeof(SQLCondition))]
    public abstract class SQLBaseCondition : SQLFieldFilter
    {
        [DataMemberAttribute]
        protected SQLOperator fSQlOpr;
        [DataMemberAttribute]
        protected object fValue;

        protected SQLBaseCondition() : base() { }

        /// <summary>
        /// Both public constructors store the operator and value the same way; only the column form
        /// differs between them.
        /// </summary>
        private void InternalConstruct(SQLOperator sqlOp, object value)
        {
            this.fSQlOpr = sqlOp;
            this.fValue = value;
        }

        public SQLBaseCondition(DataColumn dc, SQLOperator sqlOp, object value)
            : base(dc)
        {
            InternalConstruct(sqlOp, value);
        }

        public SQLBaseCondition(string colName, SQLOperator sqlOp, object value)
            : base(colName)
        {
            InternalConstruct(sqlOp, value);
        }

        public SQLOperator SQlOpr
        {
            get { return fSQlOpr; }
        }

        public object Value
        {
            get { return fValue; }
        }
    }
    
    /// <summary>
    /// Compares a column with a single parameter using any operator whose SQL text fits between a
    /// column and a value.
    /// </summary>
    [DataContractAttribute]
    [Serializable]
    public sealed class SQLCondition : SQLBaseCondition
    {
        private SQLCondition() : base() { }

        public SQLCondition(DataColumn dc, SQLOperator sqlOp, object value)
            : base(dc, sqlOp, value)
        {
        }

        public SQLCondition(string colName, SQLOperator sqlOp, object value)
            : base(colName, sqlOp, value)
        {
        }

        /// <summary>
        /// Renders "(column operator parameter)". The column name is qualified with its
        /// DataColumn's table alias, the value is added as a parameter typed from the column's
        /// DataType, and the operator text comes from SQLUtils.AsSQL. On a command with no
        /// parameters, the value becomes prm_0 and the fragment ends with the provider's name for
        /// prm_0.
        /// </summary>
        public override string GetFilterSQL(IDbCommand cmd, ISelectQueryBuilder selectQueryBuilder)
        {
            DataColumn dc = GetDC(selectQueryBuilder);
            string strParamName = "prm_" + cmd.Parameters.Count; // sadece ayirt etmek icin var olan parametre numarasi olmali
            (cmd as IRCDBCommand).AddParameter
                ( strParamName,
                    DBTypeConvert.FromType(dc.DataType),
                    this.fValue
                );
            return "("
                + selectQueryBuilder.GetColumnName(dc.ColumnName, selectQueryBuilder.GetTableAlias(dc))
                + SQLUtils.AsSQL(this.fSQlOpr)
                + (cmd as IRCDBCommand).GetDBParamName(strParamName)
                + ")";
        }
    }

    /// <summary>
    /// Tests "(column op value) = equalsValue", with the bitwise operator stored in the inherited
    /// operator field. With an AND-type operator, a mask of 4 and an equalsValue of 4 select rows
    /// where that bit is set.
    /// </summary>
    [DataContractAttribute]
    [Serializable]
    public sealed class SQLBitwiseCondition : SQLBaseCondition
    {
        [DataMemberAttribute]
        private object fEqualsValue;
        /// <summary>
        /// The mask goes to the inherited value field, and the result to compare with is kept
        /// separately in fEqualsValue.
        /// </summary>
        public SQLBitwiseCondition(DataColumn dc, SQLOperator bitwiseOperation, object bitwiseValue, object equalsValue)
            : base(dc, bitwiseOperation, bitwiseValue)
        {
            this.fEqualsValue = equalsValue;
        }

        public SQLBitwiseCondition(string colName, SQLOperator bitwiseOperation, object bitwiseValue, object equalsValue)
            : base(colName, bitwiseOperation, bitwiseValue)
        {
            this.fEqualsValue = equalsValue;
        }

        /// <summary>
        /// Adds two parameters, the mask first and then the compared value, so their names are
        /// consecutive, for example prm_3 and prm_4. Both are typed from the column's DataType. The
        /// inner parentheses group the bitwise result before the Equal comparison.
        /// </summary>
        public override string GetFilterSQL(IDbCommand cmd, ISelectQueryBuilder selectQueryBuilder)
        {
            DataColumn dc = GetDC(selectQueryBuilder);
            string strParamName = "prm_" + cmd.Parameters.Count; // sadece ayirt etmek icin var olan parametre numarasi olmali
            (cmd as IRCDBCommand).AddParameter
                (strParamName,
                 DBTypeConvert.FromType(dc.DataType),
                 this.fValue
                );

            // This name is computed after the first parameter has been added, so the count has
            // moved on and the two names differ.
            string strParamName2 = "prm_" + cmd.Parameters.Count; // sadece ayirt etmek icin var olan parametre numarasi olmali
            (cmd as IRCDBCommand).AddParameter
                (strParamName2,
                 DBTypeConvert.FromType(dc.DataType),
                 this.fEqualsValue
                );
            return "("
                + "("
                + selectQueryBuilder.GetColumnName(dc.ColumnName, selectQueryBuilder.GetTableAlias(dc))
                + SQLUtils.AsSQL(this.fSQlOpr)
                + (cmd as IRCDBCommand).GetDBParamName(strParamName)
                + ")"
                + SQLUtils.AsSQL(SQLOperator.Equal)
                + (cmd as IRCDBCommand).GetDBParamName(strParamName2)
                + ")";
        }

    }

    /// <summary>
    /// Compares two columns of the query with each other, so it adds no parameters.
    /// </summary>
    [DataContractAttribute]
    [Serializable]
    public sealed class SQLFieldToFieldCondition : SQLFieldFilter
    {
        [DataMemberAttribute]
        private SQLOperator fSQlOpr;

        [DataMemberAttribute]
        private SQLColumn fValueColumn = new SQLColumn {};

        public SQLFieldToFieldCondition(DataColumn dc, SQLOperator sqlOp, DataColumn valueDC)
            : base(dc)
        {
            this.fSQlOpr = sqlOp;
            fValueColumn.DC = valueDC;
        }

        public SQLFieldToFieldCondition(string colName, SQLOperator sqlOp, string valueColName)
            : base(colName)
        {
            this.fSQlOpr = sqlOp;
            fValueColumn.Name = valueColName;
        }

        /// <summary>
        /// Both columns are resolved through GetDC and each is qualified with its own table alias,
        /// so the two can belong to different aliased tables. Either column being missing raises
        /// the not-found error.
        /// </summary>
        public override string GetFilterSQL(IDbCommand cmd, ISelectQueryBuilder selectQueryBuilder)
        {
            DataColumn dc = GetDC(selectQueryBuilder);
            DataColumn valDC = GetDC(this.fValueColumn, selectQueryBuilder);
            return "("
                + selectQueryBuilder.GetColumnName(dc.ColumnName, selectQueryBuilder.GetTableAlias(dc))
                + SQLUtils.AsSQL(this.fSQlOpr)
                + selectQueryBuilder.GetColumnName(valDC.ColumnName, selectQueryBuilder.GetTableAlias(valDC))
                + ")";
        }
    }

    /// <summary>
    /// Matches rows whose column is NULL and takes no value.
    /// </summary>
    [DataContractAttribute]
    [Serializable]
    public sealed class SQLNullCondition : SQLFieldFilter
    {
        private SQLNullCondition() : base() { }

        public SQLNullCondition(DataColumn dc)
            : base(dc)
        {
        }

        public SQLNullCondition(string colName)
            : base(colName)
        {
        }

        /// <summary>
        /// The literal NULL follows the IsNull operator's SQL text, so nothing is added to cmd.
        /// </summary>
        public override string GetFilterSQL(IDbCommand cmd, ISelectQueryBuilder selectQueryBuilder)
        {
            DataColumn dc = GetDC(selectQueryBuilder);
            return "("
                + selectQueryBuilder.GetColumnName(dc.ColumnName, selectQueryBuilder.GetTableAlias(dc))
                + SQLUtils.AsSQL(SQLOperator.IsNull)
                + " NULL "
                + ")";
        }
    }

    [DataContractAttribute]
    [Serializable]
    public sealed class SQLNotNullCondition : SQLFieldFilter
    {
        private SQLNotNullCondition() : base() { }

        public SQLNotNullCondition(DataColumn dc)
            : base(dc)
        {
        }

        public SQLNotNullCondition(string colName)
            : base(colName)
        {
        }

        /// <summary>
        /// Same shape as SQLNullCondition, with the IsNotNull operator's text before NULL.
        /// </summary>
        public override string GetFilterSQL(IDbCommand cmd, ISelectQueryBuilder selectQueryBuilder)
        {
            DataColumn dc = GetDC(selectQueryBuilder);
            return "("
                + selectQueryBuilder.GetColumnName(dc.ColumnName, selectQueryBuilder.GetTableAlias(dc))
                + SQLUtils.AsSQL(SQLOperator.IsNotNull)
                + " NULL "
                + ")";
        }
    }

    /// <summary>
    /// Negated contains test that also excludes rows whose column is NULL.
    /// </summary>
    [DataContractAttribute]
    [Serializable]
    public sealed class SQLNotLikeCondition : SQLFieldFilter
    {
        [DataMemberAttribute]
        private SQLOperator fSQlOpr;
        [DataMemberAttribute]
        private object fValue;

        private void InternalConstruct(SQLOperator sqlOp, object value)
        {
            this.fSQlOpr = sqlOp;
            this.fValue = value;
        }

        public SQLNotLikeCondition(DataColumn dc, object value)
            : base(dc)
        {
            InternalConstruct(SQLOperator.NotLike, value);
        }

        public SQLNotLikeCondition(string colName, object value)
            : base(colName)
        {
            InternalConstruct(SQLOperator.NotLike, value);
        }

        /// <summary>
        /// Wraps the value in % on both sides and negates a LIKE test together with an IsNull test
        /// on the same column. A row therefore matches only when the column is not NULL and does
        /// not contain the text. For the value "ab" the parameter is "%ab%". fValue must not be
        /// null, because ToString is called on it.
        /// </summary>
        public override string GetFilterSQL(IDbCommand cmd, ISelectQueryBuilder selectQueryBuilder)
        {
            DataColumn dc = GetDC(selectQueryBuilder);
            string fieldName = selectQueryBuilder.GetColumnName(dc.ColumnName, selectQueryBuilder.GetTableAlias(dc));
            string searchText = AddLikeParameter(cmd, "%" + this.fValue.ToString() + "%");
            return "NOT(( " + fieldName + SQLUtils.AsSQL(SQLOperator.Like) + searchText + ") or ("
                + fieldName + SQLUtils.AsSQL(SQLOperator.IsNull)
                + " NULL " + "))";
        }
    }

    /// <summary>
    /// Despite the Like name, the value is used as a substring to look for rather than as a
    /// complete pattern.
    /// </summary>
    [DataContractAttribute]
    [Serializable]
    public sealed class SQLLikeCondition : SQLFieldFilter
    {
        [DataMemberAttribute]
        private SQLOperator fSQlOpr;
        [DataMemberAttribute]
        private object fValue;

        private void InternalConstruct(SQLOperator sqlOp, object value)
        {
            this.fSQlOpr = sqlOp;
            this.fValue = value;
        }

        public SQLLikeCondition(DataColumn dc, object value)
            : base(dc)
        {
            InternalConstruct(SQLOperator.Like, value);
        }

        public SQLLikeCondition(string colName, object value)
            : base(colName)
        {
            InternalConstruct(SQLOperator.Like, value);
        }

        /// <summary>
        /// The value is wrapped in % on both sides, so "ab" becomes the string parameter "%ab%".
        /// Any wildcards already in the value stay active. fValue must not be null, because
        /// ToString is called on it.
        /// </summary>
        public override string GetFilterSQL(IDbCommand cmd, ISelectQueryBuilder selectQueryBuilder)
        {
            DataColumn dc = GetDC(selectQueryBuilder);
            string fieldName = selectQueryBuilder.GetColumnName(dc.ColumnName, selectQueryBuilder.GetTableAlias(dc));
            string searchText = AddLikeParameter(cmd, "%" + this.fValue.ToString() + "%");
            return "(" + fieldName + SQLUtils.AsSQL(this.fSQlOpr) + searchText + ")";
        }
    }

    /// <summary>
    /// Substring search on a column, with extra handling for date columns.
    /// </summary>
    [DataContractAttribute]
    [Serializable]
    public sealed class SQLContainsCondition : SQLFieldFilter
    {
        [DataMemberAttribute]
        private SQLOperator fSQlOpr;
        [DataMemberAttribute]
        private object fValue;

        private void InternalConstruct(SQLOperator sqlOp, object value)
        {
            this.fSQlOpr = sqlOp;
            this.fValue = value;
        }

        public SQLContainsCondition(DataColumn dc, object value)
            : base(dc)
        {
            InternalConstruct(SQLOperator.Contains, value);
        }

        public SQLContainsCondition(string colName, object value)
            : base(colName)
        {
            InternalConstruct(SQLOperator.Contains, value);
        }

        /// <summary>
        /// The pattern is "%value%", added as a string parameter. For DateTime columns, the column
        /// is first turned into text with SQL Server's CONVERT style 103 (day/month/year), and its
        /// slashes are replaced with the current culture's date separator so the search text can
        /// use the local separator. With "." as the separator, the slashes become dots. The culture
        /// is read in the process running this code, not on the database server.
        /// </summary>
        public override string GetFilterSQL(IDbCommand cmd, ISelectQueryBuilder selectQueryBuilder)
        {
            DataColumn dc = GetDC(selectQueryBuilder);
            string fieldName = selectQueryBuilder.GetColumnName(dc.ColumnName, selectQueryBuilder.GetTableAlias(dc));
            if (dc.DataType.Equals(typeof(DateTime)))
            {
                string dateSeperator = System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator;
                fieldName = String.Format("REPLACE(CONVERT(VARCHAR, {0}, 103), '/', '{1}')", fieldName, dateSeperator);
            }
            string searchText = AddLikeParameter(cmd, "%" + this.fValue.ToString() + "%");
            return "(" + fieldName + SQLUtils.AsSQL(this.fSQlOpr) + searchText + ")";
        }
    }

    [DataContractAttribute]
    [Serializable]
    public sealed class SQLNotContainsCondition : SQLFieldFilter
    {
        [DataMemberAttribute]
        private SQLOperator fSQlOpr;
        [DataMemberAttribute]
        private object fValue;

        private void InternalConstruct(SQLOperator sqlOp, object value)
        {
            this.fSQlOpr = sqlOp;
            this.fValue = value;
        }

        public SQLNotContainsCondition(DataColumn dc, object value)
            : base(dc)
        {
            InternalConstruct(SQLOperator.DoesNotContain, value);
        }

        public SQLNotContainsCondition(string colName, object value)
            : base(colName)
        {
            InternalConstruct(SQLOperator.DoesNotContain, value);
        }

        /// <summary>
        /// Uses the same "%value%" pattern as SQLContainsCondition, rendered with the
        /// DoesNotContain operator's SQL. There is no DateTime conversion and no extra NULL test
        /// here.
        /// </summary>
        public override string GetFilterSQL(IDbCommand cmd, ISelectQueryBuilder selectQueryBuilder)
        {
            DataColumn dc = GetDC(selectQueryBuilder);
            string fieldName = selectQueryBuilder.GetColumnName(dc.ColumnName, selectQueryBuilder.GetTableAlias(dc));
            string searchText = AddLikeParameter(cmd, "%" + this.fValue.ToString() + "%");
            return "(" + fieldName + SQLUtils.AsSQL(this.fSQlOpr) + searchText + ")";
        }
    }

    /// <summary>
    /// Prefix match on a column's text.
    /// </summary>
    [DataContractAttribute]
    [Serializable]
    public sealed class SQLStartsWithCondition : SQLFieldFilter
    {
        [DataMemberAttribute]
        private SQLOperator fSQlOpr;
        [DataMemberAttribute]
        private object fValue;

        private void InternalConstruct(SQLOperator sqlOp, object value)
        {
            this.fSQlOpr = sqlOp;
            this.fValue = value;
        }

        public SQLStartsWithCondition(DataColumn dc, object value)
            : base(dc)
        {
            InternalConstruct(SQLOperator.StartsWith, value);
        }

        public SQLStartsWithCondition(string colName, object value)
            : base(colName)
        {
            InternalConstruct(SQLOperator.StartsWith, value);
        }

        /// <summary>
        /// Only a trailing % is added, so "ab" becomes "ab%" and matches text that begins with it.
        /// </summary>
        public override string GetFilterSQL(IDbCommand cmd, ISelectQueryBuilder selectQueryBuilder)
        {
            DataColumn dc = GetDC(selectQueryBuilder);
            string fieldName = selectQueryBuilder.GetColumnName(dc.ColumnName, selectQueryBuilder.GetTableAlias(dc));
            string searchText = AddLikeParameter(cmd, this.fValue.ToString() + "%");
            return "(" + fieldName + SQLUtils.AsSQL(this.fSQlOpr) + searchText + ")";
        }
    }

    [DataContractAttribute]
    [Serializable]
    public sealed class SQLNotStartsWithCondition : SQLFieldFilter
    {
        [DataMemberAttribute]
        private SQLOperator fSQlOpr;
        [DataMemberAttribute]
        private object fValue;

        private void InternalConstruct(SQLOperator sqlOp, object value)
        {
            this.fSQlOpr = sqlOp;
            this.fValue = value;
        }

        public SQLNotStartsWithCondition(DataColumn dc, object value)
            : base(dc)
        {
            InternalConstruct(SQLOperator.DoesNotStartWith, value);
        }

        public SQLNotStartsWithCondition(string colName, object value)
            : base(colName)
        {
            InternalConstruct(SQLOperator.DoesNotStartWith, value);
        }

        /// <summary>
        /// Uses the "value%" pattern, as in SQLStartsWithCondition, with the DoesNotStartWith
        /// operator's SQL.
        /// </summary>
        public override string GetFilterSQL(IDbCommand cmd, ISelectQueryBuilder selectQueryBuilder)
        {
            DataColumn dc = GetDC(selectQueryBuilder);
            string fieldName = selectQueryBuilder.GetColumnName(dc.ColumnName, selectQueryBuilder.GetTableAlias(dc));
            string searchText = AddLikeParameter(cmd, this.fValue.ToString() + "%");
            return "(" + fieldName + SQLUtils.AsSQL(this.fSQlOpr) + searchText + ")";
        }
    }

    /// <summary>
    /// Suffix match on a column's text.
    /// </summary>
    [DataContractAttribute]
    [Serializable]
    public sealed class SQLEndsWithCondition : SQLFieldFilter
    {
        [DataMemberAttribute]
        private SQLOperator fSQlOpr;
        [DataMemberAttribute]
        private object fValue;

        private void InternalConstruct(SQLOperator sqlOp, object value)
        {
            this.fSQlOpr = sqlOp;
            this.fValue = value;
        }

        public SQLEndsWithCondition(DataColumn dc, object value)
            : base(dc)
        {
            InternalConstruct(SQLOperator.EndsWith, value);
        }

        public SQLEndsWithCondition(string colName, object value)
            : base(colName)
        {
            InternalConstruct(SQLOperator.EndsWith, value);
        }

        /// <summary>
        /// Only a leading % is added, so "ab" becomes "%ab" and matches text that ends with it.
        /// </summary>
        public override string GetFilterSQL(IDbCommand cmd, ISelectQueryBuilder selectQueryBuilder)
        {
            DataColumn dc = GetDC(selectQueryBuilder);
            string fieldName = selectQueryBuilder.GetColumnName(dc.ColumnName, selectQueryBuilder.GetTableAlias(dc));
            string searchText = AddLikeParameter(cmd, "%" + this.fValue.ToString());
            return "(" + fieldName + SQLUtils.AsSQL(this.fSQlOpr) + searchText + ")";
        }
    }

    [DataContractAttribute]
    [Serializable]
    public sealed class SQLNotEndsWithCondition : SQLFieldFilter
    {
        [DataMemberAttribute]
        private SQLOperator fSQlOpr;
        [DataMemberAttribute]
        private object fValue;

        private void InternalConstruct(SQLOperator sqlOp, object value)
        {
            this.fSQlOpr = sqlOp;
            this.fValue = value;
        }

        public SQLNotEndsWithCondition(DataColumn dc, object value)
            : base(dc)
        {
            InternalConstruct(SQLOperator.DoesNotEndWith, value);
        }

        public SQLNotEndsWithCondition(string colName, object value)
            : base(colName)
        {
            InternalConstruct(SQLOperator.DoesNotEndWith, value);
        }

        /// <summary>
        /// Uses the "%value" pattern, as in SQLEndsWithCondition, with the DoesNotEndWith
        /// operator's SQL.
        /// </summary>
        public override string GetFilterSQL(IDbCommand cmd, ISelectQueryBuilder selectQueryBuilder)
        {
            DataColumn dc = GetDC(selectQueryBuilder);
            string fieldName = selectQueryBuilder.GetColumnName(dc.ColumnName, selectQueryBuilder.GetTableAlias(dc));
            string searchText = AddLikeParameter(cmd, "%" + this.fValue.ToString());
            return "(" + fieldName + SQLUtils.AsSQL(this.fSQlOpr) + searchText + ")";
        }
    }

    /// <summary>
    /// Tests a column against the result of a caller-supplied SQL statement, such as a subquery.
    /// </summary>
    [DataContractAttribute]
    [Serializable]
    public sealed class SQLInStatement : SQLFieldFilter
    {
        [DataMemberAttribute]
        private string fSQLStatement = null;

        private void InternalConstruct(string sqlStatement)
        {
            this.fSQLStatement = sqlStatement;
        }

        public SQLInStatement(DataColumn dc, string sqlStatement)
            : base(dc)
        {
            InternalConstruct(sqlStatement);
        }

        public SQLInStatement(string colName, string sqlStatement)
            : base(colName)
        {
            InternalConstruct(sqlStatement);
        }

        /// <summary>
        /// fSQLStatement is inserted verbatim inside parentheses after the In operator, with no
        /// parameters and no outer parentheses. Any values it needs must therefore already be SQL
        /// text.
        /// </summary>
        public override string GetFilterSQL(IDbCommand cmd, ISelectQueryBuilder selectQueryBuilder)
        {
            DataColumn dc = GetDC(selectQueryBuilder);
            return selectQueryBuilder.GetColumnName(dc.ColumnName, selectQueryBuilder.GetTableAlias(dc)) + SQLUtils.AsSQL(SQLOperator.In) + "(" + this.fSQLStatement + ")";
        }
    }

    /// <summary>
    /// Shared rendering for IN-style value lists; subclasses supply only the operator text.
    /// </summary>
    [DataContractAttribute]
    [Serializable]
    public abstract class SQLInBaseCondition : SQLFieldFilter
    {
        [DataMemberAttribute]
        private object[] fvalues = null;

        protected abstract string GetSqlOperator();

        private void InternalConstruct(object[] values)
        {
            this.fvalues = values;
        }

        public SQLInBaseCondition(DataColumn dc, object[] values)
            : base(dc)
        {
            InternalConstruct(values);
        }

        public SQLInBaseCondition(string colName, object[] values)
            : base(colName)
        {
            InternalConstruct(values);
        }

        /// <summary>
        /// Checks for an empty values array before any parameter is added. Each value then becomes
        /// its own parameter, typed from the column's DataType. Its name is appended followed by a
        /// comma, and the last comma is later replaced with " )". With two values on a command that
        /// already holds one parameter, the list reads "( P1,P2 )", where P1 and P2 are the
        /// provider names for prm_1 and prm_2.
        /// </summary>
        public override string GetFilterSQL(IDbCommand cmd, ISelectQueryBuilder selectQueryBuilder)
        {
            RCCoreLib.RaiseErrByCondition((fvalues.Length < 1), Resource.Common.TextResource.CantBeEmpty("Values array"));
            DataColumn dc = GetDC(selectQueryBuilder);
            string strParamName = string.Empty;
            StringBuilder sb = new StringBuilder("( ");
            foreach (object item in fvalues)
            {
                // The name is taken before AddParameter, so the next item sees a count one higher.
                strParamName = "prm_" + cmd.Parameters.Count;
                sb.Append((cmd as IRCDBCommand).GetDBParamName(strParamName) + ',');
                (cmd as IRCDBCommand).AddParameter(strParamName, DBTypeConvert.FromType(dc.DataType), item);
            }
            // Because the array is non-empty, the last character here is always the trailing
            // comma.
            sb.Replace(",", " )", sb.Length - 1, 1);
            return "( " + selectQueryBuilder.GetColumnName(dc.ColumnName, selectQueryBuilder.GetTableAlias(dc))
                +  GetSqlOperator() + sb.ToString()+ " )";
        }
    }

    [DataContractAttribute]
    [Serializable]
    public sealed class SQLInCondition : SQLInBaseCondition
    {
        /// <summary>
        /// The params keyword lets callers pass values inline, for example new
        /// SQLInCondition("Code", 1, 2, 3).
        /// </summary>
        public SQLInCondition(DataColumn dc, params object[] values)
            : base(dc, values)
        {
        }

        public SQLInCondition(string colName, params object[] values)
            : base(colName, values)
        {
        }

        protected override string GetSqlOperator()
        {
            return SQLUtils.AsSQL(SQLOperator.In);
        }
    }

    [DataContractAttribute]
    [Serializable]
    public sealed class SQLNotInCondition : SQLInBaseCondition
    {
        public SQLNotInCondition(DataColumn dc, params object[] values)
            : base(dc, values)
        {
        }

        public SQLNotInCondition(string colName, params object[] values)
            : base(colName, values)
        {
        }

        protected override string GetSqlOperator()
        {
            return SQLUtils.AsSQL(SQLOperator.NotIn);
        }
    }

    /// <summary>
    /// Constant condition built from the literals 1 and 2 joined by the Equal operator's SQL; it
    /// uses no column and no parameter.
    /// </summary>
    [DataContractAttribute]
    [Serializable]
    public sealed class SQLFalseCondition : SQLFilter
    {
        public override string GetFilterSQL(IDbCommand cmd, ISelectQueryBuilder selectQueryBuilder)
        {
            return "("
                + "1"
                + SQLUtils.AsSQL(SQLOperator.Equal)
                + "2"
                + ")";
        }
    }

    /// <summary>
    /// Combines child filters with the logical operator from GetLogicalOperators and can negate the
    /// result. Groups are filters themselves, so they can nest.
    /// </summary>
    [DataContractAttribute]
    [Serializable]
    public class SQLGroups: SQLFilter
    {
        [DataMemberAttribute]
        private List<SQLFilter> fFilters = new List<SQLFilter> {};

        /// <summary>
        /// When true, the rendered group is wrapped in Not.
        /// </summary>
        [DataMemberAttribute]
        private bool fNotCondition;

        /// <summary>
        /// The base throws NotImplementedException, so rendering needs SQLAndGroup, SQLOrGroup or
        /// another override.
        /// </summary>
        protected virtual string GetLogicalOperators()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the live list, so filters added after construction are rendered too. Items added
        /// this way skip the constructor's null check.
        /// </summary>
        public List<SQLFilter> Filters
        {
            get { return fFilters; }
        }

        /// <summary>
        /// Builds an empty group, which needs filters before GetFilterSQL is called.
        /// </summary>
        public SQLGroups() : this(null) {}

        /// <summary>
        /// A null array leaves the group empty, while a null item raises
        /// RCException&lt;SQLGroups&gt;.
        /// </summary>
        public SQLGroups(SQLFilter[] filters)
        {
            if (RCCoreLib.Assigned(filters))
            {
                foreach (SQLFilter item in filters)
                {
                    RCCoreLib.RaiseErrByCondition
                        ( RCCoreLib.NotAssigned(item),
                            this,
                            typeof(RCException<SQLGroups>),
                            Dorlevel.Resource.Common.TextResource.CantBeNull("SQLGroups.filters.item")
                        );
                    Filters.Add(item);
                }
            }
        }

        /// <summary>
        /// An empty group raises an error instead of rendering "()". Children render in list order,
        /// so their parameter names follow that order. With children "(a)" and "(b)" joined by And,
        /// the result is "((a) And (b))", and NotCondition turns it into "( Not ((a) And (b)))".
        /// </summary>
        public override string GetFilterSQL(IDbCommand cmd, ISelectQueryBuilder selectQueryBuilder)
        {
            RCCoreLib.RaiseErrByCondition
                (fFilters.Count.Equals(0),
                    this,
                    typeof(RCException<SQLGroups>),
                    Dorlevel.Resource.Common.TextResource.CantBeEmpty("filterList")
                );
            List<string> condList = new List<string>() { };
            foreach (SQLFilter item in fFilters)
            {
                condList.Add(item.GetFilterSQL(cmd, selectQueryBuilder));
            }
            string retStr = "(" + string.Join(GetLogicalOperators(), condList.ToArray())+ ")";
            if (fNotCondition)
            {
                retStr = "( Not " + retStr +")";
            }
            return retStr;
        }

        public bool NotCondition
        {
            get { return fNotCondition; }
            set { fNotCondition = value; }
        }
    }

    [DataContractAttribute]
    [Serializable]
    public sealed class SQLAndGroup : SQLGroups
    {
        /// <summary>
        /// The spaces on both sides keep the operator apart from the neighbouring fragments in
        /// string.Join.
        /// </summary>
        protected override string GetLogicalOperators()
        {
            return " And ";
        }
        /// <summary>
        /// The params keyword lets callers nest groups inline, for example new SQLAndGroup(f1, new
        /// SQLOrGroup(f2, f3)).
        /// </summary>
        public SQLAndGroup(params SQLFilter[] filters)
            : base(filters) { }
        public SQLAndGroup()
            : base() { }
    }

    [DataContractAttribute]
    [Serializable]
    public sealed class SQLOrGroup : SQLGroups
    {
        /// <summary>
        /// The spaces on both sides separate the operator from the joined child fragments.
        /// </summary>
        protected override string GetLogicalOperators()
        {
            return " Or ";
        }
        public SQLOrGroup(params SQLFilter[] filters)
            : base(filters) {}
        public SQLOrGroup()
            : base() {}
    }
}
