// Stand-in for Android.Runtime.ResourceIdManager: off Android no resource ids are assigned, so there is nothing to update.
namespace Android.Runtime;

public static class ResourceIdManager
{
    public static void UpdateIdValues()
    {
    }
}
