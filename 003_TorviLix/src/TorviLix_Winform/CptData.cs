/*
 * Two classes hold only public fields, with no methods or checks, so each number starts at zero
 * until assigned.
 */
using CPTu_plot_v2;

namespace TorviLix_Winform
{
    public class ZoGp_Dat
    {
        public double cox;
        public double coy;
        public double coz;
        public double stp;
        public double qt;
        public double fs;
        public double u2;
        public int cptid;
    }

    public class ZoGp_F3D
    {
        public double cox;
        public double coy;
        public double coz;
        public int zid;
        public double sxx;
        public double syy;
        public double szz;
        public double pp;
        /// <summary>
        /// The only reference-typed field here, so reading it before assignment gives null.
        /// </summary>
        public string grp;
        public double di;
    }
}
