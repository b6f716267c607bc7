/*
 * Stores a symmetric 5x5 matrix by its fifteen distinct entries, one field each; mij is row i,
 * column j with i no greater than j, and mji equals it.
 */
namespace TorviLix
{
    /// <summary>
    /// Upper triangle of a symmetric 5x5 matrix.
    /// </summary>
    public class ma55
    {
        public double m11;
        public double m12;
        public double m13;
        public double m14;
        public double m15;
        public double m22;
        public double m23;
        public double m24;
        public double m25;
        public double m33;
        public double m34;
        public double m35;
        public double m44;
        public double m45;
        public double m55;
    }
}
