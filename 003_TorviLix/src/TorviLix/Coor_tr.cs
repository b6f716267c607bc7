namespace TorviLix
{
    /// <summary>
    /// The three vertices p0, p1 and p3 of one triangle.
    /// </summary>
    public class Coor_tr
    {
        public double p0cox;
        public double p0coy;
        public double p0coz;
        public double p1cox;
        public double p1coy;
        public double p1coz;
        public double p3cox;
        public double p3coy;
        public double p3coz;
    }
}
