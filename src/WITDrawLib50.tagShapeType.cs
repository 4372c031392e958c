/*
 * Nine shape kinds; shNull sits at 8 rather than 0, so default(tagShapeType) is shRectangle.
 */
namespace WITDrawLib50
{
	public enum tagShapeType : int
	{
		shRectangle = 0,
		shRoundRectangle = 1,
		shEllipse = 2,
		shLine = 3,
		shArrow = 4,
		shClosedCurve = 5,
		shText = 6,
		shImage = 7,
		shNull = 8
	}
}
