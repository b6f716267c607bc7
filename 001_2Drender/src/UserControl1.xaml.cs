/*
 * Loads a text file of labelled point lists, draws each list as connected line segments scaled to
 * fit the grid, and fills four position boxes and four companion value boxes per axis from the
 * shapes' extents. Load_Shape reads the file into str_xy, finds the bounds of DOMAIN points in the
 * public bound fields and of all other points in locals, calls Drawing_l, then widens the fields
 * to cover both sets while filling the boxes. Drawing_l and the refresh button share cont_bo, the
 * count of lines added to MainGrid, so each redraw first removes the previous lines. The generate
 * button joins the sixteen box values into one space-separated string and raises send_string with
 * it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.IO;

namespace _2D_render
{
    /// <summary>
    /// Interaction logic for UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : UserControl
    {
        #region Declarations - Fields
        /// <summary>
        /// Drawing bounds: maxd and mixd are the largest and smallest x, mayd and miyd the largest
        /// and smallest y. Load_Shape first fills them from DOMAIN points only, then widens them to
        /// cover the other shapes too.
        /// </summary>
        public double maxd;
        public double mixd;
        public double miyd;
        public double mayd;
        /// <summary>
        /// Raw file lines, one shape per line: label, point count, then that many x y pairs,
        /// separated by single spaces; Drawing_l reparses them on each redraw.
        /// </summary>
        public string[] str_xy;
        /// <summary>
        /// Number of Line children Drawing_l has appended to MainGrid since the last clear; starts
        /// at 0.
        /// </summary>
        public int cont_bo;
        public delegate void MyControlEventHandler(object sender, MyControlEventArgs args);
        /// <summary>
        /// Raised by the generate button with the sixteen box values joined into one string.
        /// </summary>
        public event MyControlEventHandler send_string; 
        #endregion

        #region Declarations - Constructor
        /// <summary>
        /// An empty path shows a message and leaves the control without a shape; str_xy stays null,
        /// so a later Refresh draws nothing.
        /// </summary>
        public UserControl1(string mesh_fi)
        {
            InitializeComponent();
            if (mesh_fi.Length == 0)
            {
                MessageBox.Show("Empty File", "Error");
                return;
            }
            // Load_Shape also draws, so the shape appears as soon as the control is built.
            Load_Shape(mesh_fi);
        }
        #endregion

        #region Declarations - Methods
        #region Drawing_l
        public void Drawing_l()
        {
            // Removes the previous lines from the highest index down, so with cont_bo at 3 it
            // removes indices 18, 17 and 16; children at indices 0 to 15 are never touched, and
            // the lines are expected to sit directly after them.
            while (0 < cont_bo)
            {
                MainGrid.Children.RemoveAt(15 + cont_bo);
                cont_bo = cont_bo - 1;
            }
            // Without a loaded shape there is nothing to draw.
            if (str_xy == null) return;
            double xx1, xx2, yy1, yy2, x_max, y_max, my_scale;
            int num_po;
            // Starting left and top offsets of the drawing within the grid; one of them is
            // increased below to centre the shape.
            int zero_x = 153;
            int zero_y = 20;
            // The drawing area is never taken smaller than 683 by 563, even when the canvas
            // reports less.
            x_max = Math.Max(683, MainDrawing.ActualWidth);
            y_max = Math.Max(563, MainDrawing.ActualHeight);
            // One scale for both axes keeps the aspect ratio; it fits the tighter axis with 5
            // units of margin.
            my_scale = Math.Min((x_max - 5) / (maxd - mixd), (y_max - 5) / (mayd - miyd));
            // Whichever axis limits the scale leaves slack on the other, and half of that slack is
            // added to that axis's offset. Example: area 683 by 563, bounds 100 wide and 50 high:
            // 6.83 < 11.26, so x limits, zero_y becomes 20 + floor((563 - 50 * 6.83) / 2) = 130,
            // and my_scale is min(6.78, 11.16) = 6.78.
            if (x_max / (maxd - mixd) < y_max / (mayd - miyd))
            {
                zero_y = zero_y + Convert.ToInt32(Math.Floor((y_max - (mayd - miyd) * x_max / (maxd - mixd)) / 2));
            }
            else
            {
                zero_x = zero_x + Convert.ToInt32(Math.Floor((x_max - (maxd - mixd) * y_max / (mayd - miyd)) / 2));
            }
            for (int i = 0; i < str_xy.Length; i++)
            {
                num_po = Convert.ToInt32(str_xy[i].Split(' ')[1]);
                // A line with N points yields N - 1 segments joining consecutive points; the last
                // point is not joined back to the first.
                for (int j = 0; j < (num_po - 1); j++)
                {
                    // x grows rightward from mixd; y is flipped by measuring down from mayd, so
                    // larger coordinates appear higher on screen.
                    xx1 = ((Convert.ToDouble(str_xy[i].Split(' ')[j * 2 + 2]) - mixd) * my_scale) + zero_x;
                    yy1 = ((mayd - Convert.ToDouble(str_xy[i].Split(' ')[j * 2 + 3])) * my_scale) + zero_y;
                    xx2 = ((Convert.ToDouble(str_xy[i].Split(' ')[j * 2 + 4]) - mixd) * my_scale) + zero_x;
                    yy2 = ((mayd - Convert.ToDouble(str_xy[i].Split(' ')[j * 2 + 5])) * my_scale) + zero_y;
                    // DOMAIN lines draw blue, every other label red.
                    if (str_xy[i].Split(' ')[0] == "DOMAIN")
                    {
                        Draw_Line(xx1, xx2, yy1, yy2, "Blue");
                    }
                    else
                    {
                        Draw_Line(xx1, xx2, yy1, yy2, "Red");
                    }
                    cont_bo = cont_bo + 1;
                }
            }
        }
        #endregion
        #region Load_Shape
        private void Load_Shape(string pol_fi)
        {
            // Each line is split on single spaces; token 0 is the label, token 1 the point count,
            // and the count decides how many coordinate pairs are read.
            str_xy = File.ReadAllLines(pol_fi);
            // Sentinels of plus or minus 1e10 are replaced by the first point seen; the fields
            // track DOMAIN points and the locals every other label.
            maxd = -10000000000;
            double max_x = -10000000000;
            mixd = 10000000000;
            double min_x = 10000000000;
            mayd = -10000000000;
            double may_y = -10000000000;
            miyd = 10000000000;
            double miy_y = 10000000000;
            double x_c, y_c;
            int num_po;
            for (int i = 0; i < str_xy.Length; i++)
            {
                num_po = Convert.ToInt32(str_xy[i].Split(' ')[1]);
                for (int j = 0; j < (num_po); j++)
                {
                    x_c = Convert.ToDouble(str_xy[i].Split(' ')[j * 2 + 2]);
                    y_c = Convert.ToDouble(str_xy[i].Split(' ')[j * 2 + 3]);
                    if (str_xy[i].Split(' ')[0] == "DOMAIN")
                    {
                        if (x_c > maxd)
                        {
                            maxd = x_c;
                        }
                        if (y_c > mayd)
                        {
                            mayd = y_c;
                        }
                        if (x_c < mixd)
                        {
                            mixd = x_c;
                        }
                        if (y_c < miyd)
                        {
                            miyd = y_c;
                        }
                    }
                    else
                    {
                        if (x_c > max_x)
                        {
                            max_x = x_c;
                        }
                        if (y_c > may_y)
                        {
                            may_y = y_c;
                        }
                        if (x_c < min_x)
                        {
                            min_x = x_c;
                        }
                        if (y_c < miy_y)
                        {
                            miy_y = y_c;
                        }
                    }
                }
            }
            // Drawing happens before the bounds below are widened, so this first drawing is scaled
            // to the DOMAIN points alone; a refresh redraws with the widened bounds.
            Drawing_l();
            // cordinate x
            if (min_x <= mixd)
            {
                mixd = min_x;
                six1.Text = "1.5";
                six2.Text = "1.5";
                six3.Text = "5.0";
                six4.Text = "5.0";
                xco1.Text = (do_de(mixd));
                xco2.Text = (do_de(max_x));
                xco3.Text = (do_de((max_x + maxd) / 2));
                xco4.Text = (do_de(maxd));
            }
            // Here the shapes reach the right edge, and the extra position is the midpoint between
            // the domain's left edge and theirs.
            if (max_x >= maxd)
            {
                maxd = max_x;
                six1.Text = "5.0";
                six2.Text = "5.0";
                six3.Text = "1.5";
                six4.Text = "1.5";
                xco1.Text = (do_de(mixd));
                xco2.Text = (do_de((min_x + mixd) / 2));
                xco3.Text = (do_de(min_x));
                xco4.Text = (do_de(maxd));
            }
            // When both ends reach the edges, both blocks above have run and set mixd and maxd to
            // the shapes' bounds, so this condition still holds and its text overwrites theirs.
            if (min_x <= mixd && max_x >= maxd)
            {
                mixd = min_x;
                maxd = max_x;
                six1.Text = "1.5";
                six2.Text = "1.5";
                six3.Text = "1.5";
                six4.Text = "1.5";
                xco1.Text = (do_de(mixd));
                xco2.Text = (do_de(min_x));
                xco3.Text = (do_de(max_x));
                xco4.Text = (do_de(maxd));
            }
            // Shapes strictly inside the domain on x: the domain edges get 5.0 and the shapes'
            // edges 1.5.
            if (min_x > mixd && max_x < maxd)
            {
                six1.Text = "5.0";
                six2.Text = "1.5";
                six3.Text = "1.5";
                six4.Text = "5.0";
                xco1.Text = (do_de(mixd));
                xco2.Text = (do_de(min_x));
                xco3.Text = (do_de(max_x));
                xco4.Text = (do_de(maxd));
            }
            // cordinate y
            if (miy_y <= miyd)
            {
                miyd = miy_y;
                siy1.Text = "1.0";
                siy2.Text = "1.0";
                siy3.Text = "5.0";
                siy4.Text = "5.0";
                yco1.Text = (do_de(miyd));
                yco2.Text = (do_de(may_y));
                yco3.Text = (do_de((may_y + mayd) / 2));
                yco4.Text = (do_de(mayd));
            }
            if (may_y >= mayd)
            {
                mayd = may_y;
                siy1.Text = "5.0";
                siy2.Text = "5.0";
                siy3.Text = "1.0";
                siy4.Text = "1.0";
                yco1.Text = (do_de(miyd));
                yco2.Text = (do_de((miy_y + miyd) / 2));
                yco3.Text = (do_de(miy_y));
                yco4.Text = (do_de(mayd));
            }
            if (miy_y <= miyd && may_y >= mayd)
            {
                miyd = miy_y;
                mayd = may_y;
                siy1.Text = "1.0";
                siy2.Text = "1.0";
                siy3.Text = "1.0";
                siy4.Text = "1.0";
                yco1.Text = (do_de(miyd));
                yco2.Text = (do_de(miy_y));
                yco3.Text = (do_de(may_y));
                yco4.Text = (do_de(mayd));
            }
            if (miy_y > miyd && may_y < mayd)
            {
                siy1.Text = "5.0";
                siy2.Text = "1.0";
                siy3.Text = "1.0";
                siy4.Text = "5.0";
                yco1.Text = (do_de(miyd));
                yco2.Text = (do_de(miy_y));
                yco3.Text = (do_de(may_y));
                yco4.Text = (do_de(mayd));
            }
        }
        #endregion
        #region do_de
        public string do_de(double x)
        {
            // Two decimals in the current culture, so 3.14159 becomes 3.14.
            return string.Format("{0:F2}", x);
        }
        #endregion

        #region Draw_Line
        private void Draw_Line(double x1, double x2, double y1, double y2, string col)
        {
            Line line = new Line();
            line.StrokeThickness = 2;
            // Any colour name other than Blue gives red.
            if (col == "Blue")
            {
                line.Stroke = Brushes.Blue;
            }
            else
            {
                line.Stroke = Brushes.Red;
            }
            line.X1 = x1;
            line.X2 = x2;
            line.Y1 = y1;
            line.Y2 = y2;
            // Appending puts the line after all existing children, which the index-based removal
            // in Drawing_l relies on.
            MainGrid.Children.Add(line);
        }
        #endregion
        #endregion

        #region Declarations - Events
        private void gen_mesh_Click(object sender, RoutedEventArgs e)
        {
            // Only the eight position boxes are checked; the value boxes are sent as they are.
            bool no_error = true;
            if (yco4.Text == "")
            {
                no_error = false;
            }
            if (yco3.Text == "")
            {
                no_error = false;
            }
            if (yco2.Text == "")
            {
                no_error = false;
            }
            if (yco1.Text == "")
            {
                no_error = false;
            }
            if (xco1.Text == "")
            {
                no_error = false;
            }
            if (xco2.Text == "")
            {
                no_error = false;
            }
            if (xco3.Text == "")
            {
                no_error = false;
            }
            if (xco4.Text == "")
            {
                no_error = false;
            }
            // Order in the string: four x positions, four x values, four y positions, four y
            // values, sixteen tokens separated by single spaces.
            string sendst = xco1.Text + " " + xco2.Text + " " + xco3.Text + " " + xco4.Text + " ";
            sendst = sendst + six1.Text + " " + six2.Text + " " + six3.Text + " " + six4.Text + " ";
            sendst = sendst + yco1.Text + " " + yco2.Text + " " + yco3.Text + " " + yco4.Text + " ";
            sendst = sendst + siy1.Text + " " + siy2.Text + " " + siy3.Text + " " + siy4.Text;
            if (no_error)
            {
                MyControlEventArgs args = new MyControlEventArgs(sendst);
                send_string(this, args);
            }
        }
        #endregion

        private void refre_Click(object sender, RoutedEventArgs e)
        {
            // Clearing here leaves Drawing_l's own clearing loop nothing to remove; the redraw
            // then uses the current bounds and the grid's current size.
            while (0 < cont_bo)
            {
                MainGrid.Children.RemoveAt(15 + cont_bo);
                cont_bo = cont_bo - 1;
            }
            Drawing_l();
        }
    }
}
