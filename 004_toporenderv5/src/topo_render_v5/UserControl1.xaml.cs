/*
 * Shows a terrain mesh, read from a text file of triangle vertices, as a WPF 3D model, and lets
 * the user pick points on it. load_topo reads the file twice. The first pass finds the bounding
 * box and its centre. The second pass builds one small Model3DGroup per triangle, with coordinates
 * shifted so the centre sits at the origin, then adds a light and a camera chosen by persp. Mouse
 * handlers hit-test the viewport and add the centre back, so reported coordinates are in the
 * file's own frame. Clicks drop marker triangles that the refresh methods later remove, relying on
 * the child order of topo.
 */
namespace topo_render_v5
{
    using System;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Carries one picked point, already converted back to the mesh file's coordinates, to
    /// subscribers of UserControl1.send_cor.
    /// </summary>
    public class MyControlEventArgs : EventArgs
    {
        private double cor_x;
        private double cor_y;
        private double cor_z;

        public MyControlEventArgs(double cxx,double cyy,double czz)
        {
            this.cor_x = cxx;
            this.cor_y = cyy;
            this.cor_z = czz;
        }

        public double x_value
        {
            get { return this.cor_x; }
            set { this.cor_x = value; }
        }


        public double y_value
        {
            get { return this.cor_y; }
            set { this.cor_y = value; }
        }



        public double z_value
        {
            get { return this.cor_z; }
            set { this.cor_z = value; }
        }
    }


    /// <summary>
    /// Interaction logic for UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Triangles plus marker triangles currently in topo. Marker removal assumes topo holds
        /// num_tr triangles, then the light, then cont_bo - num_tr markers, so its last child index
        /// equals cont_bo.
        /// </summary>
        private int cont_bo=0;
        /// <summary>
        /// Mesh triangles added by the last load_topo, before any markers.
        /// </summary>
        private int num_tr=0;
        /// <summary>
        /// Camera mode used by load_topo: 1 is top-down orthographic, 2 is tilted 45° about X, and
        /// 3 is also turned 90° about Z. Each view button updates it, so a reload keeps the view
        /// the user last chose.
        /// </summary>
        private int persp=2;
        /// <summary>
        /// One scale instance is shared by every camera's transform group, so the zoom level
        /// survives switching views.
        /// </summary>
        private ScaleTransform3D zoom = new ScaleTransform3D(1, 1, 1);
        private double maxx;
        private double minx;
        private double maxy;
        private double miny;
        private double maxz;
        private double minz;
        /// <summary>
        /// Centre of the bounding box. It is subtracted from every vertex on load and added back to
        /// every reported point.
        /// </summary>
        private double cenx;
        private double ceny;
        private double cenz;
        private Model3DGroup topo = new Model3DGroup();
        /// <summary>
        /// When true, each triangle is shrunk by wid via ret_pto3d, leaving gaps along the edges
        /// that show the control's background as mesh lines.
        /// </summary>
        private bool check_ = false;
        /// <summary>
        /// Inset distance for the shrunk-triangle mode: the smaller of the X and Y extents divided
        /// by 3000.
        /// </summary>
        private double wid;
        /// <summary>
        /// Scratch vertices of the triangle currently being built in load_topo.
        /// </summary>
        private Point3D p1;
        private Point3D p2;
        private Point3D p3;
        /// <summary>
        /// Kept so mesh_act_Click can rebuild the scene from the same file.
        /// </summary>
        private string file_name;
        public delegate void MyControlEventHandler(object sender, MyControlEventArgs args);
        /// <summary>
        /// Raised by Mouse_Down with the picked point in file coordinates.
        /// </summary>
        public event MyControlEventHandler send_cor;

        public UserControl1(string mesh_fi)
        {
            file_name = mesh_fi;
            this.InitializeComponent();
            this.load_topo(mesh_fi);
        }

        private void load_topo(string mesh_fi)
        {
            double x1, y1, z1, x2, y2, z2, x3, y3, z3, x0, y0, z0, k1, k2, k3, k4;
            string[] lineas = System.IO.File.ReadAllLines(mesh_fi);
        
            // Seed the extremes far outside any expected coordinate, so the first vertex read
            // replaces all of them.
            this.maxx = -10000000000.0;
            this.maxy = -10000000000.0;
            this.maxz = -10000000000.0;
            this.minx = 10000000000.0;
            this.miny = 10000000000.0;
            this.minz = 10000000000.0;
            for (int i = 0; i < lineas.Length; i++)
            {
                x1 = Convert.ToDouble(lineas[i].Split(' ')[0]);
                y1 = Convert.ToDouble(lineas[i].Split(' ')[1]);
                z1 = Convert.ToDouble(lineas[i].Split(' ')[2]);
                if (x1 > this.maxx) { maxx = x1; }
                if (y1 > this.maxy) { maxy = y1; }
                if (z1 > this.maxz) { maxz = z1; }
                if (x1 < this.minx) { minx = x1; }
                if (y1 < this.miny) { miny = y1; }
                if (z1 < this.minz) { minz = z1; }
            }
            this.cenx = (maxx + minx) / 2;
            this.ceny = (maxy + miny) / 2;
            this.cenz = (maxz + minz) / 2;
            // Example: an X extent of 600 and a Y extent of 900 give wid = 600 / 3000 = 0.2.
            this.wid = (Math.Min(maxx - minx, maxy - miny)) / 3000;

            for (int i = 0; i < lineas.Length; i++)
            {
                x1 = Convert.ToDouble(lineas[i].Split(' ')[0])-cenx;
                y1 = Convert.ToDouble(lineas[i].Split(' ')[1])-ceny;
                z1 = Convert.ToDouble(lineas[i].Split(' ')[2]) - cenz;
                // The loop counter is advanced inside the body, so each iteration consumes three
                // lines.
                i++;
                x2 = Convert.ToDouble(lineas[i].Split(' ')[0])-cenx;
                y2 = Convert.ToDouble(lineas[i].Split(' ')[1])-ceny;
                z2 = Convert.ToDouble(lineas[i].Split(' ')[2]) - cenz;
                i++;
                x3 = Convert.ToDouble(lineas[i].Split(' ')[0]) - cenx;
                y3 = Convert.ToDouble(lineas[i].Split(' ')[1]) - ceny;
                z3 = Convert.ToDouble(lineas[i].Split(' ')[2]) - cenz;
                // k1*k4 - k2*k3 is the Z component of (p3 - p1) × (p3 - p2). For (0,0), (1,0),
                // (0,1) it is 0·1 - 1·(-1) = 1, which is counterclockwise seen from +Z.
                k1 = x3 - x1;
                k2 = y3 - y1;
                k3 = x3 - x2;
                k4 = y3 - y2;

                //condición de sentido de izquierda a derecha
                if ((k1 * k4 - k2 * k3) < 0)
                {
                    // Swapping vertices 2 and 3 makes every triangle counterclockwise seen from
                    // above. WPF treats counterclockwise as the front face, and with no back
                    // material the faces turned away from the overhead camera would not be drawn.
                    x0 = x2; x2 = x3; x3 = x0;
                    y0 = y2; y2 = y3; y3 = y0;
                    z0 = z2; z2 = z3; z3 = z0;
                }

                if (check_ == true)
                {
                    // Each output vertex is the inset of the vertex in the middle of the three
                    // inputs. So p1 comes from vertex 2, p2 from vertex 3 and p3 from vertex 1, in
                    // the same cyclic order, so the winding stays counterclockwise.
                    this.p1 = ret_pto3d(x1, x2, x3, y1, y2, y3, z2, wid);
                    this.p2 = ret_pto3d(x2, x3, x1, y2, y3, y1, z3, wid);
                    this.p3 = ret_pto3d(x3, x1, x2, y3, y1, y2, z1, wid);
                }
                else
                {
                    this.p1 =new Point3D(x1,y1,z1);
                    this.p2 = new Point3D(x2, y2, z2);
                    this.p3 = new Point3D(x3, y3, z3);
                }
                // Each triangle becomes its own child of topo. That keeps child indices aligned
                // with num_tr and cont_bo for marker removal.
                topo.Children.Add(CreateTriangleModel(p1, p2, p3, 1));

          
                // Both counters rise together here, so right after loading cont_bo == num_tr,
                // meaning no markers yet.
                num_tr = num_tr + 1;
                cont_bo = cont_bo + 1;
       
            }
            mas.IsEnabled = true;
            menos.IsEnabled = true;

            ModelVisual3D modelVisual3d = new ModelVisual3D();
            modelVisual3d.Content = this.topo;
            this.mainViewport.Children.Add(modelVisual3d);

            DirectionalLight newLight = new DirectionalLight();
            newLight.Color = Colors.White;
            // Light points mostly down (-Z) and slightly toward +Y.
            newLight.Direction = new Vector3D(00, .6, -1);
            // The light goes in after all triangles, at index num_tr, so markers added later sit
            // above it in the child list.
            this.topo.Children.Add(newLight);
  
               if (this.persp==1)
               {
                 

                   //cámara de proyección ortogonal
                   OrthographicCamera uniformCamera = new OrthographicCamera();
         
                   // Camera sits above the origin at a height equal to the larger horizontal
                   // extent, looking straight down.
                   uniformCamera.Position = new Point3D(0, 0, Math.Max(maxx - minx, maxy - miny));
                   uniformCamera.LookDirection = new Vector3D(0, 0, -1);
                   // A 10% margin around the larger horizontal extent keeps the whole mesh in
                   // view.
                   uniformCamera.Width = Math.Max(1.1*(maxx - minx),1.1*(maxy - miny));
              
                   this.mainViewport.Camera = uniformCamera;
         
                   // Define transform group to combine several
                   // transformations to the camera.
                   Transform3DGroup myTransformGroup = new Transform3DGroup();
                   myTransformGroup.Children.Add(zoom);
                   this.mainViewport.Camera.Transform = myTransformGroup;
               }

               if (this.persp == 2)
               {
                  
                   // Camara perspectiva con 45º de inclinación respecto del eje x
                   PerspectiveCamera uniformCamera2 = new PerspectiveCamera();
             
               
                   uniformCamera2.Position = new Point3D(0, 0, Math.Max(maxx - minx, maxy - miny));
                   uniformCamera2.LookDirection = new Vector3D(0, 0, -1);
                   uniformCamera2.FieldOfView = 52;
              
                   this.mainViewport.Camera = uniformCamera2;

                   // Rotating the camera 45° about X moves it from (0,0,D) to about
                   // (0,-0.707D,0.707D). Its look direction becomes (0,0.707,-0.707), so it still
                   // faces the origin, viewed from the -Y side.
                   AxisAngleRotation3D myAxisAngleRotation3d = new AxisAngleRotation3D(new Vector3D(1.0, 0, 0),0);
              

                   // Define transform group to combine several
                   // transformations to the camera.
                   Transform3DGroup myTransformGroup = new Transform3DGroup();
                   myTransformGroup.Children.Add(new RotateTransform3D(myAxisAngleRotation3d));
                   myTransformGroup.Children.Add(zoom);
                   this.mainViewport.Camera.Transform = myTransformGroup;
                   // The rotation object stays unfrozen inside the group, so setting the angle
                   // after the transform is assigned still takes effect.
                   myAxisAngleRotation3d.Angle = 45;

              }

               if (this.persp == 3)
               {           
                   // Camara perspectiva con 45º de inclinación respecto del eje x
                   PerspectiveCamera uniformCamera2 = new PerspectiveCamera();
               
                   uniformCamera2.Position = new Point3D(0, 0, Math.Max(maxx - minx, maxy - miny));
                   uniformCamera2.LookDirection = new Vector3D(0, 0, -1);
                   uniformCamera2.FieldOfView = 52;
          
                   this.mainViewport.Camera = uniformCamera2;

                   AxisAngleRotation3D myAxisAngleRotation3d = new AxisAngleRotation3D(new Vector3D(1.0, 0, 0), 0);
                   // The second rotation, 90° about Z, is applied after the X tilt. It carries the
                   // tilted camera from (0,-0.707D,…) to (0.707D,0,…), so the mesh is viewed from
                   // the +X side.
                   AxisAngleRotation3D myAxisAngleRotation3d2 = new AxisAngleRotation3D(new Vector3D(0, 0, 1.0), 0);

                   // Define transform group to combine several
                   // transformations to the camera.
                   Transform3DGroup myTransformGroup = new Transform3DGroup();
                   myTransformGroup.Children.Add(new RotateTransform3D(myAxisAngleRotation3d));
                   myTransformGroup.Children.Add(new RotateTransform3D(myAxisAngleRotation3d2));
                   myTransformGroup.Children.Add(zoom);
                   this.mainViewport.Camera.Transform = myTransformGroup;
                   myAxisAngleRotation3d.Angle = 45;
                   myAxisAngleRotation3d2.Angle = 90;
                   this.persp = 3;
                }

        }


        /// <summary>
        /// Finds the inset of vertex (x2,y2) for the triangle's vertices taken in order. a1 and a2
        /// are the directions of edges 1→2 and 2→3, measured counterclockwise from +X, with Atan's
        /// result shifted by π or 2π to the edge's quadrant. The new point lies on the angle
        /// bisector at distance wid / sin(half the interior angle), so both adjacent edges move wid
        /// inward. Example: (0,0), (1,0), (1,1) gives a1 = 0 and a2 = π/2. Then ang11 = 3π/4 and
        /// ang22 = π/4, so the result is (1 - wid, wid).
        /// </summary>
        public Point3D ret_pto3d(double x1, double x2, double x3, double y1, double y2, double y3,double z,double wid) {

            double x0, y0;
            double a1; 
            double a2; 
            // A vertical edge would divide by zero in Atan, so its direction is set straight up or
            // straight down instead.
            if (x2 == x1) {
                if ((y2 - y1 < 0)) { a1 = 1.5 * 3.14159; } else { a1 = 3.14159 / 2; }
            } else {a1 = Math.Atan((y2 - y1) / (x2 - x1));}
            if (y2 - y1 < 0) {
                if (x2 - x1 < 0) { a1 = a1 + 3.14159; } else { a1 = a1 + 2 * 3.14159; }
            } else {if (x2 - x1 < 0) { a1 = a1 + 3.14159; }}
            if (x3 == x2) {
                if ((y3 - y2 < 0)) { a2 = 1.5 * 3.14159; } else { a2 = 3.14159 / 2; }
            } else {a2 = Math.Atan((y3 - y2) / (x3 - x2));}
            if (y3 - y2 < 0) {
                if (x3 - x2 < 0) { a2 = a2 + 3.14159; } else { a2 = a2 + 2 * 3.14159; }
            } else {if (x3 - x2 < 0) { a2 = a2 + 3.14159; }}

            // sin(ang11) equals the sine of half the interior angle at vertex 2, because the
            // interior angle is π minus the turn a2 - a1.
            double ang11 = (3.14159 - a1 + a2) / 2;
            double ang22 = (3.14159 - a1 - a2) / 2;
            double num = wid / Math.Sin(ang11);

            // (-cos(ang22), sin(ang22)) is the average of the two edge directions turned 90° to
            // the left, which is the inward bisector for a counterclockwise triangle.
            x0 = x2 - Math.Cos(ang22) * num;
            y0 = y2 + Math.Sin(ang22) * num;
           
            
            Point3D pt1 = new Point3D(x0, y0, z);
            return pt1;
        }


        public void OnViewportMouseMove(object sender, MouseEventArgs args)
        {
            // Obtenemos el objeto sobre el que se encuentra el puntero del ratón
            RayMeshGeometry3DHitTestResult result = (RayMeshGeometry3DHitTestResult)VisualTreeHelper.HitTest(this.mainViewport, args.GetPosition(this.mainViewport));
        
            // Si se ha tocado algún objeto, refrescamos la posición
            if (result != null)
            {   
                    // Adding the centre back turns the hit point into the coordinates used in the
                    // mesh file.
                    this.coordx.Text=do_de(result.PointHit.X+cenx);
                    this.coordy.Text=do_de(result.PointHit.Y+ceny);
                    this.coordz.Text=do_de(result.PointHit.Z+cenz);
            }
        }

        /// <summary>
        /// Fixed two decimals in the current culture. For example, 1234.5678 becomes "1234.57".
        /// </summary>
        public string do_de(double x) {
            string num = String.Format("{0:F2}", x);
            return num;
        }

        /// <summary>
        /// Wraps one triangle in its own Model3DGroup. col 1 gives a pale blue-white, 2 blue, 3
        /// red, and any other value black.
        /// </summary>
        private Model3DGroup CreateTriangleModel(Point3D p0, Point3D p1, Point3D p2, int col)
        {
            byte r = 0;
            byte g = 0;
            byte b = 0;
            
            MeshGeometry3D mesh = new MeshGeometry3D();
            mesh.Positions.Add(p0);
            mesh.Positions.Add(p1);
            mesh.Positions.Add(p2);
            
            mesh.TriangleIndices.Add(0);
            mesh.TriangleIndices.Add(1);
            mesh.TriangleIndices.Add(2);
            
            // The mesh gets one normal for its three positions.
            Vector3D normal = CalculateNormal(p0, p1, p2);
            mesh.Normals.Add(normal);

            if (col == 1)
            {
                r = 240;
                g = 248;
                b = 255;
            }

            if (col == 2)
            {
                r = 0;
                g = 0;
                b = 255;
            }

            if (col == 3)
            {
                r = 255;
                g = 0;
                b = 0;
            }


            Color color = Color.FromRgb(r, g, b);
            Material material = new DiffuseMaterial(new SolidColorBrush(color));
            
            GeometryModel3D model = new GeometryModel3D(mesh, material);
            
            Model3DGroup group = new Model3DGroup();
            group.Children.Add(model);
            return group;
        }
        
        /// <summary>
        /// Returns (p1 - p0) × (p2 - p1) without normalizing. For a counterclockwise triangle in
        /// the XY plane it points toward +Z.
        /// </summary>
        private Vector3D CalculateNormal(Point3D p0, Point3D p1, Point3D p2)
        {
            Vector3D v0 = new Vector3D(p1.X - p0.X, p1.Y - p0.Y, p1.Z - p0.Z);
            Vector3D v1 = new Vector3D(p2.X - p1.X, p2.Y - p1.Y, p2.Z - p1.Z);
            return Vector3D.CrossProduct(v0, v1);
        }

        // Responds to a left mouse button press on the terrain.
        public void Mouse_Down(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                double x;
                double y;
                double z;
                double x1;
                double x2;
                double x3;
                double y1;
                double y2;
                double y3;
          
                // Obtenemos la posición del puntero del ratón
                RayMeshGeometry3DHitTestResult result = (RayMeshGeometry3DHitTestResult)VisualTreeHelper.HitTest(this.mainViewport, e.GetPosition(this.mainViewport));
        
                // Si no se ha tocado nada se sale de la función
                if (result != null)
                {
                    // Hit coordinates are in the centred scene frame. The marker is built in this
                    // frame, and only the event gets the centre added back.
                    x = result.PointHit.X;
                    y = result.PointHit.Y;
                    z = result.PointHit.Z;
                    // With a larger extent E, this is the height of an equilateral triangle of
                    // side E/50. The marker uses half of it, so it has side E/100. For E = 1000:
                    // half-base 5, base at y - 2.89, apex at y + 5.77, so the hit point is the
                    // marker's centroid.
                    double wid=Math.Max(maxx - minx,maxy-miny)/50*Math.Sin(60.0/180*3.14159);
                    x1 = x - Math.Max(maxx - minx, maxy - miny) / 200;
                    y1 = y-wid/6;
                    x2 = x;
                    y2 = y+wid/3;
                    x3 = x + Math.Max(maxx - minx, maxy - miny) / 200;
                    y3 = y-wid/6;
                    // The marker is raised 1.5 units above the hit point so the terrain surface
                    // does not hide it.
                    double z1 = z + 1.5;

                   
                    
                    // Order left base, right base, apex is counterclockwise seen from above, so
                    // the marker faces the camera.
                    Point3D p1 = new Point3D(x1, y1, z1);
                    Point3D p2 = new Point3D(x3, y3, z1);
                    Point3D p3 = new Point3D(x2, y2, z1);
                    // The first marker since the last load or refresh is red, and later ones are
                    // blue.
                    if (cont_bo == num_tr)
                    {
                        this.topo.Children.Add(CreateTriangleModel(p1, p2, p3, 3));
                    }
                    else
                    {
                        this.topo.Children.Add(CreateTriangleModel(p1, p2, p3, 2));
                    }

                    // Keeps the count equal to the last child index of topo, which the refresh
                    // methods rely on.
                    cont_bo++;
                    MyControlEventArgs args=new MyControlEventArgs(x+cenx,y+ceny,z+cenz);
                    this.send_cor(this, args);
                }
              }
            }


        //Vista en planta
        private void flat_Click(object sender, RoutedEventArgs e)
        {
            
            //cámara de proyección ortogonal

            OrthographicCamera uniformCamera = new OrthographicCamera();
         
            // Same top-down orthographic setup as persp 1 in load_topo, applied without reloading
            // the mesh.
            uniformCamera.Position = new Point3D(0, 0, Math.Max(maxx - minx, maxy - miny));
            uniformCamera.LookDirection = new Vector3D(0, 0, -1);
            uniformCamera.Width = Math.Max(1.1*(maxx - minx),1.1*(maxy - miny));
              
            this.mainViewport.Camera = uniformCamera;
         
           // Define transform group to combine several
           // transformations to the camera.
            Transform3DGroup myTransformGroup = new Transform3DGroup();
            myTransformGroup.Children.Add(zoom);
            this.mainViewport.Camera.Transform = myTransformGroup;

            // Recorded so a later reload in mesh_act_Click restores this view.
            this.persp = 1;
            
        }

        private void pers1_Click(object sender, RoutedEventArgs e)
        {
            // Camara perspectiva con 45º de inclinación respecto del eje x
             PerspectiveCamera uniformCamera2 = new PerspectiveCamera();

            // Specify where in the 3D scene the camera is.
            uniformCamera2.Position = new Point3D(0, 0, Math.Max(maxx - minx, maxy - miny));
            // Same camera as persp 2 in load_topo, including the shared zoom transform.
            uniformCamera2.LookDirection = new Vector3D(0, 0, -1);
            uniformCamera2.FieldOfView = 52;
         

            this.mainViewport.Camera = uniformCamera2;

            AxisAngleRotation3D myAxisAngleRotation3d = new AxisAngleRotation3D(new Vector3D(1.0, 0, 0), 0);
             

            // Define transform group to combine several
            // transformations to the camera.
            Transform3DGroup myTransformGroup = new Transform3DGroup();
            myTransformGroup.Children.Add(new RotateTransform3D(myAxisAngleRotation3d));
            myTransformGroup.Children.Add(zoom);
            this.mainViewport.Camera.Transform = myTransformGroup;
            myAxisAngleRotation3d.Angle = 45;
            this.persp = 2;
        }


        private void pers2_Click(object sender, RoutedEventArgs e)
        {
            // Camara perspectiva con 45º de inclinación respecto del eje x
             PerspectiveCamera uniformCamera2 = new PerspectiveCamera();

             // Specify where in the 3D scene the camera is.
             uniformCamera2.Position = new Point3D(0, 0, Math.Max(maxx - minx, maxy - miny));
             // Same camera as persp 3 in load_topo: a 45° tilt about X followed by a 90° turn
             // about Z.
             uniformCamera2.LookDirection = new Vector3D(0, 0, -1);
             uniformCamera2.FieldOfView = 52;
        

            this.mainViewport.Camera = uniformCamera2;

            AxisAngleRotation3D myAxisAngleRotation3d = new AxisAngleRotation3D(new Vector3D(1.0, 0, 0), 0);
            AxisAngleRotation3D myAxisAngleRotation3d2 = new AxisAngleRotation3D(new Vector3D(0, 0, 1.0), 0);

            // Define transform group to combine several
            // transformations to the camera.
            Transform3DGroup myTransformGroup = new Transform3DGroup();
            myTransformGroup.Children.Add(new RotateTransform3D(myAxisAngleRotation3d));
            myTransformGroup.Children.Add(new RotateTransform3D(myAxisAngleRotation3d2));
            myTransformGroup.Children.Add(zoom);
            this.mainViewport.Camera.Transform = myTransformGroup;
            myAxisAngleRotation3d.Angle = 45;
            myAxisAngleRotation3d2.Angle = 90;
            this.persp = 3;
        }


        //Función para el zoom ++ 
        private void mas_Click(object sender, RoutedEventArgs e)
        {
            // Shrinking the camera's scale brings the scene closer, so each click enlarges the
            // view by a factor of 1.1.
            zoom.ScaleX = zoom.ScaleX / 1.1;
            zoom.ScaleY = zoom.ScaleY / 1.1;
            zoom.ScaleZ = zoom.ScaleZ / 1.1;
        }

        //Función para el zoom --
        private void menos_Click(object sender, RoutedEventArgs e)
        {
            // Growing the camera's scale by 1.1 per click makes the mesh look smaller.
            zoom.ScaleX = zoom.ScaleX * 1.1;
            zoom.ScaleY = zoom.ScaleY * 1.1;
            zoom.ScaleZ = zoom.ScaleZ * 1.1;
        }

        //Función para refrescar
        private void refre_Click(object sender, RoutedEventArgs e)
        {
            // Removes markers from the end of topo, the highest child index cont_bo first, until
            // only the mesh triangles and the light remain. The next marker is then red again.
            while (num_tr < cont_bo)
            {
                topo.Children.RemoveAt(cont_bo);
                cont_bo = cont_bo - 1;
            }
        }

        /// <summary>
        /// Public form of refre_Click's marker removal, for callers outside the control.
        /// </summary>
        public void refre2() {
                while (num_tr < cont_bo)
                {
                    topo.Children.RemoveAt(cont_bo);
                    cont_bo = cont_bo - 1;
                }
        }

        /// <summary>
        /// Toggles the shrunk-triangle mode and rebuilds the scene from file_name. Markers are
        /// lost. The viewport and topo must be cleared first because load_topo appends to both.
        /// </summary>
        private void mesh_act_Click(object sender, RoutedEventArgs e)
        {

            ImageBrush myBrush = new ImageBrush();

            // Turning the mode on sets a black background, which shows through the gaps between
            // shrunk triangles as dark edges.
            if (this.check_ == false)
            {
                mainViewport.Children.Clear();
                topo.Children.Clear();
                this.check_ = true;
                this.cont_bo=0;
                this.num_tr=0;
                this.load_topo(this.file_name);
                myBrush.ImageSource = new BitmapImage(new Uri("C:\\Program Files (x86)\\TorviLix\\Resources\\ticket.jpg"));
                myBrush.AlignmentX = AlignmentX.Center;
                myBrush.Stretch = Stretch.Fill;
                state.Background = myBrush;

                Color getTransparentFromName = Color.FromRgb(0, 0, 0);
                this.Background = new SolidColorBrush(getTransparentFromName);

            }
            else {
                // Turning the mode off reloads full-size triangles on a white background.
                mainViewport.Children.Clear();
                topo.Children.Clear();
                this.check_ = false;
                this.cont_bo = 0;
                this.num_tr = 0;
                this.load_topo(this.file_name);
                myBrush.ImageSource = new BitmapImage(new Uri("C:\\Program Files (x86)\\TorviLix\\Resources\\equis.jpg"));
                myBrush.AlignmentX = AlignmentX.Center;
                myBrush.Stretch = Stretch.Fill;
                state.Background = myBrush;

                Color getTransparentFromName = Color.FromRgb(255, 255, 255);
                this.Background = new SolidColorBrush(getTransparentFromName);

            }

            
        }


        
    }
}
