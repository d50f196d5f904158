/*
 * Converts latitude and longitude into map twip coordinates using two GeoLocation reference
 * points, each carrying both an earth position and a twip position. calcConversionParameters must
 * run before EarthToMapTwip: it derives twips-per-minute scales from the differences between the
 * references, then the origin from those scales. Until it runs, the scales and origin are zero and
 * every conversion yields (0, 0). The references' degree fields are unboxed as float, so both
 * references need parsed, non-null degrees.
 */
using System.Drawing;

namespace Utility
{
    /************************************/
    /* Class: EarthToMapReferenece      */
    /*                                  */
    /* This class defines the conversion*/
    /* from earth coordinates to        */
    /* plot coordinates.                */
    /************************************/

    public class EarthToMapReference
    {

        public float originLatitude;
        public float originLongitude;
        public float oneMinLatitudeScale;
        public float oneMinuteLongitideScale;

        private GeoLocation ref1;
        private GeoLocation ref2;

        public EarthToMapReference(GeoLocation ref1, GeoLocation ref2)
        {
            this.ref1 = ref1;
            this.ref2 = ref2;
        }
        /************************************/
        /* calcOrigin                       */
        /*                                  */
        /* Set origin reference to origin   */
        /* of map = top-left of window.     */
        /************************************/

        private void calcOrigin()
        {

            /* use geo ref1 with twip ref1 */

            originLatitude = (((float)ref1.latDegrees * 60f) -
               (float)ref1.twipY / oneMinLatitudeScale) / 60f;

            originLongitude = (((float)ref1.longDegrees * 60f) -
                (float)ref1.twipX / oneMinuteLongitideScale) / 60f;

            /* Use geo ref2 with twip ref2 */

            originLatitude = (((float)ref2.latDegrees * 60f) -
               (float)ref2.twipY / oneMinLatitudeScale) / 60f;

            originLongitude = (((float)ref2.longDegrees * 60) -
                (float)ref2.twipX / oneMinuteLongitideScale) / 60f;
        }

        /************************************/
        /* calcScales                       */
        /*                                  */
        /* Set scale parameters used when   */
        /* converting latitude/longitudes   */
        /* to mapped window points.         */
        /************************************/

        private void calcScales()
        {


            // Worked example: ref1 at 40 degrees latitude with twipY 0, and ref2 at 39 degrees
            // with twipY 600, give -600 twips over 60 minutes, a latitude scale of -10. References
            // with equal degrees divide by zero and give an infinite or NaN scale.
            int refLatTwipDiff = ref1.twipX - ref2.twipX;
            int refLonTwipDiff = ref1.twipY - ref2.twipY;

            float OneMinLatitude = ((float)ref1.latDegrees - (float)ref2.latDegrees) * 60f;
            float OneMinLongitude = ((float)ref1.longDegrees - (float)ref2.longDegrees) * 60f;

            oneMinLatitudeScale = ((float)refLonTwipDiff / OneMinLatitude);
            oneMinuteLongitideScale = ((float)refLatTwipDiff / OneMinLongitude);
        }

        public void calcConversionParameters()
        {
            this.calcScales();
            // calcOrigin divides by the scales, so this order is required.
            this.calcOrigin();
        }

        public PointF EarthToMapTwip(float latitude, float longitude)
        {
            latitude -= originLatitude;
            latitude *= 60f;
            longitude -= originLongitude;
            longitude *= 60f;

            float a, b;

            a = longitude * oneMinuteLongitideScale;
            b = latitude * oneMinLatitudeScale;

            // Signs are dropped so both coordinates are non-negative. Continuing the example, the
            // origin works out to 40 degrees, so latitude 39.5 gives -30 minutes times -10, which
            // is 300 twips.
            if (a < 0)
                a = a * -1f;

            if (b < 0)
                b = b * -1f;

            PointF point = new PointF(a, b);
            return point;

        }

    }
}
