/*
 * Loads, saves and evaluates user-defined UI forms that are stored as serialized byte blobs.
 * Saving serializes the form, stores the bytes with their serializer version and inserts one row,
 * plus a calendar link row when the form has a calendar view. Loading reads the rows, picks a
 * formatter by the stored version and deserializes each form. It then replaces the form's custom
 * fields with a fresh set from the data center service for the form's table. The current logon
 * detail supplies the package, the user name and the service logon to these methods.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Dorlevel.Core;
using Dorlevel.Core.Serialization;
using Dorlevel.Database.DAL;
using Dorlevel.Database.DAL.CustomForms;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Packages;
using Dorlevel.Resource.Common;
using Dorlevel.WCF.DataCenter;
using Dorlevel.DAL.Customization;
using Dorlevel.Database;

namespace Dorlevel.DM.Common
{
    [RCDescAttribute(0, "dm class for custom language resources")]
    public sealed class RCEkFormDM : NECODMRoot<RCEkFormDAL>
    {
        public RCEkFormDM()
        {
            // Set on every instance, including the one SaveCustomForm creates to insert a form
            // before it reads dal.RecordId for the calendar row.
            AutoSelectIdentityValue = true;
        }
        public CustomForm GetUICustomFormByID(string cfkey)
        {
            using (SelectQueryBuilder builder = GetNewSelectQueryBuilder(true))
            {
                SQLAndGroup andGroup = new SQLAndGroup();
                // The key arrives as text and is converted to the integer INCKEYNO; a non-numeric
                // string throws FormatException, and null converts to 0.
                andGroup.Filters.Add(new SQLCondition("INCKEYNO", SQLOperator.Equal, Convert.ToInt32(cfkey)));
                builder.AddFilter(andGroup);
                RCEkFormDAL dal = FillBySelectQueryBuilder(builder);

                CustomForm retVal = null;

                // When no row matches, the result stays null, unlike GetUICustomForm, which
                // returns an empty array.
                if (NECODALRootHelper.IsValidDAL(dal))
                {
                    using (DataCenterFactory dcf = DataCenterFactory.CreateInstance())
                    {
                        using (MemoryStream memStream = new MemoryStream(dal.FormSerializedString))
                        {
                            memStream.Seek(0, SeekOrigin.Begin);
                            // The stored SerializationVersion selects the formatter, so each blob
                            // is read by the serializer version that SaveCustomForm recorded for
                            // it.
                            dal.CustomForm = (CustomForm)SerializationFactory.GetNewFormmatter(dal.SerializationVersion).Deserialize(memStream);

                            // TableMetaData is required because its Name is the key for the custom
                            // field lookup in the next step; a form without it raises an error
                            // instead of being returned.
                            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(dal.CustomForm.TableMetaData), TextResource.CantBeNull("RCEkFormDM.DAL.CustomForm.TableMetaData"));

                            // Custom fields are overwritten with the current definition from the
                            // data center for that table, so callers never get the deserialized
                            // copy of them.
                            dal.CustomForm.CustomFields = dcf.Channel.GetCustomFieldsFromTable(LogonDetail.currentLogonDetail, dal.CustomForm.TableMetaData.Name);

                            retVal = dal.CustomForm;
                        }
                    }
                }
                return retVal;
            }
        }

        public void SaveCustomForm(string name, string desc, CustomForm cf)
        {
            using (RCEkFormDAL dal = new RCEkFormDAL())
            {
                dal.StartNewRecord();
                dal.PackageType = LogonDetail.currentLogonDetail.Package;
                // The UI class name is the user name with a CF prefix. For example, user name
                // "user1" gives "CFuser1", so GetUICustomForm("CFuser1") finds what that user
                // saved under the same package.
                dal.UIClassName = "CF" + LogonDetail.currentLogonDetail.UserName;
                dal.FormName = name;
                dal.FormDescription = desc;
                // The version returned with the bytes is stored next to them so the reading
                // methods can pick the matching formatter.
                SerializationResult result = RCSerialization.SerializeWithVersionInfo(null, cf);
                dal.SerializationVersion = result.Version;
                dal.FormSerializedString = result.Data;
                dal.CommitNewRecord();
                // The insert goes through a fresh instance and must come before the calendar row,
                // which stores dal.RecordId as its link to this form.
                using (RCEkFormDM dm = new RCEkFormDM())
                    dm.Insert(dal);
                // Only forms that have a calendar view get a row in the calendar table.
                if (RCCoreLib.Assigned(cf.CalendarView))
                {
                    using (RCEKFORMTAKVIMDAL timevalue = new RCEKFORMTAKVIMDAL())
                    {
                        timevalue.StartNewRecord();
                        timevalue.FormRecordId = dal.RecordId;
                        timevalue.CommitNewRecord();
                        using (RCEKFORMTAKVIMDM dm = new RCEKFORMTAKVIMDM())
                            dm.Insert(timevalue);
                    }
                }
            }
        }

        /// <summary>
        /// Asks the data center directly for the custom fields of the named table, without reading
        /// any stored form.
        /// </summary>
        public CustomFields GetCustomFieldsOfCustomForm(string tableMetaDataName)
        {
            using (DataCenterFactory dcf = DataCenterFactory.CreateInstance())
            {
                return dcf.Channel.GetCustomFieldsFromTable(LogonDetail.currentLogonDetail, tableMetaDataName);
            }
        }

        public CustomForm[] GetUICustomForm(string uiClassName)
        {
            using (SelectQueryBuilder builder = GetNewSelectQueryBuilder(true))
            {
                SQLAndGroup andGroup = new SQLAndGroup();
                // Both the current logon package and the given UI class name must match, so forms
                // saved under another package are not returned.
                andGroup.Filters.Add(new SQLCondition("PAKETNO", SQLOperator.Equal, new DBPackageType(LogonDetail.currentLogonDetail.Package).ObjectValue));
                andGroup.Filters.Add(new SQLCondition("UISINIFADI", SQLOperator.Equal, uiClassName));
                builder.AddFilter(andGroup);
                RCEkFormDAL dal = FillBySelectQueryBuilder(builder);
                List<CustomForm> cfs = new List<CustomForm>();

                if (NECODALRootHelper.IsValidDAL(dal))
                {
                    using (DataCenterFactory dcf = DataCenterFactory.CreateInstance())
                    {
                        // The delegate reads fields from the outer dal rather than from its
                        // dalroot argument, and one data center connection is shared by all rows.
                        dal.WhileNotEOF(
                            delegate(NECODALRoot dalroot)
                            {
                                using (MemoryStream memStream = new MemoryStream(dal.FormSerializedString))
                                {
                                    memStream.Seek(0, SeekOrigin.Begin);
                                    dal.CustomForm = (CustomForm)SerializationFactory.GetNewFormmatter(dal.SerializationVersion).Deserialize(memStream);

                                    // A single row that lacks TableMetaData raises an error and
                                    // aborts the whole list, not just that form.
                                    RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(dal.CustomForm.TableMetaData), TextResource.CantBeNull("RCEkFormDM.DAL.CustomForm.TableMetaData"));

                                    dal.CustomForm.CustomFields = dcf.Channel.GetCustomFieldsFromTable(LogonDetail.currentLogonDetail, dal.CustomForm.TableMetaData.Name);

                                    cfs.Add(dal.CustomForm);
                                }
                            });
                    }
                }
                // Returns an empty array when nothing matches.
                return cfs.ToArray();
            }
        }

        public object[] GetExpressionValues(Expression[] expressions)
        {
            // Null input yields null rather than an empty array.
            if (RCCoreLib.NotAssigned(expressions))
            {
                return null;
            }

            // The results line up by index with the input, one entry per expression.
            List<object> exprResults = new List<object>(expressions.Length);

            foreach (Expression expr in expressions)
            {
                switch (expr.Type)
                {
                    // A QueryGuidString statement is run as SQL text on this manager's connection.
                    // For example, [QueryGuidString "SELECT ...", literal "abc"] gives [the scalar
                    // the query returns, "abc"].
                    case ExpressionType.QueryGuidString:
                        using (IRCDBCommand comm = DBConnection.CreateCommand() as IRCDBCommand)
                        {
                            comm.CommandText = expr.Statement;

                            exprResults.Add(comm.ExecuteScalarByDBField().AsObject);
                        }
                        break;
                    default:
                        // Every other expression type passes its statement text through without
                        // evaluating it.
                        exprResults.Add(expr.Statement);
                        break;
                }
            }
            return exprResults.ToArray();
        }


    }
}
