namespace TorviLix
{
    /// <summary>
    /// A triangle as three point ids.
    /// </summary>
    public class triang
    {
        public int p1;
        public int p2;
        public int p3;
    }
}
