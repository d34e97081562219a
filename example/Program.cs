/*
 * Does the host's part for hkScratchPad: docks the layout's editor area in a window, selects a clip
 * and a plain node, and sends "SelectionChange", so the pad shows "Multiple items selected.".
 */
using System.Windows.Forms;

namespace LanroRen
{
	static class Program
	{
		static void Main()
		{
			Form form = new Form();
			form.Text = "hkScratchPad example";
			hkLayoutManager.EditorArea.Dock = DockStyle.Fill;
			form.Controls.Add(hkLayoutManager.EditorArea);

			new hkScratchPad();
			hkDataStore.Selections.Add(new hkClip());
			hkDataStore.Selections.Add(new hkBaseNode());
			hkMessagePump.SendMessage(form, "SelectionChange", null, null, null);

			Application.Run(form);
		}
	}
}
