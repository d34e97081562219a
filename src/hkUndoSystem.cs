/*
 * Undo state: DoingUndo is true while an undo runs.
 */
namespace LanroRen
{
	public class hkUndoSystem
	{
		public static bool DoingUndo;
	}
}
