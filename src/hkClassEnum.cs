/*
 * The kinds of node; Null is the kind of a node that has none.
 */
namespace LanroRen
{
	public enum hkClassEnum
	{
		Null,
		EventRangeReferenceClip,
		EventRangeClip,
		EventBasedAnimationList,
		Variable,
		Selection,
		VariableBindingSet,
		AttributeWeightCollection,
		AttributeWeights,
		Terminal,
		Wavelet,
		SplineRootMotion,
		SplineCompressedClip,
		WaveletClip,
		Clip,
		BoneAttachmentGroup,
		AttachmentGroup,
		AttachmentManager,
		AttachmentInfo,
		CharacterPose,
		URLClip,
		RootMotionClip,
		PoseClip,
		HandIKDriverInfo,
		HandIKSolverInfo,
		FootPlacementKeyframeInfo,
		FootPlacementIkSolverInfo,
	}
}
