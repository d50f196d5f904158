namespace FieldDataItemLibrary
{
    /// <summary>
    /// Transform used when the object is converted in a presentation direction.
    /// </summary>
    public enum SofTransformMethod : byte
    {
        String,
    }
}
