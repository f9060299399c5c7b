/*
 * Factory contract that creates a new skill part.
 */
using Engine;
using UnityEngine;

namespace Client
{
    public interface ISkillSystem
    {
        ISkillPart CreateSkillPart();
    }
}
