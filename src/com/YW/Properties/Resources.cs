/*
 * Supplies the bitmaps and text the forms read, all through static members with no shared state.
 * Every Bitmap member, whether property or method, builds its image through Blank, so each read
 * returns a new 24 by 24 grey bitmap rather than a shared one, while modif_background returns an
 * empty string.
 */
using System.Drawing;

namespace com.YW.Properties
{
    /// <summary>
    /// The images and text the forms read. The art is missing: every image is a plain grey
    /// placeholder, and the text is empty.
    /// </summary>
    public static class Resources
    {
        public static string modif_background
        {
            get { return ""; }
        }

        /// <summary>
        /// Each icon getter calls Blank on every read, so two reads of add give two separate Bitmap
        /// objects. Each bitmap a caller keeps is its own to dispose.
        /// </summary>
        public static Bitmap add
        {
            get { return Blank(); }
        }

        public static Bitmap edit
        {
            get { return Blank(); }
        }

        public static Bitmap delete
        {
            get { return Blank(); }
        }

        public static Bitmap copy
        {
            get { return Blank(); }
        }

        public static Bitmap copymonth
        {
            get { return Blank(); }
        }

        public static Bitmap refresh
        {
            get { return Blank(); }
        }

        public static Bitmap search
        {
            get { return Blank(); }
        }

        public static Bitmap report
        {
            get { return Blank(); }
        }

        public static Bitmap export
        {
            get { return Blank(); }
        }

        public static Bitmap save
        {
            get { return Blank(); }
        }

        public static Bitmap cancel
        {
            get { return Blank(); }
        }

        public static Bitmap ok
        {
            get { return Blank(); }
        }

        public static Bitmap close
        {
            get { return Blank(); }
        }

        public static Bitmap user_add
        {
            get { return Blank(); }
        }

        public static Bitmap top_banner
        {
            get { return Blank(); }
        }

        /// <summary>
        /// These methods return the same kind of image as the properties; they differ only in being
        /// called with parentheses.
        /// </summary>
        public static Bitmap u4n0xpFUJh()
        {
            return Blank();
        }

        public static Bitmap aS0p7qclAw()
        {
            return Blank();
        }

        public static Bitmap Ixw07cPKcP()
        {
            return Blank();
        }

        public static Bitmap EmUpwt29dy()
        {
            return Blank();
        }

        public static Bitmap YC10eckdK4()
        {
            return Blank();
        }

        public static Bitmap ser0Lxr4Yo()
        {
            return Blank();
        }

        public static Bitmap KR60XxSY0U()
        {
            return Blank();
        }

        public static Bitmap TLq1YKHPUI()
        {
            return Blank();
        }

        public static Bitmap wRP0mqHQTg()
        {
            return Blank();
        }

        public static Bitmap x8k0CZNENo()
        {
            return Blank();
        }

        public static Bitmap in60wEEtEA()
        {
            return Blank();
        }

        public static Bitmap OxR1kYIs2G()
        {
            return Blank();
        }

        public static Bitmap C1p0gVPB3H()
        {
            return Blank();
        }

        public static Bitmap amMpCnK7HS()
        {
            return Blank();
        }

        public static Bitmap l0FpFAc4hn()
        {
            return Blank();
        }

        public static Bitmap y4U0yx8lcl()
        {
            return Blank();
        }

        public static Bitmap Avr0r8y0nZ()
        {
            return Blank();
        }

        public static Bitmap sVv0EjFYb5()
        {
            return Blank();
        }

        public static Bitmap n3u0KhYxE4()
        {
            return Blank();
        }

        public static Bitmap cWj0VkYm4N()
        {
            return Blank();
        }

        public static Bitmap kxY05uksLZ()
        {
            return Blank();
        }

        /// <summary>
        /// Builds the image that every Bitmap member returns. The size is fixed at 24 by 24 pixels,
        /// whatever control shows it.
        /// </summary>
        private static Bitmap Blank()
        {
            Bitmap bmp = new Bitmap(24, 24);
            // The Graphics object is disposed before the method returns, so only the bitmap
            // outlives it. The bitmap itself is left undisposed because the caller receives it.
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // A new Bitmap of this size uses a 32-bit ARGB format and starts fully
                // transparent, so this Clear is what makes the whole square grey.
                g.Clear(Color.Gray);
            }
            return bmp;
        }
    }
}
