namespace TorviLix
{
    /// <summary>
    /// A mesh point with its top and bottom elevations and its 1-based point id.
    /// </summary>
    public class coor_i
    {
        public double cox;
        public double coy;
        public double cozt;
        public double cozb;
        public int puid;
    }
}
