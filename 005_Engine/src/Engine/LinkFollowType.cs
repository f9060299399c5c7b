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
	}
}
