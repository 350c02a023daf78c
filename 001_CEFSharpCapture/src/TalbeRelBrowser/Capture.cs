namespace TalbeRelBrowser
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Capture
    {
        /// <summary>
        /// This holds the cached manager, created lazily by the ResourceManager property.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Capture()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The base name "TalbeRelBrowser.Capture" must match the embedded .resources name for
                // the strings to be found.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalbeRelBrowser.Capture", typeof(Capture).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            // The value is static, so it affects every caller. Setting it to null restores the
            // thread's UI culture.
            set
            {
                resourceCulture = value;
            }
        }

        #region Resources strings
        /// <summary>
        /// GetString returns null when the key is absent for the culture and all of its fallbacks,
        /// so callers should allow for null.
        /// </summary>
        public static string NameRequired => ResourceManager.GetString("NameRequired", resourceCulture);
        #endregion
    }
}
