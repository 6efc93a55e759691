/// <summary>
/// Three states whose implicit values are 0, 1 and 2, in declared order.
/// </summary>
public enum RingStyle {
	ENABLED,
	CURRENT,
	DISABLED
}
