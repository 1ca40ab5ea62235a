/*
 * Holds the module's persistence constants and settings: connection string name, string length
 * caps, table prefix and optional schema.
 */
namespace Zalvotia.Ics.BeamManagement;

public static class BeamManagementDbProperties
{
    public const string ConnectionStringName = "BeamManagement";

    /// <summary>
    /// Caps both BeamInfo.Code and BeamInfo.BeamType at 64 characters.
    /// </summary>
    public const int MaxLenght_Code = 64;
    public const int MaxLength_Name = 256;
    public const int MaxLength_Text = 1024;


    public static string DbTablePrefix { get; set; } = "Ics";

    public static string? DbSchema { get; set; } = null;
}
