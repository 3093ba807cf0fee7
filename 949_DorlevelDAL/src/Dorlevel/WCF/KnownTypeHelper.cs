/*
 * Builds, once and lazily, the list of types the WCF data contract serializer is given as known
 * types, and hands it out through KnownTypes and GetKnownTypes. The first read of KnownTypeList
 * fills a shared static list under a lock. A fixed set of framework, SQL query, notification,
 * trace, budget, template and report types goes in first. Then come the DataContract-marked types
 * of this assembly, those of the CustomForms namespace in an already loaded rcsystem assembly, and
 * those of three named DAL assemblies when they load. Later reads return that same instance, so
 * any change a caller makes to it is seen by every later caller.
 */
namespace Dorlevel.WCF
{
    #region USING

    using System;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Collections;
    using System.Data;
    using System.Linq;
    using Dorlevel.Diagnostics;
    using Dorlevel.Packages;
    using Dorlevel.Core;
    using Dorlevel.Database;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.Core.Data;
    using Dorlevel.DAL.Common;
    using Dorlevel.DAL.Common.ReportModule;
    using Dorlevel.Data;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.Core.UI.Grid;
    using Dorlevel.DAL.Core.Budget;
    using Dorlevel.DAL.Core.B2B.Informing;
    using Dorlevel.DAL.Core.Common;
    #endregion
    public class BaseService
    {

        #region KNOWNTYPES

        /// <summary>
        /// ToArray copies the shared list into a new array on each call, so changes to the returned
        /// array don't reach the cached list.
        /// </summary>
        public static Type[] KnownTypes()
        {
            return KnownTypeHelper.KnownTypeList.ToArray();
        }

        #endregion
    }
    public static class KnownTypeHelper
    {


        #region NEW CODES
        /// <summary>
        /// Cached result of the first KnownTypeList read; assigned only inside the lock below and
        /// never reset afterwards.
        /// </summary>
        static List<Type> fList;
		/// <summary>
		/// Returns the given types that carry the DataContract attribute.
		/// </summary>
		/// <param name="types">Types to check</param>
		/// <returns>Types marked with DataContractAttribute</returns>
		static IEnumerable<Type> GetDataContractTypes(Type[] types)
		{
            // Runs lazily: no type is checked until the caller enumerates the result, and matches
            // come back in input order.
            foreach (Type type in types)
            {
                if (RCCoreLib.GetAttributes(type, typeof(DataContractAttribute), true).ValidArray())
                {
                    yield return type;
                }
            }

		}

		/// <summary>
		/// Gets the known types list.
		/// </summary>
		/// <value></value>
		public static List<Type> KnownTypeList
		{
			get
			{
				// The check and the whole fill both sit inside the lock. When several threads make
				// the first read at once, one builds the list while the others wait, then find it
				// filled and return it.
				lock ("KnownTypeHelper")
				{
					if (fList.NotAssigned())
					{
						fList = new List<Type>();
						// The attribute scans below only see types defined in the scanned
						// assemblies. They never return constructed types such as arrays or
						// List<T>, nor framework types such as DataTable or string, so those are
						// listed here by hand.
						fList.Add(typeof(Dorlevel.WCF.DALSurrogater));
						fList.Add(typeof(Dorlevel.WCF.InputDataSurrogater));
						
						// RCDataParameterCollection, for one, serializes its index as a Hashtable
						// data member.
						fList.Add(typeof(Hashtable));
						fList.Add(typeof(LanguageResource));
                        fList.Add(typeof(object[]));
                        fList.Add(typeof(string[]));
                        fList.Add(typeof(int[]));

                        fList.Add(typeof(UserMenuItemDAL[]));
						fList.Add(typeof(DBNull));
                        fList.Add(typeof(Dorlevel.Database.LogonDetail));
                        fList.Add(typeof(Dorlevel.Database.DBNavigation));
                        fList.Add(typeof(System.Data.DataTable));
                        fList.Add(typeof(System.Data.DataSet));
                        fList.Add(typeof(SQLColumn));
                        fList.Add(typeof(SQLSortType));
                        fList.Add(typeof(SQLColumnSort));
                        fList.Add(typeof(SQLColumnSort[]));
                        fList.Add(typeof(SQLFilter));
                        fList.Add(typeof(SQLCondition));
                        fList.Add(typeof(SQLNullCondition));
                        fList.Add(typeof(SQLNotNullCondition));
                        fList.Add(typeof(SQLFalseCondition));
                        fList.Add(typeof(SQLAndGroup));
                        fList.Add(typeof(SQLOrGroup));
                        fList.Add(typeof(SQLBitwiseCondition));
                        fList.Add(typeof(SQLNotLikeCondition));
                        fList.Add(typeof(SQLLikeCondition));
                        fList.Add(typeof(SQLContainsCondition));
                        fList.Add(typeof(SQLNotContainsCondition));
                        fList.Add(typeof(SQLStartsWithCondition));
                        fList.Add(typeof(SQLNotStartsWithCondition));
                        fList.Add(typeof(SQLEndsWithCondition));
                        fList.Add(typeof(SQLNotEndsWithCondition));
                        fList.Add(typeof(SQLInStatement));
                        fList.Add(typeof(PrinterOrientation));
                        fList.Add(typeof(ReportContentType));
                        fList.Add(typeof(SQLInCondition));
                        fList.Add(typeof(SQLNotInCondition));
                        fList.Add(typeof(SQLFieldToFieldCondition));
                        fList.Add(typeof(RowState));
                        fList.Add(typeof(CaptionResource));
                        fList.Add(typeof(SQLColumnSortList));


                        fList.Add(typeof(RCNtfOprStatus));
                        fList.Add(typeof(RCMsgStatus));
                        fList.Add(typeof(RCMsgFlag));
                        fList.Add(typeof(RCMsgType));
                        fList.Add(typeof(RCMsgCategory));
                        fList.Add(typeof(RCMsgTypes));
                        fList.Add(typeof(RCMsgCategories));
                        fList.Add(typeof(NTFFilter));
                        fList.Add(typeof(NtfMessage));
                        fList.Add(typeof(MessageStatusList));
                        fList.Add(typeof(MessageDataList));
                        fList.Add(typeof(NtfPreferenceRegistry));
                        fList.Add(typeof(EDALMemberConstraint));
                        fList.Add(typeof(NPSData));
                        fList.Add(typeof(TraceData));
                        fList.Add(typeof(TraceBeginEndData));
                        fList.Add(typeof(TraceAJMData));
                        fList.Add(typeof(TraceCachingData));
                        fList.Add(typeof(TraceCommandTextData));
                        fList.Add(typeof(TraceCustomInfoData));
                        fList.Add(typeof(TraceExceptionData));
                        fList.Add(typeof(TraceObjectEventData));
                        fList.Add(typeof(TraceObjectMethodData));
                        fList.Add(typeof(TraceReportData));
                        fList.Add(typeof(TraceWCFData));
                        fList.Add(typeof(TraceWFData));
                        fList.Add(typeof(IDOfImport));
                        fList.Add(typeof(PackageType));
                        fList.Add(typeof(DorlevelPackSecurityItem));
                        fList.Add(typeof(ROPInformation));

                        // A list of a type is a different known type from the type itself, so
                        // ROPInformation and List<ROPInformation> each need an entry; the same
                        // holds for ColumnData and ColumnData[] further down.
                        fList.Add(typeof(List<ROPInformation>));
                        fList.Add(typeof(string));
                        fList.Add(typeof(bool));
                        fList.Add(typeof(UserMenuDisplayModes));

                        fList.Add(typeof(PipelineFilter));
                        fList.Add(typeof(List<CRMUserManagerInfo>));
                        fList.Add(typeof(CRMUserInfo));
                        fList.Add(typeof(CRMUserManagerInfo));

                        fList.Add(typeof(short[]));
                        fList.Add(typeof(InformingMessageList));

                        fList.Add(typeof(UserRoleData[]));
						fList.Add(typeof(BudgetAPFRegistrationDAL[]));
						fList.Add(typeof(TermInfoList));
						fList.Add(typeof(ProviderDataType[]));
						fList.Add(typeof(ProviderType[]));
						fList.Add(typeof(FilterType[]));
						fList.Add(typeof(DataProvider[]));
						fList.Add(typeof(List<TermData>));
						fList.Add(typeof(BudgetAJMExecutionType));
						fList.Add(typeof(BudgetRevisionClosingType));

						fList.Add(typeof(List<CompilerErrorDAL>));
						fList.Add(typeof(List<ComponentAPFRegistrationDAL>));
						fList.Add(typeof(List<CrmUserGeneralInfo>));
						fList.Add(typeof(List<ComponentValueData>));
						fList.Add(typeof(MatchedColumns));

						fList.Add(typeof(AJMScheduleType));
						fList.Add(typeof(AJMRecurExSettings));
						fList.Add(typeof(AJMRecurOnce));
						fList.Add(typeof(AJMRecurDaily));
						fList.Add(typeof(AJMRecurWeekly));
						fList.Add(typeof(AJMRecurMonthly));
						fList.Add(typeof(AJMStatus));

						fList.Add(typeof(DateTime[]));
						fList.Add(typeof(TemplateMemberPropertiesDAL[]));
						fList.Add(typeof(CustomFields));
						fList.Add(typeof(List<UICRMSatAktDAL>));

						fList.Add(typeof(Dorlevel.Database.DAL.CustomForms.CustomForm[]));
						fList.Add(typeof(Dorlevel.Database.DAL.CustomForms.Expression[]));
						
						fList.Add(typeof(TemplateMemberPropertiesDAL[]));

						fList.Add(typeof(List<TemplateKey>));
						fList.Add(typeof(List<TemplateColumnInfo>));
						fList.Add(typeof(List<TemplateMemberInfo>));
						fList.Add(typeof(TemplateMemberItem));
						fList.Add(typeof(List<TemplateMemberItem>));
						fList.Add(typeof(TemplateValueType));
						fList.Add(typeof(NDSType));
						fList.Add(typeof(ReportDetailType));

                        fList.Add(typeof(PackageMajorVersionType));
                        fList.Add(typeof(ProgramData));
                        fList.Add(typeof(ProgramList));
                        fList.Add(typeof(ModulData));
                        fList.Add(typeof(ModulList));
						
						fList.Add(typeof(RMReportInputData));
						fList.Add(typeof(RMReport));
						fList.Add(typeof(RMBody));
						fList.Add(typeof(RMPageHeader));
						fList.Add(typeof(RMPageFooter));
						fList.Add(typeof(RMDataSet));
						fList.Add(typeof(RMReportItems));
						fList.Add(typeof(RMReportFields));
						fList.Add(typeof(RMDataSetFields));
						fList.Add(typeof(RMField));
						fList.Add(typeof(RMDataSetField));
						fList.Add(typeof(RMReportField));
						fList.Add(typeof(RMReportItem));
						fList.Add(typeof(RMImage));
						fList.Add(typeof(RMFunctionField));
						fList.Add(typeof(RMTextField));
						fList.Add(typeof(RMIntegerField));
						fList.Add(typeof(RMFloatField));
						fList.Add(typeof(RMDateField));
						fList.Add(typeof(RMDateTimeField));
						fList.Add(typeof(RMFooterExpression));
						fList.Add(typeof(RMCustomExpression));
						fList.Add(typeof(RMFunctionedExpression));
						fList.Add(typeof(RMFooterExpressionFunction));
						fList.Add(typeof(RMFooterExpressions));
						fList.Add(typeof(RMSortFields));
						fList.Add(typeof(RMSortField));
						fList.Add(typeof(RMSortType));
						fList.Add(typeof(RMFunctionType));
						fList.Add(typeof(RMParameterizedTextItem));
						fList.Add(typeof(RMParameter));
                        
                        fList.Add(typeof(ColumnData));
                        fList.Add(typeof(ColumnData[]));

						// Tüm [DataContract] atribute sahip olanlar Known Type List'e ekleniyor
						// Under Mono the classes built on Windows Workflow Foundation 3 (and their attributes) do not load; the scan
						// goes on with the types that do.
						Type[] lTypes;
						// GetTypes throws as a whole when any type fails to load. The catch keeps
						// the types that did load, which are the non-null entries of e.Types, and
						// drops the nulls left for the failed ones.
						try { lTypes = Assembly.GetExecutingAssembly().GetTypes(); }
						catch (ReflectionTypeLoadException e) { lTypes = e.Types.Where(p => p != null).ToArray(); }
						foreach (Type type in lTypes)
						{
							bool lIsContract;
							// Reading the attributes can itself throw TypeLoadException when a
							// type's attribute cannot be resolved. Such a type is skipped instead
							// of ending the scan.
							try { lIsContract = RCCoreLib.GetAttributes(type, typeof(DataContractAttribute), true).ValidArray(); }
							catch (TypeLoadException) { lIsContract = false; }
							if (lIsContract)
							{
								fList.Add(type);
							}
						}

                        // Only assemblies already loaded into the domain are searched, and none is
                        // loaded here. FirstOrDefault gives null when no full name starts with
                        // rcsystem (case-insensitive), and the block below is then skipped.
                        Assembly asm = AppDomain.CurrentDomain.GetAssemblies().Where(p => p.FullName.StartsWith("rcsystem", StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();

                        if (asm.Assigned())
                        {
                            // Only types in the Dorlevel.Database.DAL.CustomForms namespace are
                            // taken from that assembly.
                            foreach (Type type in asm.GetTypes().Where(p => p.Namespace.Equals("Dorlevel.Database.DAL.CustomForms")).ToArray())
                            {
                                if (RCCoreLib.GetAttributes(type, typeof(DataContractAttribute), true).ValidArray())
                                {
                                    fList.Add(type);
                                }
                            }
                        }
						
                        // The three DAL assemblies are loaded by name in this order. An exception
                        // from any load or scan ends the try, so types added from earlier
                        // assemblies stay, later ones are skipped, and the list is still cached
                        // and returned.
                        try
                        {
                            // Unlike the rcsystem case, every DataContract type in the assembly is
                            // taken, with no namespace filter.
                            asm = Assembly.Load("Dorlevel.Core.Inventory.DAL");
                            foreach (Type type in asm.GetTypes().ToArray())
                            {
                                if (RCCoreLib.GetAttributes(type, typeof(DataContractAttribute), true).ValidArray())
                                {
                                    fList.Add(type);
                                }
                            }

                            asm = Assembly.Load("Dorlevel.Core.Customer.DAL");

                            foreach (Type type in asm.GetTypes().ToArray())
                            {
                                if (RCCoreLib.GetAttributes(type, typeof(DataContractAttribute), true).ValidArray())
                                {
                                    fList.Add(type);
                                }
                            }

                            asm = Assembly.Load("Dorlevel.Core.MRP.DAL");

                            foreach (Type type in asm.GetTypes().ToArray())
                            {
                                if (RCCoreLib.GetAttributes(type, typeof(DataContractAttribute), true).ValidArray())
                                {
                                    fList.Add(type);
                                }
                            }
                        }
                        catch (Exception) { }

					}
				}
				// Returned outside the lock; once filled, the same instance goes to every caller.
				return fList;
			}
		}
		/// <summary>
		/// Returns the known types list.
		/// </summary>
		/// <param name="provider">The provider.</param>
		/// <returns>The known types.</returns>
		public static IEnumerable<Type> GetKnownTypes(ICustomAttributeProvider provider)
		{
			// The provider argument is not used: every member asking for known types gets the same
			// shared list, filled on the first call if needed.
			return KnownTypeList;
		}
		#endregion

    }

}
