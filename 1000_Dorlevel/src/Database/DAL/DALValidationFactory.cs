using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;

namespace Dorlevel.Database.DAL
{
	public static class DALValidationFactory
	{
		/// <summary>
		/// TEMELSET records get branch and entity defaults. Every other package type gets the plain
		/// package validation.
		/// </summary>
		public static DALPackageValidation< T> NewDALValidation<T>(PackageType pType, bool checkCardinality)
			where T : NECODALRoot
		{
			switch (pType)
			{
				case PackageType.TEMELSET:
					return new DALTemelsetValidation<T>(checkCardinality);
				default:
					return new DALPackageValidation<T>(checkCardinality);
			}
		}
	}
}
