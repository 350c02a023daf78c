/*
 * Each named property builds a fresh Bitmap on every read, so two reads give two objects, and each
 * caller owns and should dispose what it gets. Lookups by other names go through the shared
 * ResourceManager, which is created on first use.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace NordeTo.Properties
{
    /// <summary>
    /// The images of part 003. The art is not in the code, so each named image is a blank
    /// placeholder of its size; other names (the host's row icons) are looked up in the
    /// embedded Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        /// <summary>
        /// Created on first access and reused after that. The base name must match the embedded
        /// resource's namespace-qualified name, or lookups throw MissingManifestResourceException.
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("NordeTo.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Null unless set, in which case lookups use the current UI culture.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// new Bitmap(width, height) gives a 32-bit ARGB image with every pixel transparent.
        /// </summary>
        private static Bitmap Placeholder(int width, int height)
        {
            return new Bitmap(width, height);
        }

        /// <summary>
        /// Expression-bodied, so each read runs Placeholder again: EKG_Icon read twice gives two
        /// distinct 16x16 bitmaps.
        /// </summary>
        internal static Bitmap EKG_Icon => Placeholder(16, 16);
        internal static Bitmap EKG_Icon2 => Placeholder(16, 16);
        internal static Bitmap EKGMarker => Placeholder(16, 16);
        internal static Bitmap HR_Icon_Small => Placeholder(12, 12);
        internal static Bitmap Temp_Icon_Small => Placeholder(12, 12);
        internal static Bitmap RR_Icon_Small => Placeholder(12, 12);
        internal static Bitmap BP_Sys_Icon_Small => Placeholder(12, 12);
        internal static Bitmap BP_Dia_Icon_Small => Placeholder(12, 12);
        internal static Bitmap O2sat_Icon_Small => Placeholder(12, 12);
        internal static Bitmap CO2_Icon_Small => Placeholder(12, 12);
        internal static Bitmap HR_Icon_Medium => Placeholder(16, 16);
        internal static Bitmap Temp_Icon_Medium => Placeholder(16, 16);
        internal static Bitmap RR_Icon_Medium => Placeholder(16, 16);
        internal static Bitmap BP_Sys_Icon_Medium => Placeholder(16, 16);
        internal static Bitmap BP_Dia_Icon_Medium => Placeholder(16, 16);
        internal static Bitmap O2sat_Icon_Medium => Placeholder(16, 16);
        internal static Bitmap CO2_Icon_Medium => Placeholder(16, 16);
        internal static Bitmap Drug_20x20 => Placeholder(20, 20);
        internal static Bitmap FormatToolStripBold => Placeholder(16, 16);
        internal static Bitmap FormatToolStripItalic => Placeholder(16, 16);
        internal static Bitmap FormatToolStripUnderline => Placeholder(16, 16);
    }
}
