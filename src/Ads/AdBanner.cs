using Xamarin.Forms;

namespace FifaCelebrations.Ads
{
    public class AdBanner : View
    {
        public enum Sizes
        {
            Standardbanner,

            /// <summary>
            /// Large banner type (320x100)
            /// </summary>
            LargeBanner,

            /// <summary>
            /// Medium-sized rectangle (300x250)
            /// </summary>
            MediumRectangle,

            /// <summary>
            /// Full-size banner (468x60)
            /// </summary>
            FullBanner,

            /// <summary>
            /// Leaderboard banner (728x90)
            /// </summary>
            Leaderboard,

            /// <summary>
            /// Smart banner sized for device's screen width in portrait mode.
            /// </summary>
            SmartBannerPortrait
        }

        public Sizes Size { get; set; }
    }
}
