/*
 * Draws a paged plot of up to three CPTu soundings side by side on a WPF grid, each panel plotting
 * two value columns against elevation. The constructor stores the data arrays and calls Draw_Ini,
 * which scales the fixed axes, separators and label positions to the grid's current size and then
 * calls Load_Plot to add data line segments for the current page. The counters cont_ini and
 * cont_cptu record how many children each stage appended, so the grid can be trimmed back by
 * index. Next_Click and Prev_Click shift ini_ii by three, call Remove_CPTu to strip data lines and
 * labels, and redraw through Load_Plot.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace CPTu_plot_v2
{
    /// <summary>
    /// Interaction logic for UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Number of data segments Load_Plot has appended to MainGrid since the last clear;
        /// Remove_CPTu counts it back down to zero.
        /// </summary>
        public int cont_cptu = 0;
        /// <summary>
        /// After Draw_Ini this is 29 drawn lines plus 39, so cont_ini + cont_cptu is the grid index
        /// of the newest data line, given the first 40 children that the removal loop in Draw_Ini
        /// keeps.
        /// </summary>
        public int cont_ini = 0;
        /// <summary>
        /// Index of the first CPTu on the current page; Load_Plot wraps it when paging runs past
        /// either end.
        /// </summary>
        public int ini_ii = 0;
        /// <summary>
        /// Per-row samples: column 0 is the elevation used for the vertical axis, columns 1 and 2
        /// are the two plotted series.
        /// </summary>
        public double[,] all_stp1 = new double[10000000, 3];
        /// <summary>
        /// Per-CPTu row: columns 0 and 1 bound the rows of all_stp1 that belong to it, column 2 is
        /// the bottom elevation and column 3 the top elevation of its panel.
        /// </summary>
        public double[,] indx1 = new double[5000, 6];
        public int con_ind1 = 0;
        public double perc1;
        public double bind1;
        /// <summary>
        /// Horizontal and vertical scale factors from Draw_Ini, kept so Load_Plot maps data with
        /// the same scaling as the fixed axes.
        /// </summary>
        private double rax = 0.0;
        private double ray = 0.0;
        /// <summary>
        /// The arrays passed in replace the preallocated field arrays, and drawing starts
        /// immediately inside the constructor.
        /// </summary>
        public UserControl1(double[,] all_stp, double[,] indx, int con_ind, double perc, double bind)
        {
            InitializeComponent();

            // Arguements of User control        
            all_stp1 = all_stp;
            // con_ind is the number of valid rows in indx, which limits paging.
            indx1 = indx;
            con_ind1 = con_ind;
            perc1 = perc;
            bind1 = bind;

            // Drawing Initial window
            Draw_Ini();
        }

        // Creating fixed shapes to draw the plot
        public void Draw_Ini()
        {
            // Layout is authored for an 844 by 579 area; this fraction shrinks it slightly so the
            // drawing stays inside the grid.
            double dax = 0.99;
            double raxl = MainDrawing1.ActualWidth * dax / 844;
            double rayl = MainDrawing1.ActualHeight * dax / 579;
            int val = 0;

            // Clears any lines added by an earlier call, newest first, down to index 40, so
            // calling Draw_Ini again rebuilds the plot at the current size; on the first call both
            // counters are zero and nothing is removed.
            for(int ii = cont_cptu + cont_ini;39 < ii;ii--)
            {
                MainGrid.Children.RemoveAt(ii);
            }

            // Before layout ActualWidth is 0, which would collapse every coordinate, so unit scale
            // is used instead.
            if(raxl == 0.0)
            {
                raxl = 1.0;
                rayl = 1.0;
            }

            rax = raxl;
            ray = rayl;

            // Counters restart because every added child above index 39 was just removed.
            cont_ini = 0;
            cont_cptu = 0;

            // Black, white, black vertical lines form a double separator on the right edge of the
            // first panel; the white line's width scales with raxl.
            Draw_Line((283 + val) * raxl, (283 + val) * raxl, 8, 593 * rayl, "Black", 2.5);
            cont_ini += 1;
            Draw_Line((286.5 + val) * raxl, (286.5 + val) * raxl, 5, 596 * rayl, "White", 4 * raxl);
            cont_ini += 1;
            Draw_Line((290.5 + val) * raxl, (290.5 + val) * raxl, 8, 593 * rayl, "Black", 2.5);
            cont_ini += 1;
            // Top axis of the panel, from x 15 to 275, with ticks at 15, 80, 145, 210 and 275
            // below; with Load_Plot's mapping those ticks sit at values -0.1, 0, 0.1, 0.2 and 0.3.
            Draw_Line((15 + val) * raxl, (275 + val) * raxl, 30 * rayl, 30 * rayl, "Black", 1.0);
            cont_ini += 1;
            Draw_Line((15 + val) * raxl, (15 + val) * raxl, 25 * rayl, 35 * rayl, "Black", 1.0);
            cont_ini += 1;
            Draw_Line((47 + val) * raxl, (47 + val) * raxl, 30 * rayl, 590 * rayl, "Red", 1.0);
            cont_ini += 1;
            Draw_Line((80 + val) * raxl, (80 + val) * raxl, 25 * rayl, 590 * rayl, "Black", 1.0);
            cont_ini += 1;
            Draw_Line((145 + val) * raxl, (145 + val) * raxl, 25 * rayl, 35 * rayl, "Black", 1.0);
            cont_ini += 1;
            Draw_Line((210 + val) * raxl, (210 + val) * raxl, 25 * rayl, 35 * rayl, "Black", 1.0);
            cont_ini += 1;
            Draw_Line((275 + val) * raxl, (275 + val) * raxl, 25 * rayl, 35 * rayl, "Black", 1.0);
            cont_ini += 1;

            // Each panel is shifted 285 units right; Load_Plot uses the same offset so its data
            // lands in the matching panel.
            val += 285;
            Draw_Line((283 + val) * raxl, (283 + val) * raxl, 8, 593 * rayl, "Black", 2.5);
            cont_ini += 1;
            Draw_Line((286.5 + val) * raxl, (286.5 + val) * raxl, 5, 596 * rayl, "White", 4 * raxl);
            cont_ini += 1;
            Draw_Line((290.5 + val) * raxl, (290.5 + val) * raxl, 8, 593 * rayl, "Black", 2.5);
            cont_ini += 1;
            Draw_Line((15 + val) * raxl, (275 + val) * raxl, 30 * rayl, 30 * rayl, "Black", 1.0);
            cont_ini += 1;
            Draw_Line((15 + val) * raxl, (15 + val) * raxl, 25 * rayl, 35 * rayl, "Black", 1.0);
            cont_ini += 1;
            Draw_Line((47 + val) * raxl, (47 + val) * raxl, 30 * rayl, 590 * rayl, "Red", 1.0);
            cont_ini += 1;
            Draw_Line((80 + val) * raxl, (80 + val) * raxl, 25 * rayl, 590 * rayl, "Black", 1.0);
            cont_ini += 1;
            Draw_Line((145 + val) * raxl, (145 + val) * raxl, 25 * rayl, 35 * rayl, "Black", 1.0);
            cont_ini += 1;
            Draw_Line((210 + val) * raxl, (210 + val) * raxl, 25 * rayl, 35 * rayl, "Black", 1.0);
            cont_ini += 1;
            Draw_Line((275 + val) * raxl, (275 + val) * raxl, 25 * rayl, 35 * rayl, "Black", 1.0);
            cont_ini += 1;

            // The third panel has no separator after it, so it adds only 7 lines against 10 for
            // the first two.
            val += 285;
            Draw_Line((15 + val) * raxl, (275 + val) * raxl, 30 * rayl, 30 * rayl, "Black", 1.0);
            cont_ini += 1;
            Draw_Line((15 + val) * raxl, (15 + val) * raxl, 25 * rayl, 35 * rayl, "Black", 1.0);
            cont_ini += 1;
            Draw_Line((47 + val) * raxl, (47 + val) * raxl, 30 * rayl, 590 * rayl, "Red", 1.0);
            cont_ini += 1;
            Draw_Line((80 + val) * raxl, (80 + val) * raxl, 25 * rayl, 590 * rayl, "Black", 1.0);
            cont_ini += 1;
            Draw_Line((145 + val) * raxl, (145 + val) * raxl, 25 * rayl, 35 * rayl, "Black", 1.0);
            cont_ini += 1;
            Draw_Line((210 + val) * raxl, (210 + val) * raxl, 25 * rayl, 35 * rayl, "Black", 1.0);
            cont_ini += 1;
            Draw_Line((275 + val) * raxl, (275 + val) * raxl, 25 * rayl, 35 * rayl, "Black", 1.0);
            cont_ini += 1;

            // Two short legend swatches whose colours match the two data series; their x positions
            // are not scaled.
            Draw_Line(200, 240, 644 * rayl, 644 * rayl, "LSG", 3); //Horizontal A
            cont_ini += 1;
            Draw_Line(200, 240, 658 * rayl, 658 * rayl, "Blue", 3); //Horizontal B
            cont_ini += 1;

            // Tick labels sit about 13 units left of each tick so the text lands over it.
            tag12.Margin = new Thickness(67 * raxl, 15, 0, 0);
            tag13.Margin = new Thickness(132 * raxl, 15, 0, 0);
            tag14.Margin = new Thickness(197 * raxl, 15, 0, 0);
            tag15.Margin = new Thickness(262 * raxl, 15, 0, 0);
            tag21.Margin = new Thickness(287 * raxl, 15, 0, 0);
            tag22.Margin = new Thickness(352 * raxl, 15, 0, 0);
            tag23.Margin = new Thickness(417 * raxl, 15, 0, 0);
            tag24.Margin = new Thickness(482 * raxl, 15, 0, 0);
            tag25.Margin = new Thickness(547 * raxl, 15, 0, 0);
            tag31.Margin = new Thickness(572 * raxl, 15, 0, 0);
            tag32.Margin = new Thickness(637 * raxl, 15, 0, 0);
            tag33.Margin = new Thickness(702 * raxl, 15, 0, 0);
            tag34.Margin = new Thickness(767 * raxl, 15, 0, 0);
            tag35.Margin = new Thickness(832 * raxl, 15, 0, 0);

            // Five elevation labels per panel at evenly spaced heights from the top axis toward
            // the bottom of the 560-unit plot range.
            elev1_1.Margin = new Thickness(76 * raxl, 31 * rayl, 0, 0);
            elev1_2.Margin = new Thickness(76 * raxl, 164 * rayl, 0, 0);
            elev1_3.Margin = new Thickness(76 * raxl, 302 * rayl, 0, 0);
            elev1_4.Margin = new Thickness(76 * raxl, 439 * rayl, 0, 0);
            elev1_5.Margin = new Thickness(76 * raxl, 577 * rayl, 0, 0);

            elev2_1.Margin = new Thickness(361 * raxl, 31 * rayl, 0, 0);
            elev2_2.Margin = new Thickness(361 * raxl, 164 * rayl, 0, 0);
            elev2_3.Margin = new Thickness(361 * raxl, 302 * rayl, 0, 0);
            elev2_4.Margin = new Thickness(361 * raxl, 439 * rayl, 0, 0);
            elev2_5.Margin = new Thickness(361 * raxl, 577 * rayl, 0, 0);

            elev3_1.Margin = new Thickness(646 * raxl, 31 * rayl, 0, 0);
            elev3_2.Margin = new Thickness(646 * raxl, 164 * rayl, 0, 0);
            elev3_3.Margin = new Thickness(646 * raxl, 302 * rayl, 0, 0);
            elev3_4.Margin = new Thickness(646 * raxl, 439 * rayl, 0, 0);
            elev3_5.Margin = new Thickness(646 * raxl, 577 * rayl, 0, 0);

            Name1.Margin = new Thickness(105 * raxl, 600 * rayl, 0, 0);
            Name2.Margin = new Thickness(392 * raxl, 600 * rayl, 0, 0);
            Name3.Margin = new Thickness(678 * raxl, 600 * rayl, 0, 0);
            
            // Moves cont_ini from the 29 drawn lines to the index of the last fixed line, which
            // Remove_CPTu uses as its base.
            cont_ini += 39;

            // Lauching the plot
            if (all_stp1.Length == 0) { MessageBox.Show("Empty File", "Error"); return; }
            
            // The fixed frame is drawn even for an empty data array; only the data plot is
            // skipped.
            Load_Plot(all_stp1, indx1, con_ind1, perc1, bind1);
        }

        /// <summary>
        /// Draws the page that starts at ini_ii: sets labels, then for each CPTu adds one line
        /// segment per consecutive pair of rows for each series.
        /// </summary>
        private void Load_Plot(double[,] all_stp, double[,] indx, int con_ind, double perc, double bind)
        {

            double y1 = 0, y2 = 0, y11 = 0, y22 = 0, y111 = 0, y222 = 0;
            bool bad_vals1 = false;
            bool bad_vals2 = false;
            int val;
            int con = 0;

            // perc is a fraction, so 0.9 shows as "90.0 percentile".
            percent.Content = un_de(perc * 100) + " percentile";
            bin.Content = "Bin of " + un_de(bind) + " units height";

            // Wraps paging: past the end returns to the first page, and below zero jumps to the
            // last page start. Example con_ind 7 gives DivRem 2 remainder 1, so ini_ii 6; con_ind
            // 6 gives 2 remainder 0, len 1, so ini_ii 3 and the last page holds a full three.
            if(ini_ii >= con_ind)
            {
                ini_ii = 0;
            }
            else if (ini_ii < 0)
            {
                int len = Math.DivRem(con_ind, 3, out int rem);
                if(rem == 0)
                {
                    len -= 1;
                }
                ini_ii = len*3;
            }

            // Shows at most three CPTus, fewer on a short last page, and con picks the panel for
            // each.
            for (int ii = ini_ii; ii < Math.Min(ini_ii + 3, con_ind); ii++)
            {
                val = con * 285;
                if (ii == ini_ii) {
                    Name1.Content = "CPTu # " + (ii + 1).ToString();
                    elev1_1.Content = un_de(indx[ii, 3]);
                    // The five labels split the range from top to bottom into quarters; top 10 and
                    // bottom 2 give 10.0, 8.0, 6.0, 4.0, 2.0.
                    elev1_2.Content = un_de(indx[ii, 3] * 3 / 4 + indx[ii, 2] / 4);
                    elev1_3.Content = un_de((indx[ii, 3] + indx[ii, 2]) / 2);
                    elev1_4.Content = un_de(indx[ii, 3] / 4 + indx[ii, 2] * 3 / 4);
                    elev1_5.Content = un_de(indx[ii, 2]);
                }
                if (ii == (ini_ii + 1))
                {
                    Name2.Content = "CPTu # " + (ii + 1).ToString();
                    elev2_1.Content = un_de(indx[ii, 3]);
                    elev2_2.Content = un_de(indx[ii, 3] * 3 / 4 + indx[ii, 2] / 4);
                    elev2_3.Content = un_de((indx[ii, 3] + indx[ii, 2]) / 2);
                    elev2_4.Content = un_de(indx[ii, 3] / 4 + indx[ii, 2] * 3 / 4);
                    elev2_5.Content = un_de(indx[ii, 2]);
                }
                if (ii == (ini_ii + 2))
                {
                    Name3.Content = "CPTu # " + (ii + 1).ToString();
                    elev3_1.Content = un_de(indx[ii, 3]);
                    elev3_2.Content = un_de(indx[ii, 3] * 3 / 4 + indx[ii, 2] / 4);
                    elev3_3.Content = un_de((indx[ii, 3] + indx[ii, 2]) / 2);
                    elev3_4.Content = un_de(indx[ii, 3] / 4 + indx[ii, 2] * 3 / 4);
                    elev3_5.Content = un_de(indx[ii, 2]);
                }
                // Stops one row early because each step reads rows jj and jj + 1.
                for (int jj = (int)indx[ii, 0]; jj < (int)indx[ii, 1] - 1; jj++)
                {
                    // Maps elevation linearly onto screen height: the top elevation goes to 30 and
                    // the bottom to 590, scaled by ray.
                    y111 = (indx[ii, 3] - all_stp[jj, 0]) * 560 * ray / (indx[ii, 3] - indx[ii, 2]) + 30 * ray;
                    y222 = (indx[ii, 3] - all_stp[jj + 1, 0]) * 560 * ray / (indx[ii, 3] - indx[ii, 2]) + 30 * ray;

                    // The names y1, y2, y11, y22 hold horizontal screen positions; a value below
                    // -0.1 would fall left of the axis start, so the segment is marked bad.
                    if(all_stp[jj,1] < -0.1)
                    {
                        bad_vals1 = true;
                    }
                    else
                    {
                        // Maps -0.1 to 15 and 0.3 to 275 within the panel: 0.1 gives 0.2 * 650 +
                        // 15 = 145, the middle tick.
                        y1 = (all_stp[jj, 1] + 0.1) * 260 * rax / (0.4) + (15 + val) * rax;
                        if (y1 > ((275 + val) * rax))
                        {
                            bad_vals1 = true;
                        }
                    }
                    // The second endpoint is only checked if the first passed, since either
                    // failing drops the segment.
                    if (!bad_vals1)
                    {
                        if (all_stp[jj + 1, 1] < -0.1)
                        {
                            bad_vals1 = true;
                        }
                        else
                        {
                            y2 = (all_stp[jj + 1, 1] + 0.1) * 260 * rax / (0.4) + (15 + val) * rax;
                            if (y2 > ((275 + val) * rax))
                            {
                                bad_vals1 = true;
                            }
                        }
                    }
                    // Same range check and mapping for the second series in column 2, tracked
                    // separately so one series can be drawn while the other is skipped.
                    if (all_stp[jj, 2] < -0.1)
                    {
                        bad_vals2 = true;
                    }
                    else
                    {
                        y11 = (all_stp[jj, 2] + 0.1) * 260 * rax / (0.4) + (15 + val) * rax;
                        if (y11 > ((275 + val) * rax))
                        {
                            bad_vals2 = true;
                        }
                    }
                    if (!bad_vals2)
                    {
                        if (all_stp[jj + 1, 2] < -0.1)
                        {
                            bad_vals2 = true;
                        }
                        else
                        {
                            y22 = (all_stp[jj + 1, 2] + 0.1) * 260 * rax / (0.4) + (15 + val) * rax;
                            if (y22 > ((275 + val) * rax))
                            {
                                bad_vals2 = true;
                            }
                        }
                    }
                    // Each drawn segment bumps cont_cptu so Remove_CPTu and Draw_Ini can find it
                    // by index later.
                    if (!bad_vals1)
                    {
                        Draw_Line(y1, y2, y111, y222, "LSG", 1);
                        cont_cptu += 1;
                    }
                    if (!bad_vals2)
                    {
                        Draw_Line(y11, y22, y111, y222, "Blue", 1);
                        cont_cptu += 1;
                    }
                    // Flags reset per segment, so one out-of-range sample only hides the segments
                    // that touch it.
                    bad_vals1 = false;
                    bad_vals2 = false;
                }
                con++;
            }
        }

        //Remove the values of the plot from the grid
        private void Remove_CPTu(object sender, RoutedEventArgs e)
        {
            //3 cptu's plots removed reseting the labels
            while(0 < cont_cptu)
            {
                // Removes from the last data line back toward cont_ini, leaving the fixed frame at
                // lower indices untouched.
                MainGrid.Children.RemoveAt(cont_ini + cont_cptu);
                cont_cptu--;
            }
            // Blanks all names and elevation labels, since a short page would otherwise keep
            // labels from the previous page.
            Name1.Content = "";
            Name2.Content = "";
            Name3.Content = "";
            elev1_1.Content = "";
            elev1_2.Content = "";
            elev1_3.Content = "";
            elev1_4.Content = "";
            elev1_5.Content = "";
            elev2_1.Content = "";
            elev2_2.Content = "";
            elev2_3.Content = "";
            elev2_4.Content = "";
            elev2_5.Content = "";
            elev3_1.Content = "";
            elev3_2.Content = "";
            elev3_3.Content = "";
            elev3_4.Content = "";
            elev3_5.Content = "";
        }
        /// <summary>
        /// Formats with one decimal in the current culture, so 12.36 becomes "12.4".
        /// </summary>
        public string un_de(double x)
        {
            string num1;
            num1 = string.Format("{0:F1}", x);
            return num1;
        }
        /// <summary>
        /// Adds a line to MainGrid, whose child order the counters depend on; a colour name other
        /// than the five listed leaves Stroke unset.
        /// </summary>
        private void Draw_Line(double x1, double x2,double y1,double y2,string col,double thick)
        {
            Line line = new Line();
            line.StrokeThickness = thick;
            if(col == "Blue")
            {
                line.Stroke = System.Windows.Media.Brushes.Blue;
            }
            if (col == "Red")
            {
                line.Stroke = System.Windows.Media.Brushes.Red;
            }
            if (col == "Black")
            {
                line.Stroke = System.Windows.Media.Brushes.Black;
            }
            if (col == "White")
            {
                line.Stroke = System.Windows.Media.Brushes.White;
            }
            if (col == "LSG")
            {
                line.Stroke = System.Windows.Media.Brushes.LightSeaGreen;
            }

            line.X1 = x1;
            line.X2 = x2;
            line.Y1 = y1;
            line.Y2 = y2;
            MainGrid.Children.Add(line);
        }

        /// <summary>
        /// Advances ini_ii before Load_Plot, which wraps it to 0 when it reaches con_ind.
        /// </summary>
        private void Next_Click(object sender, RoutedEventArgs e)
        {
            ini_ii += 3;
            Remove_CPTu(sender, e);
            Load_Plot(all_stp1, indx1, con_ind1, perc1, bind1);
        }

        /// <summary>
        /// A negative ini_ii makes Load_Plot jump to the last page, so pressing previous on the
        /// first page wraps around.
        /// </summary>
        private void Prev_Click(object sender, RoutedEventArgs e)
        {
            ini_ii -= 3;
            Remove_CPTu(sender, e);
            Load_Plot(all_stp1, indx1, con_ind1, perc1, bind1);
        }
    }
}
