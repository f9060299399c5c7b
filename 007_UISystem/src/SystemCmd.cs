using com.star.light.proto.player;
using Engine;

/// <summary>
/// The server's own messages: the heartbeat's answer (S_C_SYNCHRONIZED_TIME, the server's clock in
/// param_1 seconds) sets ClientData.system.systemtime; a profile sync (S_C_SYN_PLAYER_PROFILE, a
/// partial PlayerMsg after gold, diamonds or the Facebook state changed) goes to userData.
/// </summary>
public class SystemCmd : NetCommand
{
	public override void addListens()
	{
		SingletonT<ProtoUtil>.Instance.addListener(NetType.S_C_SYNCHRONIZED_TIME, typeof(PropertyMsg), onSyncTime);
		SingletonT<ProtoUtil>.Instance.addListener(NetType.S_C_SYN_PLAYER_PROFILE, typeof(PlayerMsg), onPlayerProfile);
	}

	public override void removeListens()
	{
		SingletonT<ProtoUtil>.Instance.removeListener(NetType.S_C_SYNCHRONIZED_TIME, onSyncTime);
		SingletonT<ProtoUtil>.Instance.removeListener(NetType.S_C_SYN_PLAYER_PROFILE, onPlayerProfile);
	}

	void onSyncTime(object msg, PackageIn pkg)
	{
		ClientData.system.systemtime = ((PropertyMsg)msg).param_1;
	}

	void onPlayerProfile(object msg, PackageIn pkg)
	{
		ClientData.userData.changeData((PlayerMsg)msg);
		ClientData.userData.dispatchEventWith(UserData.SYN_PLAYER_PROFILE);
	}
}
