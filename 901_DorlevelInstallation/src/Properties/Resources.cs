namespace Dorlevel.Installation.Properties {
    /// <summary>
    /// The installation wizard's pictures, read from the assembly's
    /// "Dorlevel.Installation.Properties.Resources" resources; a picture that the build does not
    /// embed reads as null, so the wizard's forms still open without it.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Dorlevel.Installation.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap RedCode_Small {
            get {
                try {
                    return ((System.Drawing.Bitmap)(ResourceManager.GetObject("RedCode_Small")));
                }
                catch (global::System.Resources.MissingManifestResourceException) {
                    return null;
                }
            }
        }
    }
}
