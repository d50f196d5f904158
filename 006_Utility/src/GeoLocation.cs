/*
 * Parses a latitude and longitude given as decimal degrees, "degrees minutes" or "degrees minutes
 * seconds" text into decimal degrees, and converts them back into whole degrees, minutes and
 * seconds. The constructors take the inputs' ToString text, parse both coordinates, then fold any
 * minutes and seconds into the degree value. A constructed object therefore normally holds decimal
 * degrees with zero minutes and seconds. Degrees are kept as boxed floats in object fields, with
 * null meaning no value, so callers must cast them back to float. twipX and twipY are a plain
 * screen position carried alongside and set only by the four-argument constructor.
 */
using System;


namespace Utility
{
    /***
     * 
     * Wrapper class for geo location coordinates.   
     * 
    */

    public class GeoLocation
    {
        /** Number of degrees in each 60 minute unit. */
        private const float degreesPerMinute = (float)(1.0 / 60.0);

        /** Number of degrees in each 3600 second unit. */
        private const float degreesPerSecond = (float)(1.0 / 3600.0);

        public string strLatitude;
        public string strLongitude;
        /// <summary>
        /// These are null until a parse sets them, and null again whenever the corresponding text
        /// is empty.
        /// </summary>
        public object latDegrees;
        public object longDegrees;
        private float latMinutes, longMinutes;
        private int latSeconds, longSeconds;
        public int twipX, twipY;

        ///<summary>
        /// Default constructor.
        ///</summary>
        public GeoLocation()
        {
        }

        ///<summary>
        /// Constructor.
        ///</summary> 
        /// <param name="latitude">the latitude</param>
        /// <param name="longitude">the longitude</param>

        public GeoLocation(Object latitude, Object longitude)
        {
            initAndParseGeoLocation(latitude, longitude);
        }
        ///<summary>
        /// Max constructor.
        ///</summary>
        /// <param name="latitude">the latitude string value</param>
        /// <param name="longitude">the longitude string value</param>
        public GeoLocation(Object latitude, Object longitude, int twipX, int twipY)
        {
            this.twipX = twipX;
            this.twipY = twipY;
            initAndParseGeoLocation(latitude, longitude);
        }

        /***
         * 
         * Parse valid input strings and update the member variables.
         * 
         * @param the latitude and longitude as a  string object
         * 
         */
        private void initAndParseGeoLocation(Object latitude, Object longitude)
        {
            // A null input becomes empty text, which the parse methods accept as a valid absent
            // value.
            if (latitude == null)
                strLatitude = "";
            else
                this.strLatitude = latitude.ToString();

            if (longitude == null)
                strLongitude = "";
            else
                this.strLongitude = longitude.ToString();

            // The validity results are ignored here. Bad text leaves the degree fields as they
            // were, which is null on a new object, unless a parse failed after assigning some of
            // them.
            this.parseLatitude();
            this.parseLongitude();
            convertDMSToDecimal();
        }

        public bool parseLatitude()
        {
            string[] values = null;
            int ptr;
            bool isValid;

            if (this.strLatitude != null)
                strLatitude = strLatitude.Trim();  // trim leading/trailing whitespace

            // Empty or whitespace-only text is accepted and clears the degrees.
            if ((strLatitude == null) || (strLatitude.Length == 0))
            {
                latDegrees = null;
                isValid = true;
            }
            else
            {
                try  // is it decimal degree format?
                {
                    // float.Parse follows the current culture's number format, so the accepted
                    // decimal separator depends on the machine's settings.
                    latDegrees = float.Parse(strLatitude);
                    latMinutes = 0;
                    latSeconds = 0;
                    isValid = true;
                }
                catch // try alternative
                {
                    try
                    {
                        // The fallback splits on single spaces. Repeated spaces produce empty
                        // tokens, so "45  30" splits into three tokens and fails on the empty one.
                        values = strLatitude.Split(' ');
                        if (values.Length == 1)  // decimal degree format
                        {
                            latDegrees = float.Parse(values[0]);
                            latMinutes = 0;
                            latSeconds = 0;
                            isValid = true;
                            return isValid;
                        }
                        else if (values.Length == 2)  // deg min format
                        {
                            ptr = 1;
                            latDegrees = float.Parse(values[0]);

                            // The minutes, and the seconds below, take the sign of the degrees.
                            // For example, "-45 30" is read as -45 degrees and -30 minutes, which
                            // later becomes -45.5.
                            if ((float)latDegrees < 0)
                                ptr = -1;

                            latMinutes = float.Parse(values[1]) * ptr;
                            latSeconds = 0;
                            isValid = true;
                            return isValid;
                        }
                        else if (values.Length == 3)
                        {
                            ptr = 1;
                            latDegrees = float.Parse(values[0]);

                            if ((float)latDegrees < 0)
                                ptr = -1;

                            latMinutes = float.Parse(values[1]) * ptr;
                            // Seconds must be a whole number. "45 30 15.5" makes int.Parse throw,
                            // which leaves degrees and minutes already updated while the method
                            // returns false.
                            latSeconds = int.Parse(values[2]) * ptr;
                            isValid = true;
                            return isValid;
                        }
                    }
                    catch
                    {
                    }

                    // Reached when any fallback parse throws or the text has more than three
                    // tokens.
                    isValid = false;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Applies the same rules as parseLatitude to the longitude text and fields.
        /// </summary>
        public bool parseLongitude()
        {
            string[] values = null;
            int ptr;
            bool isValid;

            if (this.strLongitude != null)
                strLongitude = strLongitude.Trim();  // trim leading/trailing whitespace

            if ((strLongitude == null) || (strLongitude.Length == 0))
            {
                longDegrees = null;
                isValid = true;
            }
            else

            {
                try  // is it decimal degree format?
                {
                    longDegrees = float.Parse(strLongitude);
                    longMinutes = 0;
                    longSeconds = 0;
                    isValid = true;
                }
                catch // try alternative
                {
                    try
                    {
                        values = strLongitude.Split(' ');
                        if (values.Length == 1)  // decimal degree format
                        {
                            longDegrees = float.Parse(values[0]);
                            longMinutes = 0;
                            longSeconds = 0;
                            isValid = true;
                            return isValid;
                        }
                        else if (values.Length == 2)  // deg min format
                        {
                            ptr = 1;
                            longDegrees = float.Parse(values[0]);

                            if ((float)longDegrees < 0)
                                ptr = -1;

                            longMinutes = float.Parse(values[1]) * ptr;
                            longSeconds = 0;
                            isValid = true;
                            return isValid;
                        }
                        else if (values.Length == 3)
                        {
                            ptr = 1;
                            longDegrees = float.Parse(values[0]);

                            if ((float)longDegrees < 0)
                                ptr = -1;

                            longMinutes = float.Parse(values[1]) * ptr;
                            longSeconds = int.Parse(values[2]) * ptr;
                            isValid = true;
                            return isValid;
                        }
                    }
                    catch
                    {
                    }

                    isValid = false;
                }
            }

            return isValid;
        }

        /*
         * 
         * Given valid latitude/longitude string inputs, calculate the 
         * corresponding decimal format version.
         * 
         */
        public void convertDMSToDecimal()
        {
        
            if (latDegrees != null)
            {
                // Example: 45 degrees, 30 minutes and 36 seconds give 45 + 0.5 + 0.01 = 45.51.
                latDegrees = (float)latDegrees + ((float)latMinutes / 60) + ((float)latSeconds / 3600);
                // The float is widened to double, rounded to nine places and narrowed back, so
                // float precision still limits the stored result.
                latDegrees = (float)Math.Round((float)latDegrees, 9);
                // Zeroing the parts keeps a second call from adding them again.
                latMinutes = 0;
                latSeconds = 0;

            }

            if (longDegrees != null)
            {
                longDegrees = (float)longDegrees + ((float)longMinutes / 60) + ((float)longSeconds / 3600);
                longDegrees = (float)Math.Round((float)longDegrees, 9);

                longMinutes = 0;
                longSeconds = 0;
            }
        }

        public string getLatitudeAsString()
        {
            // Gives nine fixed decimals, so 45.5 becomes "45.500000000"; no value gives empty
            // text.
            if (latDegrees == null)
                return "";

            // output xx.xxxxxxxxx

            string result = string.Format("{0:f9}", (float)latDegrees);
            return result;
        }

        /*
         * Accessor methods
         */

        public string getLongitudeAsString()
        {
            if (longDegrees == null)
                return "";

            return string.Format("{0:f9}", (float)longDegrees);
        }

        /***
         * 
         * Given a valid latitude and longitude in decimal format, populate the
         * degree, minute, and second variables.
         * 
         */
        public void convertDecimalToDMS()
        {
            double Temp, Frac, Seconds;
            int nMin;

            if (latDegrees != null)
            {
                // Math.Floor rounds toward negative infinity, so negative values get a positive
                // fraction. For example, -45.5 becomes -46 degrees plus 0.5 of a degree, which is
                // 1800 seconds and splits into 30 minutes and 0 seconds. convertDMSToDecimal adds
                // these back to -45.5.
                Temp = Math.Floor(Convert.ToDouble(latDegrees));
                Frac = Convert.ToDouble(latDegrees) - Temp;
                // Degrees are stored back as a boxed float, matching the parse methods and
                // convertDMSToDecimal.
                latDegrees = (float)Temp;

                Seconds = Frac / (1.0 / 3600.0);
                // Truncating to whole seconds drops any fraction of a second, so a round trip
                // through convertDMSToDecimal can lose up to one second.
                latSeconds = (int)Seconds;
                nMin = (latSeconds) / 60;
                latSeconds = latSeconds - nMin * 60;
                latMinutes = (int)nMin;
            }

            if (longDegrees != null)
            {
                // Applies the same split as for latitude.
                Temp = Math.Floor(Convert.ToDouble(longDegrees));
                Frac = Convert.ToDouble(longDegrees) - Temp;
                longDegrees = (float)Temp;

                Seconds = Frac / (1.0 / 3600.0);
                longSeconds = (int)Seconds;
                nMin = (longSeconds) / 60;
                longSeconds = longSeconds - nMin * 60;
                longMinutes = (int)nMin;
            }
        }
    }
}
