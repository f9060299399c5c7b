/// <summary>
/// What runs one kind of tutorial step (GuideData registers one per step actType): startLogic when
/// the step begins, endLogic when the server has recorded it done.
/// </summary>
public interface IGuideLogic
{
	void startLogic(GuideItemData data);
	void endLogic(GuideItemData data);
}
