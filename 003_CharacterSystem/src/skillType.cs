namespace CharacterSystem
{
    /// <summary>
    /// t_s_skill.SkillType values that have an aim preview: 2 casts along the aimed direction
    /// (skillDir), 3 at the aimed ground point (skillTargetPoint).
    /// </summary>
    public enum skillType
    {
        Target = 2,
        Shake = 3,
    }
}
