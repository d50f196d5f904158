namespace FormUtility
{
    /// <summary>
    /// A screen that can find its field unit and show it.
    /// </summary>
    public interface ILocatable
    {
        bool locate(bool showOnSuccess);
    }
}
