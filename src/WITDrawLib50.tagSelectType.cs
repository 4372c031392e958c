/*
 * Two selection shapes: seRectangle at 0, which is the default, and seLasso at 1.
 */
namespace WITDrawLib50
{
	public enum tagSelectType : int
	{
		seRectangle = 0,
		seLasso = 1
	}
}
