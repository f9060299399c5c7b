/*
 * Derives a private chat panel from the shared chat base with no language text.
 */
using UnityEngine;

public class ChatPrivateUi : ChatUiBase
{
    public ChatPrivateUi() : base() { }

	public override void setLanguage()
	{
	}

}
