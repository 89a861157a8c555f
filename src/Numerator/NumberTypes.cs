/*
 * Assigns integer codes 1 to 4 to four game kinds.
 */
namespace Numerator
{
    public class NumberTypes
    {
        public enum Games
        {
            SayisalLoto = 1,
            SuperLoto = 2,
            SansTopu = 3,
            OnNumara = 4
        }
    }
}
