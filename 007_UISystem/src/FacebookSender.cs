/*
 * Sends Facebook link, confirm, invite and reward requests, each as a FacebookMsg under its own
 * packet id. Only the link request also stores the user id in ClientData and tags the message with
 * the platform.
 */
using com.star.light.proto.player;
using UnityEngine;

public class FacebookSender
{
    public FacebookSender()
    {
    }

    public static void reqFbLink(string userId)
    {
        Debug.Log("UserID = " + userId);
        // The id is kept locally before the server answers.
        ClientData.fbData.FbuserId = userId;
		FacebookMsg message = new FacebookMsg ();
		message.facebookId = userId;
        message.platform = GameConfig.sdkLogin;
		NET.Send(NetType.C_FACEBOOK_CHECK, message);
	}

    public static void reqFbCover(string userId) {
        Debug.Log("reqFbCover calling....");
        FacebookMsg message = new FacebookMsg ();
		message.facebookId = userId;
		NET.Send(NetType.C_COMFIRM_FACEBOOK, message);
	}

	public static void reqFbInvite(string userIds) {
        Debug.Log("reqFbInvite calling....userIds=" + userIds);
        FacebookMsg message = new FacebookMsg ();
		message.inviteId = userIds;
        // An invite puts the joined ids in inviteId and sets facebookId to a fixed value; the two
        // reward requests send an empty message.
        message.facebookId = "1";
		NET.Send(NetType.C_INVITE, message);
	}

    public static void reqFbInviteReward() {
        Debug.Log("reqFbInviteReward calling....");
        FacebookMsg message = new FacebookMsg ();
		NET.Send(NetType.C_INVITE_REWARD, message);
	}

	public static void reqFbBindReward() {
        Debug.Log("reqFbBindReward calling....");
        FacebookMsg message = new FacebookMsg ();
		NET.Send(NetType.C_FACEBOOK_BIND_REWARD, message);
	}
}
