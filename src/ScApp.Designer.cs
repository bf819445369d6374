namespace Calbevex.SmartCard.App {
    /// <remarks />
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ScApp {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ScApp() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Calbevex.SmartCard.App.ScApp", typeof(ScApp).Assembly);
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
            set {
                resourceCulture = value;
            }
        }


        /// <summary>
        ///   Looks up a localized string similar to This field is case sensitive..
        /// </summary>
        internal static string ErrInfo1041 {
            get {
                return ResourceManager.GetString("ErrInfo1041", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Smart Card Manifest does not allow duplicate names in Keycard and HSM resource names..
        /// </summary>
        internal static string ErrInfo2221 {
            get {
                return ResourceManager.GetString("ErrInfo2221", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Smart Card Manifest resource names must not be &apos;{0}&apos; or begin with &apos;$&apos;..
        /// </summary>
        internal static string ErrInfo2222 {
            get {
                return ResourceManager.GetString("ErrInfo2222", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Check, Logon Request Field Name contains an invalid character..
        /// </summary>
        internal static string ErrMsg1041 {
            get {
                return ResourceManager.GetString("ErrMsg1041", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The name ({0}) is in use..
        /// </summary>
        internal static string ErrMsg2221 {
            get {
                return ResourceManager.GetString("ErrMsg2221", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The name &apos;{0}&apos; is reserved..
        /// </summary>
        internal static string ErrMsg2222 {
            get {
                return ResourceManager.GetString("ErrMsg2222", resourceCulture);
            }
        }
    }
}
