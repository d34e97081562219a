/*
 * Owns the editor area, a panel that the host window docks, and shows one control there at a
 * time, filling it.
 */
using System.Windows.Forms;

namespace LanroRen
{
	public class hkLayoutManager
	{
		public static readonly Panel EditorArea = new Panel();

		public static void Attach(Control control)
		{
			EditorArea.Controls.Clear();
			control.Dock = DockStyle.Fill;
			EditorArea.Controls.Add(control);
		}
	}
}
