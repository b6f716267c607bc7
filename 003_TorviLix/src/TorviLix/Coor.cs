namespace TorviLix
{
    /// <summary>
    /// One x-y point of a polyline.
    /// </summary>
    public class Coor
    {
        public double xco;
        public double yco;
    }

    /// <summary>
    /// One mesh point.
    /// </summary>
    public class coor
    {
        public double cox;
        public double coy;
        public double coz;
    }
}
