/*
 * Eight tool kinds numbered 0 to 7; tlNull holds 0, so default(tagToolType) is tlNull.
 */
namespace WITDrawLib50
{
	public enum tagToolType : int
	{
		tlNull = 0,
		tlPen = 1,
		tlEraser = 2,
		tlText = 3,
		tlShape = 4,
		tlImage = 5,
		tlSelect = 6,
		tlStamp = 7
	}
}
