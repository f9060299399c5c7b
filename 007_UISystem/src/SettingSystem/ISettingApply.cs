namespace SettingSystem
{
	/// <summary>
	/// One row of the settings panel: initUI takes the row's GameObject, SetLanguage fills its texts.
	/// </summary>
	public interface ISettingApply
	{
		void initUI(object para);

		void SetLanguage();
	}
}
