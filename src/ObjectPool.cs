/*
 * Declares ObjectPool in the RVP namespace as a class with no members.
 */
namespace RVP
{
    public class ObjectPool
    {
    }
}
