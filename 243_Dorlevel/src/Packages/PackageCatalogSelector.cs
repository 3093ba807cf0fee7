/*
 * Pairs package types with catalog names and picks the catalog whose package matches a requested
 * one.
 */
using System;
using System.Linq;

namespace Dorlevel.Packages
{
    public class PackCatalog
    {
        private PackageType fPackageType;
        private String fCatalogName;


        /// <summary>
        /// Stores both values as given; neither argument is checked for null.
        /// </summary>
        public PackCatalog(PackageType package, String catalog)
        {
            fPackageType = package;
            fCatalogName = catalog;
        }

        public String Catalog
        {
            get { return fCatalogName; }
        }

        public PackageType Package
        {
            get { return fPackageType; }
        }
    }

    public static class PackageCatalogSelector
    {

        public static String SelectCatalog(PackageType pack, params PackCatalog[] packCatalogs)
        {
            // The first matching pair wins when several share a package; no match, including an
            // empty argument list, returns String.Empty.
            var res = packCatalogs.Where(p => p.Package.Equals(pack));

            if (res.Count() <= 0)
            {
                return String.Empty;
            }
            else
            {
                return res.First().Catalog;
            }
        }
    }
}
