/*
 * Three content kinds, with NONE as the zero default value.
 */
namespace LorneRex.Database
{
    internal enum ContentType
    {
        NONE,
        REPORT,
        FILE,
    }
}
