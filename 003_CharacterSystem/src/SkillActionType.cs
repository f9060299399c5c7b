namespace CharacterSystem
{
    /// <summary>
    /// SkillAction.actionType as fillData sets it from the action label: 1 for an "Attack"
    /// label, 2 for a "Skill" label, 0 otherwise.
    /// </summary>
    public enum SkillActionType
    {
        ATTACK = 1,
        SKILL = 2,
    }
}
