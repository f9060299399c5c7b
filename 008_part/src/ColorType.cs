/*
 * Holds shared static Unity colors for ice effects, hit flashes, shadows, player-name and
 * health-bar tints and lobby lighting. Most are built by dividing 0–255 channel values by 255 to
 * reach Unity's 0–1 range, and the three-argument constructor leaves alpha at 1.
 */
using UnityEngine;

public class ColorType
{

	/// <summary>
	/// Ice pair: a deep blue body color and a lighter cyan for edges, both fully opaque.
	/// </summary>
	public static Color IceMainColor = new Color(0f/255f,139f/255f,255f/255f,1);
	public static Color IceEdgeColor = new Color(88f/255f,214f/255f,255f/255f,1);

	public static Color HitYellowEdgeColor = new Color(255f/255f,212f/255f,71f/255f);
	public static Color HitWhiteEdgeColor = new Color(235f/255f,235f/255f,235f/255f);
	public static Color HitRedEdgeColor = new Color(208f/255f,40f/255f,40f/255f);

	/// <summary>
	/// 141/255f divides an int by a float, so the division is floating point: alpha ≈ 0.553, a
	/// half-transparent white.
	/// </summary>
	public static Color DefaultShadowColor = new Color(255f/255f,255f/255f,255f/255f,141/255f);
	public static Color DefaultWhiteColor = new Color(255f/255f,255f/255f,255f/255f,255/255f);

	//受击闪烁颜色
	public static Color HitRedColor = new Color(221f/255f,98f/255f,98f/255f,255/255f);

	//白噪对应的颜色
	public static Color HitWhiteColor = new Color(3f,3f, 3f, 3f);

	//霸体颜色常数
	public static Color CKWhiteColor = new Color(1.3f,1.3f,1.3f,1.3f);

	//组队玩家名字绿颜色
	public static Color TeamPlayerGreenColor = new Color(73f / 255f, 239f / 255f, 85f / 255f);

	//pvp玩家名字红色
	public static Color PvpPlayerNameRedColor = new Color(255f / 255f, 0f / 255f, 0f / 255f);
	/// <summary>
	/// Each player-name color has a darker _shadow partner, e.g. red (255,0,0) pairs with
	/// (118,24,24).
	/// </summary>
	public static Color PvpPlayerNameRedColor_shadow = new Color(118f / 255f, 24f / 255f, 24f / 255f);
	
	//pvp玩家名字蓝色
	public static Color PvpPlayerNameBlueColor = new Color(87f / 255f, 210f / 255f, 255f / 255f);
	public static Color PvpPlayerNameBlueColor_shadow = new Color(23f / 255f, 48f / 255f, 111f / 255f);
	
	//pvp玩家名字绿色
	public static Color PvpPlayerNameGreenColor = new Color(101f / 255f, 246f / 255f, 43f / 255f);
	public static Color PvpPlayerNameGreenColor_shadow = new Color(18f / 255f, 94f / 255f, 50f / 255f);
	
	//怪物霸体颜色 黄色
	public static Color superArmorYellowColor = new Color(255f / 255f, 130f / 255f, 0f / 255f);
	
	//怪物无敌颜色
	public static Color beGodPinkColor = new Color(139f / 255f, 139f / 255f, 139f / 255f, 255f / 255f);
	
	//怪物血条颜色 红色
    public static Color bossRedColor = new Color(255f / 255f, 0f / 255f, 0f / 255f, 255f / 255f);
	
	//怪物血条颜色 绿色
    public static Color teamGreenColor = new Color(0f / 255f, 255f / 255f, 0f / 255f,255f / 255f);
	
	//怪物血条颜色 蓝色
    public static Color meBlueColor = new Color(0f / 255f, 223f / 255f, 255f / 255f,255f / 255f);
	
	//修改显示大厅设置
    public static Color mainColor = new Color(0.5647059f, 0.5647059f, 0.5647059f,1);
    /// <summary>
    /// These are exact greys: 0.5647059 × 255 = 144 and 0.26666668 × 255 = 68.
    /// </summary>
    public static Color specularColor = new Color(0.26666668f, 0.26666668f, 0.26666668f,1);
}
