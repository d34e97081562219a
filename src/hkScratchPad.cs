/*
 * Shows a status text in a label and places the panel in the layout when incoming messages show
 * that nothing, or nothing with its own editor, is selected. The constructor builds the label and
 * registers OnMessage with hkMessagePump. OnMessage reads the selection state in hkDataStore, sets
 * the text of the first child control and calls hkLayoutManager.Attach after each text change. If
 * every selected item is an hkClip, or a single selected item's class is in the handled list, it
 * leaves the text and layout alone.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanroRen
{
	public class hkScratchPad : System.Windows.Forms.UserControl
	{
		public hkScratchPad()
		{
			InitializeComponent();

			// Registration comes after InitializeComponent, so the label exists before any message
			// can write to Controls[0].
			hkMessagePump.AddReceiver(new LanroRen.hkMessagePump.Callback(OnMessage));
		}

		public object OnMessage(object sender, string message, object parm1, object parm2, object parm3)
		{
			if (message == "EndOuterUndo") 
			{
				// After an outer undo ends, only an empty selection resets the text, and nothing
				// changes while an undo is running.
				if(hkUndoSystem.DoingUndo == false)
				{
					if (hkDataStore.Selection.IsEmptySelection())
					{
						this.Controls[0].Text = "Nothing selected.";
						hkLayoutManager.Attach(this);
					}
				}
			}
			else if (message == "ScratchPadMessage") 
			{
				// If parm1 is not a string, the text becomes null.
				this.Controls[0].Text = parm1 as string;
				hkLayoutManager.Attach(this);
			}
			else if (message == "SelectionChange")
			{
				if(hkDataStore.Selections.RefCount == 0)
				{
					this.Controls[0].Text = "Nothing selected.";
					hkLayoutManager.Attach(this);
				}
				else if(hkDataStore.Selections.RefCount >= 2) 
				{
					// With multiple items selected, if all the items are clips we let the clip editor handle this
					bool success = true;
					// For example, with three items where the second is not an hkClip, the loop
					// stops at i = 1 and the multiple-items text is shown; if all three are clips,
					// nothing changes.
					for (int i = 0; i < hkDataStore.Selections.RefCount; i++)
					{
						hkClip c = hkDataStore.Selections.QuickDeref(i) as hkClip;
						if(c == null)
						{
							success = false;
							break;
						}
					}

					if(!success)
					{
						this.Controls[0].Text = "Multiple items selected.";
						hkLayoutManager.Attach(this);
					}
				}
				else
				{
					hkClassEnum selectedClass = hkClassEnum.Null;
					hkBaseNode target = hkDataStore.Selections.Deref(0);
					// If the first item is null, selectedClass stays Null, which falls to the
					// default case.
					if (target != null)
					{
						selectedClass = target.ClassType;
					}

					switch(selectedClass)
					{
						case hkClassEnum.EventRangeReferenceClip:
						case hkClassEnum.EventRangeClip:
						case hkClassEnum.EventBasedAnimationList:
						case hkClassEnum.Variable:
						case hkClassEnum.Selection:
						case hkClassEnum.VariableBindingSet:
						case hkClassEnum.AttributeWeightCollection:
						case hkClassEnum.AttributeWeights:
						case hkClassEnum.Terminal:
						case hkClassEnum.Wavelet:
						case hkClassEnum.SplineRootMotion:
						case hkClassEnum.SplineCompressedClip:
						case hkClassEnum.WaveletClip:
						case hkClassEnum.Clip:
						case hkClassEnum.BoneAttachmentGroup:
						case hkClassEnum.AttachmentGroup:
						case hkClassEnum.AttachmentManager:
						case hkClassEnum.AttachmentInfo:
						case hkClassEnum.CharacterPose:
						case hkClassEnum.URLClip:
						case hkClassEnum.RootMotionClip:
						case hkClassEnum.PoseClip:
						case hkClassEnum.HandIKDriverInfo:
						case hkClassEnum.HandIKSolverInfo:
						case hkClassEnum.FootPlacementKeyframeInfo:
						case hkClassEnum.FootPlacementIkSolverInfo:
							// Handled by other editors
							break;

						default:
							this.Controls[0].Text = "No editor available for the selected item";
							hkLayoutManager.Attach(this);
							break;
					}
				}
			}

			return null;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			hkMessagePump.RemoveReceiver(new LanroRen.hkMessagePump.Callback(OnMessage));
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(20, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(108, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "No selected item.";
			// 
			// hkScratchPad
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
			this.Controls.Add(this.label1);
			this.Name = "hkScratchPad";
			this.Size = new System.Drawing.Size(744, 150);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// label1 is the only child added, so Controls[0] in OnMessage refers to it.
		/// </summary>
		private System.Windows.Forms.Label label1;
		private IContainer components;

		#endregion
	}
}
