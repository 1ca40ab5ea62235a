/*
 * An enum with no members, so only its default zero value exists.
 */
namespace Zalvotia.Ics.BeamManagement.Enums;

public enum BeamInfoCurrentState
{
}
