/*
 * Permission name constants built by concatenation from the group name, so BeamInfo.Create is
 * "BeamManagement.BeamInfo.Create".
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.BeamManagement.Permissions;

public class BeamManagementPermissions
{
    public const string GroupName = "BeamManagement";

    /// <summary>
    /// Reflection collects public constants from this class and its nested classes, so GroupName is
    /// returned alongside the four BeamInfo names.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(BeamManagementPermissions));
    }

    public class BeamInfo
    {
        public const string Default = GroupName + ".BeamInfo";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }
}
