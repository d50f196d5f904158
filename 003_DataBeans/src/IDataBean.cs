/*
 * Declares the load, store and delete operations a data bean implements.
 */
namespace DataBeans
{
    public interface IDataBean
    {
        void load();
        void store();
        void delete();
    }
}
