/*
 * An empty class whose type is the resource type in setting display names.
 */
namespace Zalvotia.Ics.BeamManagement.Localization;

public class BeamManagementResource
{
}
