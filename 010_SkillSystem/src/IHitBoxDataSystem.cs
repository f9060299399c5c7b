using Client;

namespace SkillSystem
{
    /// <summary>
    ///   hitbox数据系统主要提供hitbox数据,这里的hitbox数据生成动作  hitbox ,hitbox数据通过动作编辑器编辑而成
    /// </summary>
    public interface IHitBoxDataSystem
    {
        HitBoxControllerData getHitBoxData(string pDataName);
    }
}
