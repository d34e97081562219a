/*
 * Checks through the message pump what a hkScratchPad shows for each message. Each test starts
 * with a new pad, an empty selection, undo off and a label filling the editor area. A message must
 * then either leave that label in place, with the pad still reading "No selected item.", or put
 * the pad alone in the area with the expected text.
 */
using System.Windows.Forms;
using Xunit;

namespace LanroRen
{
	// The selection, the undo state and the layout are static, so these tests run one at a time.
	public class hkScratchPadTests
	{
		/// <summary>
		/// Field initializers run before the constructor body, so the pad exists before the
		/// selection is cleared and the label attached.
		/// </summary>
		private hkScratchPad pad = new hkScratchPad();
		private Label shownBefore = new Label();

		public hkScratchPadTests()
		{
			hkDataStore.Selections.Clear();
			hkUndoSystem.DoingUndo = false;
			// Attach clears the area first, so the label is its only control.
			hkLayoutManager.Attach(shownBefore);
		}

		private void Send(string message, object parm1 = null)
		{
			hkMessagePump.SendMessage(null, message, parm1, null, null);
		}

		private void AssertShown(string text)
		{
			Assert.Equal(text, pad.Controls[0].Text);
			Assert.Same(pad, hkLayoutManager.EditorArea.Controls[0]);
			// A single control shows that the label was removed rather than kept beside the pad.
			Assert.Single(hkLayoutManager.EditorArea.Controls);
		}

		private void AssertUnchanged()
		{
			Assert.Equal("No selected item.", pad.Controls[0].Text);
			Assert.Same(shownBefore, hkLayoutManager.EditorArea.Controls[0]);
		}

		[Fact]
		public void NewPadShowsItsTextAndReceivesMessages()
		{
			AssertUnchanged();
			Send("ScratchPadMessage", "Hello");
			AssertShown("Hello");
		}

		[Fact]
		public void ScratchPadMessageWithoutStringEmptiesText()
		{
			Send("ScratchPadMessage", 42);
			AssertShown("");
		}

		[Fact]
		public void EndOuterUndoWithEmptySelection()
		{
			Send("EndOuterUndo");
			AssertShown("Nothing selected.");
		}

		[Fact]
		public void EndOuterUndoChangesNothingDuringUndoOrWithSelection()
		{
			hkUndoSystem.DoingUndo = true;
			Send("EndOuterUndo");
			AssertUnchanged();

			hkUndoSystem.DoingUndo = false;
			hkDataStore.Selections.Add(new hkClip());
			Send("EndOuterUndo");
			AssertUnchanged();
		}

		[Fact]
		public void SelectionChangeWithNothingSelected()
		{
			Send("SelectionChange");
			AssertShown("Nothing selected.");
		}

		[Fact]
		public void SelectionChangeWithMultipleItems()
		{
			hkDataStore.Selections.Add(new hkClip());
			hkDataStore.Selections.Add(new hkClip());
			Send("SelectionChange");
			AssertUnchanged();

			// Two clips alone change nothing; only adding a plain node between them makes the pad
			// report several items.
			hkDataStore.Selections.Insert(1, new hkBaseNode());
			Send("SelectionChange");
			AssertShown("Multiple items selected.");
		}

		[Fact]
		public void SelectionChangeWithOneItem()
		{
			hkDataStore.Selections.Add(new hkBaseNode { ClassType = hkClassEnum.Variable });
			Send("SelectionChange");
			AssertUnchanged();

			// A null item, unlike a Variable node, is expected to give the no-editor text.
			hkDataStore.Selections[0] = null;
			Send("SelectionChange");
			AssertShown("No editor available for the selected item");
		}
	}
}
