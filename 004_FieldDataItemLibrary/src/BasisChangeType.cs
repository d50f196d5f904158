/*
 * Names five byte-sized basis change kinds, numbered 0 through 4.
 */
namespace FieldDataItemLibrary
{
    public enum BasisChangeType : byte
    {
        program_0To15 = 0,
        program_0To3 = 1,
        cluster = 2,
        schedule_0To15 = 3,
        schedule_0To3 = 4
    }
}
