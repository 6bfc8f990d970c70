/*
 * Enums choosing a mask-trigger crossing condition and which mask edge applies.
 */
namespace Agilent.SAPhysics.FrequencyMaskTrigger
{
	public enum TriggerCriteriaEnum {Enter, Leave, Inside, Outside, EnterThenLeave, LeaveThenEnter};
	public enum TriggerMaskEnum     {Upper, Lower, Both};
}
