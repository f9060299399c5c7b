/*
 * Four kinds of renderable, numbered 0 to 3 in order.
 */
namespace Engine
{
    public enum ERenderableType
    {
        ERenderableType_Model,
        ERenderableType_AniModel,
        ERenderableType_Effect,
        ERenderableType_SkillEffect,
    }
}
