namespace WeatherReport
{
    /// <summary>
    /// A feature that an activation code unlocks.
    /// </summary>
    public enum FeatureSelect
    {
        featureFullVersion,
        featureLordeTro,
        featureFlowData,
        featureOEM_ET,
        featureCimisET
    };
}
