/*
 * Pairs an IObjView with an integer hatred value in a plain mutable record.
 */
namespace Client
{
    public class HatredData
    {
        public IObjView obj;
        public int hatred;
    }
}
