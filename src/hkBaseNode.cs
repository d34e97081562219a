/*
 * A node that can be selected; ClassType tells which kind of node it is.
 */
namespace LanroRen
{
	public class hkBaseNode
	{
		public hkClassEnum ClassType;
	}
}
