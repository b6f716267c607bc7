namespace TorviLix
{
    /// <summary>
    /// The "x y z" vertex lines of one DXF layer, npol of them.
    /// </summary>
    public class Li_pol
    {
        public int npol;
        public string[] c_pol = new string[5000];
    }
}
