/*
 * Fourteen pen kinds numbered 0 to 13; default(tagPenType) is ptOilyInkPen because it holds 0.
 */
namespace WITDrawLib50
{
	public enum tagPenType : int
	{
		ptOilyInkPen = 0,
		ptWaterInkPen = 1,
		ptPencil = 2,
		ptCrayon = 3,
		ptWaterColor = 4,
		ptPaintBrush = 5,
		ptAirBrush = 6,
		ptSpray = 7,
		ptPipe = 8,
		ptRainbow = 9,
		ptMarker = 10,
		ptEdge = 11,
		ptBrushPen = 12,
		ptChalk = 13
	}
}
