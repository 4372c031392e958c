/*
 * Two layer kinds: laWriting at 0, which is the default, and laFigure at 1.
 */
namespace WITDrawLib50
{
	public enum tagLayerType : int
	{
		laWriting = 0,
		laFigure = 1
	}
}
