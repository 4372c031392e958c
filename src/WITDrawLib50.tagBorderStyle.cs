/*
 * Three border styles, held as int values numbered 0 to 2, with bsNone as the default.
 */
namespace WITDrawLib50
{
	public enum tagBorderStyle : int
	{
		bsNone = 0,
		bsSingle = 1,
		bs3DEdge = 2
	}
}
