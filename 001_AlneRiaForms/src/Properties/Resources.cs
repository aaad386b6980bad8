/*
 * Loads the form images by name from the assembly's embedded AlneRia.Properties.Resources set. The
 * ResourceManager is created on first use and then cached. Each image property asks it again on
 * every read, passing Culture; Culture stays null unless it is set, and null means the current UI
 * culture.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace AlneRia.Properties
{
    /// <summary>
    /// Resources.resx 의 이미지 (생성된 리소스 클래스와 같은 모양)
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("AlneRia.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each read returns whatever GetObject gives for the name. A missing entry yields null,
        /// and the cast passes that null through.
        /// </summary>
        internal static Bitmap Up => (Bitmap)ResourceManager.GetObject("Up", Culture);

        internal static Bitmap Down => (Bitmap)ResourceManager.GetObject("Down", Culture);

        internal static Bitmap MoveUp => (Bitmap)ResourceManager.GetObject("MoveUp", Culture);

        internal static Bitmap MoveUp_x => (Bitmap)ResourceManager.GetObject("MoveUp_x", Culture);

        internal static Bitmap MoveDown => (Bitmap)ResourceManager.GetObject("MoveDown", Culture);

        internal static Bitmap MoveDown_x => (Bitmap)ResourceManager.GetObject("MoveDown_x", Culture);

        internal static Bitmap Exit => (Bitmap)ResourceManager.GetObject("Exit", Culture);
    }
}
