/*
 * Five image formats numbered 0 to 4, with ifNull at 0 as the default value.
 */
namespace WITDrawLib50
{
	public enum tagImageFormat : int
	{
		ifNull = 0,
		ifBitmap = 1,
		ifPng = 2,
		ifJpeg = 3,
		ifGif = 4
	}
}
