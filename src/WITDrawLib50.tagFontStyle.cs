/*
 * Apart from fsRegular at 0, each font style value is a single bit, so fsBold | fsItalic gives 3.
 */
namespace WITDrawLib50
{
	public enum tagFontStyle : int
	{
		fsRegular = 0,
		fsBold = 1,
		fsItalic = 2,
		fsUnderline = 4,
		fsStrikeout = 8
	}
}
