/*
 * Reports a finished guide step by sending its id as param_1 of a PropertyMsg.
 */
using com.star.light.proto.player;


public class GuideSender
{
	public GuideSender ()
	{
	}

	public static void reqEndGuide(int guideID)
	{
		PropertyMsg msg = new PropertyMsg ();
		msg.param_1 = guideID;
		NET.Send(NetType.C_UPDATE_NOVICE, msg);
	}
}
