namespace Engine
{
	public enum LinkFollowType
	{
		/// <summary>
		/// ALL is the zero default, so an unset follow type follows both translation and rotation.
		/// </summary>
		LinkFollowType_ALL,
		LinkFollowType_Translate,
		LinkFollowType_Rotate,
		// Spellings used by other parts for full follow.
		NORMAL = LinkFollowType_ALL,
		ED_LFT_ALL = LinkFollowType_ALL,
	}
}
