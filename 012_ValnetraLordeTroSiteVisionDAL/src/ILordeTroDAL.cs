namespace Valnetra.LordeTro.SiteVision.DAL
{
    /// <summary>
    /// Interface for communication with the LordeTro Data Server
    /// </summary>
    public interface ILordeTroDAL
    {
        /// <summary>
        /// Method to create an instance of the IDbBroker interface
        /// </summary>
        /// <param name="provider">The communication provider to use</param>
        /// <returns>A instance of the IDbBroker interface</returns>
        IDbBroker CreateInstance(DbProvider provider);
    }
}
