/*
 * Three rotation choices; raRight90 is 0, so an unset value equals raRight90.
 */
namespace WITDrawLib50
{
	public enum tagRotationAngle : int
	{
		raRight90 = 0,
		raLeft90 = 1,
		ra180 = 2
	}
}
