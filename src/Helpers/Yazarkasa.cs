/*
 * Declares the public class Yazarkasa, which has no members or behavior.
 */
namespace LorneRex.Database.Helpers
{
    

    public class Yazarkasa
    {
    }
}
