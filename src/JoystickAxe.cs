/*
 * Names the X and Y axes of two sticks, implicitly numbered 0 to 3.
 */
namespace ZaltaLia
{
	public enum JoystickAxe
	{
		Axe1X,
		Axe1Y,
		Axe2X,
		Axe2Y
	}
}
