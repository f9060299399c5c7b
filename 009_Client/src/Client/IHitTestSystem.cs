/*
 * Hit-test system contract with a single late update taking a time step.
 */
using Client;

namespace Client
{
    public interface IHitTestSystem
    {
        void LaterUpdate(float dt);
    }
}
