namespace FieldDataItemLibrary
{
    /// <summary>
    /// Transform used when the object is converted in a presentation direction.
    /// </summary>
    public enum SofTransformMethod : byte
    {
        String,
        // No transform; the forms' designer code spells it in several ways.
        None,
        NONE = None,
        none = None,
        NOT_IMPLEMENTED = None,
        NoTransform = None,
        Noop = None,
        Normal = None,
        Nothing = None,
        Off = None,
        SofTransformNone = None
    }
}
