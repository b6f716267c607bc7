/*
 * Plain data holder with two double fields and one integer field.
 */
namespace TorviLix
{
    public class CaRa
    {
        public double rat;
        public double siz;
        public int nzo;
    }
}
