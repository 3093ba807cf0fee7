/*
 * Builds data-manager and data-access objects from class names chosen by the current package. The
 * static constructor registers one set of six names under TEMELSET, the only package registered
 * here. Each public property looks up the current package's set through GetData and creates the
 * named type through TypeCaching. GetData raises an error when the current package has no
 * registered set.
 */
using System.Collections;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using Dorlevel.DAL.Workplace;

namespace Dorlevel.DM.Workplace
{
	public static class NWPFactory
	{
		private static Hashtable fDataList = new Hashtable();
		/// <summary>
		/// The indexer assignment replaces any set already stored for the package instead of
		/// throwing on a duplicate key.
		/// </summary>
		private static void Register(PackageType package, Data data)
		{
			fDataList[package] = data;
		}
		
 	  	static NWPFactory()
		{
	  		 Data data  = new Data();

				data.MasDMClassName = Dorlevel.Catalog.Catalogs.DM.Core.Workplace.NWPMASDM;
		 		data.TraDMClassName = Dorlevel.Catalog.Catalogs.DM.Core.Workplace.NWPTRADM;
		 		data.MasDALClassName = Dorlevel.Catalog.Catalogs.DAL.Core.Workplace.NWPMASDAL;
		 		data.TraDALClassName = Dorlevel.Catalog.Catalogs.DAL.Core.Workplace.NWPTRADAL;
 				data.PathMasDMClassName = Dorlevel.Catalog.Catalogs.DM.Core.Workplace.PATHDM;
 		 	 	data.PathTraDMClassName = Dorlevel.Catalog.Catalogs.DM.Core.Workplace.PATHTRADM;
 			
			Register(PackageType.TEMELSET, data);
		}
		
		/// <summary>
		/// The instance is cast with as, so a created type that does not implement the expected
		/// interface or base class gives null rather than an exception.
		/// </summary>
		public static INWPMasDM NewNWPMasDM 
		{
			get 
			{
				return TypeCaching.CreateInstance(GetData().MasDMClassName) as INWPMasDM;
			}
		}
		public static INWPTraDM NewNWPTraDM 
		{
			get 
			{
				return TypeCaching.CreateInstance(GetData().TraDMClassName) as INWPTraDM;
			}
		}
		
		public static IPathDM NewPathMasDM 
		{
			get 
			{
				return TypeCaching.CreateInstance(GetData().PathMasDMClassName) as IPathDM;
			}
		}
		
		public static IPathTraDM NewPathTraDM 
		{
			get 
			{
				return TypeCaching.CreateInstance(GetData().PathTraDMClassName) as IPathTraDM;
			}
		}
		
		public static TBLNWPMasBaseDAL NewNWPMasDAL 
		{
			get 
			{
				return TypeCaching.CreateInstance(GetData().MasDALClassName) as TBLNWPMasBaseDAL;
			}
		}
		public static TBLNWPTraBaseDAL NewNWPTraDAL 
		{
			get 
			{
				return TypeCaching.CreateInstance(GetData().TraDALClassName) as TBLNWPTraBaseDAL;
			}
		}

		private static Data GetData() 
		{
			// The key is read from the global current package on every call, so the same property
			// can build different types if the current package changes between calls.
			Data data = fDataList[RCGlobals.Current.CurrentPack.PType] as Data;
			RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned( data ), typeof(RCException<INWPMasDM>) , "Invalid NWPfactory id to create new instance" );
			return data;
		}

		/// <summary>
		/// Holds the six catalog class names for one package; there are no path DAL names, so the
		/// path properties build only DM objects.
		/// </summary>
		private class Data 
		{
			public string MasDMClassName;
			public string TraDMClassName;
			public string MasDALClassName;
			public string TraDALClassName;
			public string PathMasDMClassName;
			public string PathTraDMClassName;
		}
	}
}
