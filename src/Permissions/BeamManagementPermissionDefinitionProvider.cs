/*
 * Registers this module's permissions with ABP: one group, a BeamInfo permission inside it, and
 * create, update and delete children under that, each with a localized display name.
 */
using Zalvotia.Ics.BeamManagement.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.BeamManagement.Permissions;

public class BeamManagementPermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void Define(IPermissionDefinitionContext context)
    {
        var group = context.AddGroup(BeamManagementPermissions.GroupName, L("Permission:BeamManagement"));

        // The returned definition is kept so the three child permissions attach beneath it rather
        // than directly under the group.
        var beamInfoDefine = group.AddPermission(BeamManagementPermissions.BeamInfo.Default, L("Permission:BeamInfo"));
        beamInfoDefine.AddChild(BeamManagementPermissions.BeamInfo.Create, L("Permission:Create"));
        beamInfoDefine.AddChild(BeamManagementPermissions.BeamInfo.Update, L("Permission:Update"));
        beamInfoDefine.AddChild(BeamManagementPermissions.BeamInfo.Delete, L("Permission:Delete"));
    }

    /// <summary>
    /// Wraps a key as a localizable string resolved against BeamManagementResource when it is
    /// displayed.
    /// </summary>
    static LocalizableString L(string name)
    {
        return LocalizableString.Create<BeamManagementResource>(name);
    }
}
