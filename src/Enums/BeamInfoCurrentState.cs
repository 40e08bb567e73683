/*
 * Three progress states, numbered 0 to 2, for a beam's current state.
 */
namespace Zalvotia.Ics.BeamManagement.Enums;

public enum BeamInfoCurrentState
{
    NotStarted = 0,
    InProgress = 1,
    Completed = 2
}
