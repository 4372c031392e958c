/*
 * Nine brush kinds, from btNull at 0 through btDiagonalCross at 8, held as int values.
 */
namespace WITDrawLib50
{
	public enum tagBrushType : int
	{
		btNull = 0,
		btSolid = 1,
		btSingleColor = 2,
		btHorizontal = 3,
		btVertical = 4,
		btForwardDiagonal = 5,
		btBackwardDiagonal = 6,
		btCross = 7,
		btDiagonalCross = 8
	}
}
