/*
 * Names the module's setting group and its one setting key.
 */
namespace Zalvotia.Ics.BeamManagement.Settings;

public static class BeamManagementSettings
{
    public const string GroupName = "Ics.BeamManagement";

    /// <summary>
    /// Resolves to "Ics.BeamManagement.BeamInfoExtraProperties".
    /// </summary>
    public const string BeamInfoExtraProperties = GroupName + ".BeamInfoExtraProperties";

}
