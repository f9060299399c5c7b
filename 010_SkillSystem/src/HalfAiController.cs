/*
 * A controller variant with no behaviour of its own; construction and release defer entirely to
 * the base Controller.
 */
using Engine;
using Engine.Utility;
using UnityEngine;

namespace SkillSystem
{
    public class HalfAiController : Controller
    {
        public HalfAiController(int id, SkillPart sk)
            : base(id, sk)
        {

        }
        public override void Release()
        {
            base.Release();
        }
    }
}
