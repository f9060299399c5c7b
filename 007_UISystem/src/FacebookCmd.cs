using com.star.light.proto.player;
using Engine;

/// <summary>
/// The answers to a Facebook link (S_C_FACEBOOK_CHECK_RS to FacebookSender.reqFbLink,
/// S_C_COMFIRM_FACEBOOK_RS to reqFbCover): rs 1 is a link made, so GameConfig.facebookId becomes the
/// linked id; any other rs is a failed link and it is emptied. Either way FBLinkComplete tells the
/// listeners of fbData that the attempt has ended. The rewards the other requests bring come as a
/// profile sync (SystemCmd).
/// </summary>
public class FacebookCmd : NetCommand
{
	public override void addListens()
	{
		SingletonT<ProtoUtil>.Instance.addListener(NetType.S_C_FACEBOOK_CHECK_RS, typeof(FacebookMsg), onLink);
		SingletonT<ProtoUtil>.Instance.addListener(NetType.S_C_COMFIRM_FACEBOOK_RS, typeof(FacebookMsg), onLink);
	}

	public override void removeListens()
	{
		SingletonT<ProtoUtil>.Instance.removeListener(NetType.S_C_FACEBOOK_CHECK_RS, onLink);
		SingletonT<ProtoUtil>.Instance.removeListener(NetType.S_C_COMFIRM_FACEBOOK_RS, onLink);
	}

	void onLink(object msg, PackageIn pkg)
	{
		FacebookMsg fb = (FacebookMsg)msg;
		GameConfig.facebookId = fb.rs == 1 ? fb.facebookId : "";
		ClientData.fbData.dispatchEventWith(FbData.FBLinkComplete);
	}
}
