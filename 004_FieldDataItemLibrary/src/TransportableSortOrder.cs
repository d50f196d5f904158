/*
 * Two int-backed orderings: StndCommSequence is 0 and ReceiveOrder is 1.
 */
namespace FieldDataItemLibrary
{
    public enum transportableSortOrder : int
    {
        StndCommSequence,
        ReceiveOrder
    };
}
