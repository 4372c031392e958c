/*
 * Three print sizing choices numbered 0 to 2, with pmNormal at 0 as the default value.
 */
namespace WITDrawLib50
{
	public enum tagPrintSize : int
	{
		pmNormal = 0,
		pmFitToPaperSize = 1,
		pmFitToPaperSizeAsp = 2
	}
}
