/*
 * Gives typed access to the bitmaps embedded in this assembly. A single ResourceManager is created
 * on first use and cached. Every property looks up its image by name through it, passing Culture,
 * so a culture set here overrides the thread's UI culture for all later lookups.
 */
namespace Galaxy.Client.Environment.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx (written by hand in the form Visual
    /// Studio's resource generator gives; the images are blank placeholders).
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Null until the ResourceManager property first runs; after that the same instance serves
        /// every lookup.
        /// </summary>
        private static System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// While this is null, GetObject uses the current thread's UI culture.
        /// </summary>
        private static System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// Nothing needs an instance; every member is static.
        /// </summary>
        internal Resources()
        {
        }

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Checked on every access, so the manager is built once and then reused.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the embedded resource's name, namespace plus file
                    // name; if the resx file or its namespace is renamed, lookups throw
                    // MissingManifestResourceException.
                    resourceMan = new System.Resources.ResourceManager("Galaxy.Client.Environment.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            // Setting this affects every property below from then on, for all callers.
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap loader
        {
            // Keys are matched case-sensitively, so "loader" must be spelled exactly as stored. A
            // missing key returns null, and a resource that is not a Bitmap makes the cast throw.
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("loader", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Add
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Add", resourceCulture); }
        }

        internal static System.Drawing.Bitmap New
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("New", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Delete
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Delete", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Remove
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Remove", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Edit
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Edit", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Refresh
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Refresh", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Query
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Query", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Excel
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Excel", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ShowInfo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ShowInfo", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Save
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Save", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Print
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Print", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Check
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Check", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Check_Cancel
        {
            // The lookup key is the property name exactly, underscore included.
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Check_Cancel", resourceCulture); }
        }

        internal static System.Drawing.Bitmap CreateDoc
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("CreateDoc", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Import
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Import", resourceCulture); }
        }

        internal static System.Drawing.Bitmap SignPost
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SignPost", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Setting
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Setting", resourceCulture); }
        }

        /// <summary>
        /// The lowercase key "stop" breaks the style of its neighbours but is still looked up
        /// exactly as written.
        /// </summary>
        internal static System.Drawing.Bitmap stop
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("stop", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Contact
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Contact", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Agreement
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Agreement", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Default
        {
            // Each read goes through GetObject again; nothing is cached at this level.
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Default", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Clear
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Clear", resourceCulture); }
        }

        internal static System.Drawing.Bitmap View
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("View", resourceCulture); }
        }

        internal static System.Drawing.Bitmap information
        {
            // Like loader and stop, this key is lowercase and must match exactly.
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("information", resourceCulture); }
        }
    }
}
