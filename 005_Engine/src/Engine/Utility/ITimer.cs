/*
 * Callback interface for timers; uTimerID identifies which timer fired.
 */
namespace Engine.Utility {
    public interface ITimer {
        void OnTimer(uint uTimerID);
    }
}
