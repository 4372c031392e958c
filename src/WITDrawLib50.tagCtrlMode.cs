/*
 * Six control modes numbered 0 to 5; default(tagCtrlMode) is cmWritingOnly because it holds 0.
 */
namespace WITDrawLib50
{
	public enum tagCtrlMode : int
	{
		cmWritingOnly = 0,
		cmFigureOnly = 1,
		cmFigureBase = 2,
		cmWritingBase = 3,
		cmManual = 4,
		cmMedicalRecord = 5
	}
}
