// Stand-in for the licence attribute bases of Infragistics.WebUI.Shared (Infragistics NetAdvantage web
// controls, not served by any registry here): only the members this project calls. They only carry the
// product data that a licensed component names; no licence is granted or checked here.
using System;

namespace Infragistics.WebUI.Shared
{
    /// <summary>Names a licensed component and the products it may be used with.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public abstract class UltraLicenseAttributeBase : Attribute
    {
        private readonly string componentName;

        protected UltraLicenseAttributeBase(string componentName)
        {
            this.componentName = componentName;
        }

        public abstract UltraProductInfoBase[] LicensedWithProducts { get; }
    }

    /// <summary>One product entry of a licensed component.</summary>
    public abstract class UltraProductInfoBase
    {
    }

    public class UltraProductInfo : UltraProductInfoBase
    {
        private readonly string productName, registryKey, productCode;
        private readonly Guid productId;
        private readonly bool isBundle;
        private readonly ProductType productType;
        private readonly byte majorVersion, minorVersion;

        public UltraProductInfo(string productName, string registryKey, string productCode, Guid productId, bool isBundle, ProductType productType, byte majorVersion, byte minorVersion)
        {
            this.productName = productName;
            this.registryKey = registryKey;
            this.productCode = productCode;
            this.productId = productId;
            this.isBundle = isBundle;
            this.productType = productType;
            this.majorVersion = majorVersion;
            this.minorVersion = minorVersion;
        }
    }
}
