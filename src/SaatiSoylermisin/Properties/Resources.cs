/*
 * Gives lazy access to the resources embedded in this assembly under the
 * SaatiSoylermisin.Properties.Resources name. It also stores a culture that callers can set or
 * read back; nothing shown here reads it.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
namespace SaatiSoylermisin.Properties
{
    [DebuggerNonUserCode]
    internal class Resources
    {
        /// <summary>
        /// Stays null until ResourceManager is first read, and is then reused for every later read.
        /// </summary>
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;
        internal Resources()
        {
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the embedded resource name, or lookups through this
                    // manager find nothing.
                    resourceMan = new ResourceManager("SaatiSoylermisin.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
    }
}
