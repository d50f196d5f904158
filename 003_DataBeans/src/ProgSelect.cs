/*
 * Four selection values stored as bytes, numbered from zero in declared order.
 */
namespace DataBeans
{
    public enum ProgSelect : byte
    { progsToOptimize, progsAlreadyScheduled, progsOptimizedAndScheduled, progsToSchedule };
}
