//------------------------------------------------------------------------------
// Strongly typed access to the images in Resources.resx, written by hand in the shape of the class
// Visual Studio generates for Properties/Resources.resx.
//------------------------------------------------------------------------------

namespace Zalnotor.Properties {
    using System;


    /// <summary>
    /// Holds only static members. DebuggerNonUserCode makes the debugger step over these getters,
    /// so stepping into an image property from calling code does not stop inside it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        /// <summary>
        /// Shared by every image property below. It stays null until ResourceManager is first read,
        /// then holds one manager that all later lookups reuse.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Null unless Culture is set. With null, every GetObject call below resolves against the
        /// current thread's CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// Empty, because all state and members are static and nothing here needs an instance.
        /// </summary>
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The manager is created on first read. There is no lock, so two threads reading
                // at once may each build one; the later assignment wins, and both read the same
                // embedded resources.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must equal the embedded resources' manifest name, which is the
                    // namespace plus the resx file name. If it does not, this constructor still
                    // succeeds, and the first GetObject call throws
                    // MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Zalnotor.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            // The value is stored in a static field, so it changes the culture for every later
            // image lookup in the process, not only the caller's. Assigning null returns lookups
            // to CurrentUICulture.
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap abierto__AzulERP_8x8 {
            get {
                // GetObject runs on every access; this class keeps no copy of the image. The key
                // must match the resx entry exactly, including case and the double underscore. An
                // absent key makes GetObject return null, the cast passes that null through, and
                // the caller gets a null Bitmap. An entry of another type makes the cast throw
                // InvalidCastException.
                object obj = ResourceManager.GetObject("abierto__AzulERP_8x8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Each property in this group uses the key form name__suffix_8x8, with the property name
        /// equal to its key.
        /// </summary>
        internal static System.Drawing.Bitmap abierto__Bee_8x8 {
            get {
                object obj = ResourceManager.GetObject("abierto__Bee_8x8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap abierto__BeeDark_8x8 {
            get {
                object obj = ResourceManager.GetObject("abierto__BeeDark_8x8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap abierto__Dark_8x8 {
            get {
                object obj = ResourceManager.GetObject("abierto__Dark_8x8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap abierto__SilverDark_8x8 {
            get {
                object obj = ResourceManager.GetObject("abierto__SilverDark_8x8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap abierto__SilverWhite_8x8 {
            get {
                object obj = ResourceManager.GetObject("abierto__SilverWhite_8x8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The Bloqueo group has the same six suffixes as abierto: AzulERP, Bee, BeeDark, Dark,
        /// SilverDark and SilverWhite.
        /// </summary>
        internal static System.Drawing.Bitmap Bloqueo__AzulERP_8x8 {
            get {
                object obj = ResourceManager.GetObject("Bloqueo__AzulERP_8x8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Bloqueo__Bee_8x8 {
            get {
                object obj = ResourceManager.GetObject("Bloqueo__Bee_8x8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Bloqueo__BeeDark_8x8 {
            get {
                object obj = ResourceManager.GetObject("Bloqueo__BeeDark_8x8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Bloqueo__Dark_8x8 {
            get {
                object obj = ResourceManager.GetObject("Bloqueo__Dark_8x8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Bloqueo__SilverDark_8x8 {
            get {
                object obj = ResourceManager.GetObject("Bloqueo__SilverDark_8x8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Bloqueo__SilverWhite_8x8 {
            get {
                object obj = ResourceManager.GetObject("Bloqueo__SilverWhite_8x8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The ñ in this key must be the same character as in the resx entry, or the lookup returns
        /// null.
        /// </summary>
        internal static System.Drawing.Bitmap Contraseña__AzulERP_8x8 {
            get {
                object obj = ResourceManager.GetObject("Contraseña__AzulERP_8x8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Contraseña__Bee_8x8 {
            get {
                object obj = ResourceManager.GetObject("Contraseña__Bee_8x8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Contraseña__BeeDark_8x8 {
            get {
                object obj = ResourceManager.GetObject("Contraseña__BeeDark_8x8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Contraseña__Dark_8x8 {
            get {
                object obj = ResourceManager.GetObject("Contraseña__Dark_8x8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The Contraseña group defines AzulERP, Bee, BeeDark, Dark and SilverWhite only. Code that
        /// picks an image by suffix has no SilverDark property to choose in this group.
        /// </summary>
        internal static System.Drawing.Bitmap Contraseña__SilverWhite_8x8 {
            get {
                object obj = ResourceManager.GetObject("Contraseña__SilverWhite_8x8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// This single entry has no double-underscore suffix, unlike the groups around it, so only
        /// one variant of it is exposed.
        /// </summary>
        internal static System.Drawing.Bitmap mas11 {
            get {
                object obj = ResourceManager.GetObject("mas11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The Usuario group again defines all six suffixes, in the same order as abierto and
        /// Bloqueo.
        /// </summary>
        internal static System.Drawing.Bitmap Usuario__AzulERP_8x8 {
            get {
                object obj = ResourceManager.GetObject("Usuario__AzulERP_8x8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Usuario__Bee_8x8 {
            get {
                object obj = ResourceManager.GetObject("Usuario__Bee_8x8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Usuario__BeeDark_8x8 {
            get {
                object obj = ResourceManager.GetObject("Usuario__BeeDark_8x8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Usuario__Dark_8x8 {
            get {
                object obj = ResourceManager.GetObject("Usuario__Dark_8x8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Usuario__SilverDark_8x8 {
            get {
                object obj = ResourceManager.GetObject("Usuario__SilverDark_8x8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Renaming or removing this entry in the resx while keeping the property leaves the build
        /// intact. At run time the getter then returns null rather than failing.
        /// </summary>
        internal static System.Drawing.Bitmap Usuario__SilverWhite_8x8 {
            get {
                object obj = ResourceManager.GetObject("Usuario__SilverWhite_8x8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
