/*
 * Renders a persistent object to an HTML string for a given logon and program. Both GetHTML
 * overloads go through GetInternalHTML, which opens a client database session and an NPS scope,
 * picks a renderer, loads the NDS from the data center service and renders into a string writer.
 * The session and scope stay open for the whole render and close on return. The overloads differ
 * only in passing a custom caption to the renderer.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;

namespace Dorlevel.Renderer
{
	public static class RenderFactory
	{
		private static BaseRenderer NewRenderer(Dorlevel.NECO.NECOPersist persistObject)
		{
			// Only NECODALRoot objects have a renderer; any other type is reported through
			// RaiseErr.
			if (persistObject is Dorlevel.Database.DAL.NECODALRoot)
				return new DALRenderer();

			
			RCCoreLib.RaiseErr(persistObject, typeof(RCException<BaseRenderer>),
				String.Format("Renderer control could not found for {0} class type", persistObject.GetType().Name));
			return null;
		}

		private static BaseRenderer NewRenderer(Dorlevel.NECO.NECOPersist persistObject, LanguageResource customCaption)
		{
			if (persistObject is Dorlevel.Database.DAL.NECODALRoot)
				return new DALRenderer(customCaption);

			RCCoreLib.RaiseErr(persistObject, typeof(RCException<BaseRenderer>),
				String.Format("Renderer control could not found for {0} class type", persistObject.GetType().Name));
			return null;
		}

		private static string GetInternalHTML(Dorlevel.Database.LogonDetail logonDetail, Dorlevel.Packages.NPSData npsData, Dorlevel.NECO.NECOPersist persistObject, Dorlevel.Core.UI.BaseNECOUI uiObject)
		{
			// The session and scope are opened before the renderer is built and its data set, so
			// both run under this logon and program.
			using (new Dorlevel.Database.ClientDBSession(logonDetail, true))
			{
				using (Dorlevel.Packages.NPSGlobal.CreateNPSScope(npsData))
				{
					BaseRenderer renderer = NewRenderer(persistObject);
					// The NDS is requested for the logon's user and for the NPS module and
					// program.
					renderer.SetData(persistObject, uiObject, GetNDSValueFromDataCenter(logonDetail, logonDetail.UserId, npsData.ModuleId, npsData.ProgramId), logonDetail);
					using (System.IO.StringWriter sw = new System.IO.StringWriter())
					{
						using (System.Web.UI.HtmlTextWriter writer =
							new System.Web.UI.Html32TextWriter(sw))
						{
							renderer.RenderControl(writer);
							// Read inside the writers' using blocks, after RenderControl has
							// written everything into the string writer.
							return sw.ToString();
						}
					}
				}
			}
		}

		private static string GetInternalHTML(Dorlevel.Database.LogonDetail logonDetail, Dorlevel.Packages.NPSData npsData, Dorlevel.NECO.NECOPersist persistObject, Dorlevel.Core.UI.BaseNECOUI uiObject, LanguageResource customCaption)
		{
			using (new Dorlevel.Database.ClientDBSession(logonDetail, true))
			{
				using (Dorlevel.Packages.NPSGlobal.CreateNPSScope(npsData))
				{
					BaseRenderer renderer = NewRenderer(persistObject, customCaption);
					renderer.SetData(persistObject, uiObject, GetNDSValueFromDataCenter(logonDetail, logonDetail.UserId, npsData.ModuleId, npsData.ProgramId), logonDetail);
					using (System.IO.StringWriter sw = new System.IO.StringWriter())
					{
						using (System.Web.UI.HtmlTextWriter writer =
							new System.Web.UI.Html32TextWriter(sw))
						{
							renderer.RenderControl(writer);
							return sw.ToString();
						}
					}
				}
			}
		}

		private static Dorlevel.Data.NDS GetNDSValueFromDataCenter(Database.LogonDetail logonDetail, int userID, int modulID, int programID)
		{
			// A new data center client is created for each call and disposed after the single
			// GetNDS request.
			using (var dcFactory = Dorlevel.WCF.DataCenter.DataCenterFactory.CreateInstance())
				return dcFactory.Channel.GetNDS(logonDetail, userID, modulID, programID);
		}

		public static string GetHTML(Dorlevel.Database.LogonDetail logonDetail, Dorlevel.Packages.NPSData npsData, Dorlevel.NECO.NECOPersist dalObject, Dorlevel.Core.UI.BaseNECOUI uiObject)
		{
			return GetInternalHTML(logonDetail, npsData, dalObject, uiObject);
		}

		public static string GetHTML(Dorlevel.Database.LogonDetail logonDetail, Dorlevel.Packages.NPSData npsData, Dorlevel.NECO.NECOPersist dalObject, Dorlevel.Core.UI.BaseNECOUI uiObject, LanguageResource customCaption)
		{
			return GetInternalHTML(logonDetail, npsData, dalObject, uiObject, customCaption);
		}
	}
}
