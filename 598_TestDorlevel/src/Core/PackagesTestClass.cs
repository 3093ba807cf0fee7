/*
 * NUnit tests that read the attribute data attached to PackageType members. They check its index,
 * folder name, custom flag, ownership flag and id for NONE and TEMELSET.
 */
using System;

using NUnit.Framework;


using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using Dorlevel.BLL.Common;
using Dorlevel.DAL.Core.Common;


namespace Test.Dorlevel.Core
{
    public class PackagesTestClass : BaseTestClass
    {
        [Test, Description("Enum value and properties test")]
        public void TestEnumValueAndPropForNone()
        {
            PackageTypeAttribute attr;
            const PackageType none = PackageType.NONE;
            Assert.AreEqual((int)none, 0, "pt none değeri sıfır olmalı");
            // GetPackageTypeAttribute returns the attribute record for an enum member, and the
            // assertions below read its properties.
            attr = PackageLib.GetPackageTypeAttribute(none);
            Assert.AreEqual(attr.Index, 0, "none index değeri sıfır olmalı");
            // For NONE the folder name must equal the empty string exactly, so a null would fail
            // this assertion.
            Assert.AreEqual(attr.FolderName, "", "none folder null olmalı");
            Assert.AreEqual(attr.IsCustom, false, "none custom değeri false olmalı");
            Assert.AreEqual(attr.IsOwnerDorlevel, false, "none ownernetsis değer false olmalı");
            // Id and Index differ for these two types. NONE has Index 0 and Id -1, and TEMELSET
            // has Index 1 and Id 0, so Id runs one below Index.
            Assert.AreEqual(attr.Id, -1, "none id değeri sıfır olmalı");
        }

        [Test, Description("Enum value and properties test for TemelSet")]
        public void TestEnumValueAndPropForTemelSet()
        {
            PackageTypeAttribute attr;
            const PackageType temelset = PackageType.TEMELSET;
            attr = PackageLib.GetPackageTypeAttribute(temelset);
            Assert.AreEqual(attr.Index, 1, "temelset index değeri");
            Assert.AreEqual(attr.FolderName, "Temelset", "temelset foldername");
            Assert.AreEqual(attr.IsCustom, false, "temelset-iscustom");
            // TEMELSET is expected to be owned by Dorlevel and not custom, the opposite of NONE on
            // the ownership flag.
            Assert.AreEqual(attr.IsOwnerDorlevel, true, "temelset-isownernetsis");
            Assert.AreEqual(attr.Id, 0, "temelset-id");
        }
    }
}
