/*
 * Three modes with explicit, non-consecutive values 1, 2 and 16.
 */
namespace ZaltaLia
{
	public enum KKDModes
	{
		KKDStandardMode = 1,
		KKDDriverMode = 2,
		KKDUpgradeMode = 16
	}
}
