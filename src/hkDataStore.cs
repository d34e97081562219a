/*
 * Holds the current selection. Selection and Selections are two names for the same items; the
 * host fills it with Add and empties it with Clear.
 */
using System.Collections.Generic;

namespace LanroRen
{
	public class hkDataStore
	{
		public static readonly hkSelection Selections = new hkSelection();

		public static hkSelection Selection
		{
			get { return Selections; }
		}
	}

	public class hkSelection : List<hkBaseNode>
	{
		public int RefCount
		{
			get { return this.Count; }
		}

		public bool IsEmptySelection()
		{
			return this.Count == 0;
		}

		public hkBaseNode Deref(int index)
		{
			return this[index];
		}

		public hkBaseNode QuickDeref(int index)
		{
			return this[index];
		}
	}
}
