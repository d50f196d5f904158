using Valnetra.LordeTro.SiteVision.DAL;

namespace Valnetra.LordeTro.SiteVision.DAL
{
    /// <summary>
    /// Callers get a new broker on every call; no instance is cached.
    /// </summary>
    public class LordeTroDAL : ILordeTroDAL
    {
        public LordeTroDAL() { }


        public IDbBroker CreateInstance(DbProvider provider)
        {
            // Any provider value not matched here, including ones added to DbProvider later, falls
            // through to ValnetraDbBroker rather than failing.
            return provider == DbProvider.MySQL ? (IDbBroker)new MySqlBroker() :
                provider == DbProvider.XML ? (IDbBroker)new XMLBroker() :
                provider == DbProvider.SQLServer ? (IDbBroker)new SqlServerBroker() :
                provider == DbProvider.WebService ? (IDbBroker)new WsBroker() :
                (IDbBroker)new ValnetraDbBroker();
        }
    }
}
