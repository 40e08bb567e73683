/*
 * Two string constants that name this module for remote service use.
 */
namespace Zalvotia.Ics.BeamManagement;

public class BeamManagementRemoteServiceConsts
{
    public const string RemoteServiceName = "BeamManagement";

    public const string ModuleName = "beamManagement";
}
