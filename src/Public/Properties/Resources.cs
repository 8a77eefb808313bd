//------------------------------------------------------------------------------
// The program's shared images (Resources.resx beside this file; blank placeholders for the
// pictures that are not in the first commit), read as the designer code of the screens asks.
//------------------------------------------------------------------------------

namespace Public.Properties {
    
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Public.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap icon2248 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("icon2248"))); }
        }
        
        internal static global::System.Drawing.Bitmap qc {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("qc"))); }
        }
        
        internal static global::System.Drawing.Bitmap tux {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("tux"))); }
        }
    }
}
