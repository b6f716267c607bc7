// Stand-in for the mesh generator program (GMex.exe) that the dialogs start through Main.GMex.
// The real generator is not part of this code. This one takes the same arguments and writes the
// files the dialogs read next, with plain geometry in place of the real meshing:
//   1  <cloud> <dx> <ang>            the cloud's x-y rectangle in cells of about dx, at its lowest z
//   3  <bottom> <top> <name> ...     <name>_Grid.FLAC3D (W6 zones between the surfaces), <top>_mesh.gmm
//   4  <mesh> <crest el> <crest width> <up slope> <down slope> x1 y1 x2 y2 [x3 y3 [x4 y4]] <snap>
//                                    <mesh>_DAM.gmm, points raised to the dam body
//   8  <mesh> x1 y1 x2 y2 <radius> <mid el> <snap>
//                                    <mesh>_TUN.gmm, points near the axis lowered to the tunnel
//   12 <mesh> <tol>                  <mesh>.gmm with vertices within tol merged
// A .gmm file holds three "x y z" lines a triangle. Numbers are in the current culture, as the
// dialogs write them; a '©' in a path stands for a space, and '\' may separate its folders.
// Every path argument names an input file, which PathArg finds (see there).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GMex
{
    static class Program
    {
        static int Main(string[] args)
        {
            switch (args[0])
            {
                case "1": Flat(PathArg(args[1], ".txt"), Convert.ToDouble(args[2])); break;
                case "3": Layer(PathArg(args[1], ".gmm"), PathArg(args[2], ".gmm"), args[3]); break;
                case "4": Dam(args); break;
                case "8": Tunnel(args); break;
                case "12": Clean(PathArg(args[1], ".gmm"), Convert.ToDouble(args[2])); break;
                default:
                    Console.Error.WriteLine("GMex: unknown mode " + args[0]);
                    return 1;
            }
            return 0;
        }

        /// <summary>
        /// The path of the input file arg + ext. The dialogs join a folder and a name with '\',
        /// which Mono's argument split drops, so "/m/site\base" arrives as "/m/sitebase": where
        /// the file is not found as given, the name is looked for after each folder that the path
        /// starts with.
        /// </summary>
        static string PathArg(string arg, string ext)
        {
            string path = arg.Replace('©', ' ').Replace('\\', Path.DirectorySeparatorChar);
            if (File.Exists(path + ext)) return path;
            for (int i = path.Length - 1; i > 0; i--)
            {
                string joined = Path.Combine(path.Substring(0, i), path.Substring(i));
                if (Directory.Exists(path.Substring(0, i)) && File.Exists(joined + ext)) return joined;
            }
            return path;
        }

        static List<double[]> Read(string file)
        {
            return File.ReadAllLines(file).Where(l => l.Trim() != "")
                .Select(l => l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Take(3).Select(Convert.ToDouble).ToArray())
                .ToList();
        }

        static void Write(string file, IEnumerable<double[]> points)
        {
            File.WriteAllLines(file, points.Select(p => p[0] + " " + p[1] + " " + p[2]));
        }

        static void Flat(string cloud, double dx)
        {
            List<double[]> pts = Read(cloud + ".txt");
            double x0 = pts.Min(p => p[0]), x1 = pts.Max(p => p[0]);
            double y0 = pts.Min(p => p[1]), y1 = pts.Max(p => p[1]);
            double z = pts.Min(p => p[2]);
            int nx = Math.Max(1, (int)Math.Round((x1 - x0) / dx));
            int ny = Math.Max(1, (int)Math.Round((y1 - y0) / dx));
            Func<int, int, double[]> node = (i, j) => new[] { x0 + (x1 - x0) * i / nx, y0 + (y1 - y0) * j / ny, z };
            List<double[]> mesh = new List<double[]>();
            for (int i = 0; i < nx; i++)
            {
                for (int j = 0; j < ny; j++)
                {
                    mesh.AddRange(new[] { node(i, j), node(i + 1, j), node(i + 1, j + 1) });
                    mesh.AddRange(new[] { node(i, j), node(i + 1, j + 1), node(i, j + 1) });
                }
            }
            Write(cloud + "_mesh.gmm", mesh);
        }

        /// <summary>
        /// The two surfaces hold the same triangles row by row. Each triangle whose top lies
        /// above its bottom somewhere gives one wedge zone: its bottom gridpoints, then its top.
        /// </summary>
        static void Layer(string bottom, string top, string name)
        {
            List<double[]> bot = Read(bottom + ".gmm");
            List<double[]> up = Read(top + ".gmm");
            Dictionary<string, int> ids = new Dictionary<string, int>();
            List<string> gps = new List<string>();
            List<string> zones = new List<string>();
            Func<double[], int> gp = p =>
            {
                string key = p[0] + " " + p[1] + " " + p[2];
                if (!ids.ContainsKey(key))
                {
                    gps.Add("G " + (gps.Count + 1) + " " + key);
                    ids[key] = gps.Count;
                }
                return ids[key];
            };
            for (int t = 0; t + 2 < bot.Count; t += 3)
            {
                if (Enumerable.Range(t, 3).Any(k => up[k][2] > bot[k][2]))
                {
                    List<int> wedge = Enumerable.Range(t, 3).Select(k => gp(bot[k])).Concat(Enumerable.Range(t, 3).Select(k => gp(up[k]))).ToList();
                    zones.Add("Z W6 " + (zones.Count + 1) + " " + string.Join(" ", wedge));
                }
            }
            string grid = Path.Combine(Path.GetDirectoryName(top), name + "_Grid.FLAC3D");
            File.WriteAllLines(grid, new[] { "* GRIDPOINTS" }.Concat(gps).Concat(new[] { "* ZONES" }).Concat(zones));
            Write(top + "_mesh.gmm", up);
        }

        /// <summary>
        /// Plan distance from p to the nearest segment of the axis, negative right of it.
        /// </summary>
        static double AxisDistance(double[] p, List<double[]> axis)
        {
            double best = double.MaxValue;
            double side = 1;
            for (int s = 0; s + 1 < axis.Count; s++)
            {
                double[] a = axis[s], b = axis[s + 1];
                double ux = b[0] - a[0], uy = b[1] - a[1];
                double t = Math.Max(0, Math.Min(1, ((p[0] - a[0]) * ux + (p[1] - a[1]) * uy) / (ux * ux + uy * uy)));
                double d = Math.Sqrt(Math.Pow(p[0] - a[0] - t * ux, 2) + Math.Pow(p[1] - a[1] - t * uy, 2));
                if (d < best)
                {
                    best = d;
                    side = ux * (p[1] - a[1]) - uy * (p[0] - a[0]) >= 0 ? 1 : -1;
                }
            }
            return best * side;
        }

        static List<double[]> Axis(string[] args, int first, int count)
        {
            List<double[]> axis = new List<double[]>();
            for (int k = first; k < first + count; k += 2)
            {
                axis.Add(new[] { Convert.ToDouble(args[k]), Convert.ToDouble(args[k + 1]) });
            }
            return axis;
        }

        /// <summary>
        /// Dam body at plan distance d from the axis: the crest, then falling by the upstream
        /// slope on the left of the axis and by the downstream slope on its right.
        /// </summary>
        static void Dam(string[] args)
        {
            string mesh = PathArg(args[1], ".gmm");
            double crest = Convert.ToDouble(args[2]), half = Convert.ToDouble(args[3]) / 2;
            double up = Convert.ToDouble(args[4]), down = Convert.ToDouble(args[5]);
            List<double[]> axis = Axis(args, 6, args.Length - 7);
            List<double[]> pts = Read(mesh + ".gmm");
            foreach (double[] p in pts)
            {
                double d = AxisDistance(p, axis);
                double body = crest - Math.Max(0, Math.Abs(d) - half) / (d >= 0 ? up : down);
                p[2] = Math.Max(p[2], body);
            }
            Write(mesh + "_DAM.gmm", pts);
        }

        static void Tunnel(string[] args)
        {
            string mesh = PathArg(args[1], ".gmm");
            List<double[]> axis = Axis(args, 2, 4);
            double r = Convert.ToDouble(args[6]), mid = Convert.ToDouble(args[7]);
            List<double[]> pts = Read(mesh + ".gmm");
            foreach (double[] p in pts)
            {
                double d = Math.Abs(AxisDistance(p, axis));
                if (d < r) p[2] = Math.Min(p[2], mid - Math.Sqrt(r * r - d * d));
            }
            Write(mesh + "_TUN.gmm", pts);
        }

        static void Clean(string mesh, double tol)
        {
            List<double[]> pts = Read(mesh + ".gmm");
            for (int i = 1; i < pts.Count; i++)
            {
                double[] twin = pts.Take(i).FirstOrDefault(q => Math.Abs(q[0] - pts[i][0]) < tol && Math.Abs(q[1] - pts[i][1]) < tol);
                if (twin != null) pts[i] = (double[])twin.Clone();
            }
            Write(mesh + ".gmm", pts);
        }
    }
}
