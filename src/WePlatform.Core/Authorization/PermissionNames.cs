/*
 * Declares an empty static class that holds no permission names yet.
 */
namespace WePlatform.Authorization
{
    public static class PermissionNames
    {
    }
}
