/*
 * Each image property calls Blank on every read, so each access creates and returns a new GDI+
 * object instead of a cached one. Sizes are 16 by 16 for most toolbar images, 32 by 32 for add and
 * delete, 24 by 24 for the twitter image, and 48 by 48 for the icon. Nothing is drawn on any of
 * them, so they only give the controls an image of the right size.
 */
namespace Resources {
    
    
    /// <summary>
    /// The images and the icon that the forms name. Their art is not in the repository: each is a
    /// blank, transparent placeholder of the size its control uses.
    /// </summary>
    internal class ImageResources {
        
        /// <summary>
        /// Every member is static, so an instance has nothing to hold and is never needed to reach
        /// the images.
        /// </summary>
        internal ImageResources() {
        }
        
        /// <summary>
        /// Format32bppArgb gives each pixel an alpha channel, and nothing draws on the bitmap after
        /// it is made. Each call returns a separate Bitmap with its own native handle, so two reads
        /// of the same property never give the same instance.
        /// </summary>
        private static System.Drawing.Bitmap Blank(int width, int height) {
            return new System.Drawing.Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
        }
        
        /// <summary>
        /// Each read builds a fresh 48 by 48 bitmap and calls GetHicon on it, so every access
        /// creates a new native icon handle, which Icon.FromHandle then wraps.
        /// </summary>
        internal static System.Drawing.Icon _belbenex_audio_converter_48 {
            get {
                return System.Drawing.Icon.FromHandle(Blank(48, 48).GetHicon());
            }
        }
        
        /// <summary>
        /// This is 32 by 32, the same as delete, rather than the 16 by 16 that most of the other
        /// images use.
        /// </summary>
        internal static System.Drawing.Bitmap add {
            get {
                return Blank(32, 32);
            }
        }
        
        internal static System.Drawing.Bitmap AddAltBitmap {
            get {
                return Blank(16, 16);
            }
        }
        
        internal static System.Drawing.Bitmap brush21 {
            get {
                return Blank(16, 16);
            }
        }
        
        internal static System.Drawing.Bitmap delete {
            get {
                return Blank(32, 32);
            }
        }
        
        /// <summary>
        /// This is the 16 by 16 counterpart to the 32 by 32 delete image.
        /// </summary>
        internal static System.Drawing.Bitmap delete1 {
            get {
                return Blank(16, 16);
            }
        }
        
        internal static System.Drawing.Bitmap disk_blue {
            get {
                return Blank(16, 16);
            }
        }
        
        internal static System.Drawing.Bitmap document_plain_new {
            get {
                return Blank(16, 16);
            }
        }
        
        internal static System.Drawing.Bitmap earth {
            get {
                return Blank(16, 16);
            }
        }
        
        internal static System.Drawing.Bitmap exit {
            get {
                return Blank(16, 16);
            }
        }
        
        internal static System.Drawing.Bitmap FastForwardBitmap {
            get {
                return Blank(16, 16);
            }
        }
        
        internal static System.Drawing.Bitmap flash1 {
            get {
                return Blank(16, 16);
            }
        }
        
        internal static System.Drawing.Bitmap folder {
            get {
                return Blank(16, 16);
            }
        }
        
        internal static System.Drawing.Bitmap folder_add1 {
            get {
                return Blank(16, 16);
            }
        }
        
        internal static System.Drawing.Bitmap help2 {
            get {
                return Blank(16, 16);
            }
        }
        
        internal static System.Drawing.Bitmap media_pause {
            get {
                return Blank(16, 16);
            }
        }
        
        internal static System.Drawing.Bitmap media_play {
            get {
                return Blank(16, 16);
            }
        }
        
        internal static System.Drawing.Bitmap media_play_green {
            get {
                return Blank(16, 16);
            }
        }
        
        internal static System.Drawing.Bitmap media_stop {
            get {
                return Blank(16, 16);
            }
        }
        
        internal static System.Drawing.Bitmap mute {
            get {
                return Blank(16, 16);
            }
        }
        
        internal static System.Drawing.Bitmap pause {
            get {
                return Blank(16, 16);
            }
        }
        
        internal static System.Drawing.Bitmap PlayIcon {
            get {
                return Blank(16, 16);
            }
        }
        
        internal static System.Drawing.Bitmap preferences {
            get {
                return Blank(16, 16);
            }
        }
        
        internal static System.Drawing.Bitmap RewindBitmap {
            get {
                return Blank(16, 16);
            }
        }
        
        /// <summary>
        /// This is the only 24 by 24 image in the class.
        /// </summary>
        internal static System.Drawing.Bitmap social_twitter_box_white_icon_24 {
            get {
                return Blank(24, 24);
            }
        }
        
        internal static System.Drawing.Bitmap stop {
            get {
                return Blank(16, 16);
            }
        }
    }
}
