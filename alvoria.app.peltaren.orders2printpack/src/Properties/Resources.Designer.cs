//------------------------------------------------------------------------------
// Strongly typed access to Resources.resx, in the style of the resource designer.
//------------------------------------------------------------------------------

namespace alvoria.app.peltaren.orders2printpack.Properties {


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("alvoria.app.peltaren.orders2printpack.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap logo {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("logo")));
            }
        }
    }
}
