namespace SettingSystem
{
	/// <summary>
	/// One row of the settings panel: initUI takes the row's GameObject, SetLanguage fills its texts,
	/// OnSettingApply applies and keeps the chosen value, OnSettingDestory drops the row's references.
	/// </summary>
	public interface ISettingApply
	{
		void initUI(object para);

		void SetLanguage();

		void OnSettingApply();

		void OnSettingDestory();
	}
}
