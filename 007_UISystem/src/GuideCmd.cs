using com.star.light.proto.player;
using Engine;

/// <summary>
/// S_C_PLAYER_NOVICE: the server has recorded the tutorial step that GuideSender.reqEndGuide sent,
/// so the running step ends and the next one starts (GuideData.doEndLogic).
/// </summary>
public class GuideCmd : NetCommand
{
	public override void addListens()
	{
		SingletonT<ProtoUtil>.Instance.addListener(NetType.S_C_PLAYER_NOVICE, typeof(PropertyMsg), onNovice);
	}

	public override void removeListens()
	{
		SingletonT<ProtoUtil>.Instance.removeListener(NetType.S_C_PLAYER_NOVICE, onNovice);
	}

	void onNovice(object msg, PackageIn pkg)
	{
		ClientData.guideData.doEndLogic();
	}
}
