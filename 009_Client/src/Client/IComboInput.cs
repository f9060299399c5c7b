/*
 * Contract for an object that receives a combo as a string.
 */
namespace Client
{
    public interface IComboInput
    {
        void receivedCombo(string combo);
    }
}
