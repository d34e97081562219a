/*
 * A clip node, edited by the clip editor.
 */
namespace LanroRen
{
	public class hkClip : hkBaseNode
	{
		public hkClip()
		{
			this.ClassType = hkClassEnum.Clip;
		}
	}
}
