/*
 * Page deriving from RCBusinessPage that reports the Retail package type and, during form load,
 * attaches handlers for the load and delete events of ObjectPersistency1, each receiving the
 * affected object's Guid.
 */
using System;

using Dorlevel.WEB.UI;
using ObjectPersistency;
using Dorlevel.Packages;

public partial class __test__RopCacheTest : RCBusinessPage {
    protected override PackageType GetPackageType() {
        return PackageType.Retail;
    }
    protected override void DoFormLoad(object sender, EventArgs e) {
        // The base load runs before the handlers are attached, so the inherited load steps come
        // first.
        base.DoFormLoad(sender, e);
        this.ObjectPersistency1.OnLoadPersistentObject += new LoadPersistentObjectHandler(this.ObjectPersistency1_OnLoadPersistentObject);
        this.ObjectPersistency1.OnDeletePersistentObject += new DeletePersistentObjectHandler(this.ObjectPersistency1_OnDeletePersistentObject);
    }
    private void ObjectPersistency1_OnDeletePersistentObject(System.Guid objectID) {
    }
    private void ObjectPersistency1_OnLoadPersistentObject(System.Guid objectID) {
    }
}
