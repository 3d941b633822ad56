/*
 * Picks the first or second joystick; the implicit values are 0 and 1.
 */
namespace ZaltaLia
{
	public enum JoystickIndex
	{
		Joystick1,
		Joystick2
	}
}
