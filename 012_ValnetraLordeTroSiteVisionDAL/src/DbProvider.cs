namespace Valnetra.LordeTro.SiteVision.DAL
{
    /// <summary>
    /// Selects which IDbBroker implementation ILordeTroDAL.CreateInstance returns.
    /// </summary>
    public enum DbProvider
    {
        Valnetra,
        MySQL,
        SQLServer,
        XML,
        WebService
    }
}
