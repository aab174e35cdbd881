/*
 * CheckIfInList returns false for every call, whatever it is passed.
 */
namespace ZalleDor;

public static class LoTWUsers
{
    public static bool CheckIfInList(string call)
    {
        return false;
    }
}
