namespace WeatherReport
{
    /// <summary>
    /// Checks the activation codes entered in the configuration. The key a code is checked against
    /// is not part of this program, so no code can be shown to be valid: every code is refused,
    /// the grant_* features stay locked and the program runs in lite mode.
    /// </summary>
    public class FeatureCodes
    {
        public bool validateAccessCode(string accessCode, FeatureSelect feature)
        {
            return false;
        }
    }
}
