namespace TorviLix
{
    /// <summary>
    /// One polyline read by Plane Strain: its points as read (pol_li, po_li of them), sorted on
    /// x (top_li, to_li of them), and its extent and centre.
    /// </summary>
    public class Poly_list
    {
        public int po_li;
        public int to_li;
        public Coor[] pol_li = new Coor[5000];
        public Coor[] top_li = new Coor[5000];
        public double xcen;
        public double ycen;
        public double maxx;
        public double minx;
        public double maxy;
        public double miny;
    }
}
