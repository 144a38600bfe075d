/*
 * Shows a human figure in a HelixToolkit viewport alongside three copies of it, laid out as front,
 * top and side views. GetContent gathers the four models into one group, shifts and turns the
 * copies, and leaves the camera on the main figure. The Show methods then move the camera, looking
 * down the Y axis, onto a chosen spot and toggle a prop on the side copy. Joint rotations go to
 * all four figures so every view keeps the same pose, while RotateHuman turns only the main
 * figure.
 */
using HelixToolkit.Wpf;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Media3D;
using System.Windows.Media.TextFormatting;

namespace GarsaVik
{
    class QuadalioViewport3D : HelixViewport3D
    {
        /// <summary>
        /// Each new viewport gets a white background and HelixToolkit's default light set as a
        /// child.
        /// </summary>
        public QuadalioViewport3D() : base()
        {
            this.Background = Brushes.White;
            this.Children.Add(new DefaultLights());
        }

        /// <summary>
        /// The main figure stays at the origin; the three copies are moved away from it in
        /// GetContent.
        /// </summary>
        Human3D mainHuman = new Human3D();
        Human3D human = new Human3D();
        Human3D humanFront = new Human3D();
        Human3D humanTop = new Human3D();
        Human3D humanSide = new Human3D();

        /// <summary>
        /// With these offsets the four figures sit on the corners of a 2 by 2.5 rectangle in the XZ
        /// plane: main at (0,0,0), front at (0,0,2.5), top at (-2,0,2.5), side at (-2,0,0).
        /// </summary>
        double moveHumanX = -2; // offset on x axis (front)
        double moveHumanZ = 2.5; // offset on z axis (top)

        public Model3DGroup GetContent()
        {
            Model3DGroup mainModel = new Model3DGroup();
            mainModel.Children.Add(mainHuman.GetHuman());
            mainModel.Children.Add(humanFront.GetHuman());
            mainModel.Children.Add(humanTop.GetHuman());
            mainModel.Children.Add(humanSide.GetHuman());

            // Offsets and rotations are applied after the models are already in the group.
            humanFront.TranslateHuman(0, 0, moveHumanZ);
            humanTop.TranslateHuman(moveHumanX, 0, moveHumanZ);
            humanSide.TranslateHuman(moveHumanX, 0, 0);

            // The top copy is turned by a right angle through its x argument and the side copy
            // through its z argument, so each shows the figure from another direction.
            humanTop.RotateHuman(-90, 0, 0);
            humanSide.RotateHuman(0, 0, 90);

            ShowOneHuman();

            return mainModel;
        }

        public void ShowOneHuman()
        {
            Camera.Position = new Point3D(0, 3, 0); // inicjalne ustawienie kamery 
            Camera.LookDirection = new Vector3D(0, -1, 0);
        }

        public void ShowHumans()
        {
            // The camera sits over the centre of the layout rectangle, (-2*0.5, 6, 2.5*0.5) = (-1,
            // 6, 1.25), twice as high as the single view so all four figures fit.
            Camera.Position = new Point3D(moveHumanX * 0.5, 6, moveHumanZ * 0.5); // inicjalne ustawienie kamery 
            Camera.LookDirection = new Vector3D(0, -1, 0);
            mainHuman.RotateHuman(-25, 0, 45); // one can modifiy existing human without copying
        }

        public void ShowKierowca()
        {
            // The camera is lowered to 2.4 over x = -2, z = 0, where the side copy stands, the
            // only copy whose prop is toggled.
            Camera.Position = new Point3D(moveHumanX, 2.4, 0); // inicjalne ustawienie kamery 
            Camera.LookDirection = new Vector3D(0, -1, 0); 
            // The driver preset hides the prop; the computer preset shows it again.
            ShowFotelKomputer(false);
        }

        public void ShowKomputer()
        {
            Camera.Position = new Point3D(moveHumanX, 2.4, 0); // inicjalne ustawienie kamery 
            Camera.LookDirection = new Vector3D(0, -1, 0);
            ShowFotelKomputer(true);
        }

        public void ShowFotelKomputer(bool show)
        {
            if (show)
                humanSide.ShowFotelKomputer();
            else
                humanSide.HideFotelKomputer();
        }

        public void RotateHuman(double x, double y, double z)
        {
            // Unlike the joint methods, this turns only the main figure, so the copies keep their
            // fixed view orientation.
            mainHuman.RotateHuman(x, y, z);
        }

        public void RotateLeftLeg(double biodro, double kolano)
        {
            // Each joint method applies the same angles to all four figures so the four views show
            // one pose.
            mainHuman.RotateLeftLeg(biodro, kolano);
            humanFront.RotateLeftLeg(biodro, kolano);
            humanTop.RotateLeftLeg(biodro, kolano);
            humanSide.RotateLeftLeg(biodro, kolano);
        }

        public void RotateRightLeg(double biodro, double kolano)
        {
            mainHuman.RotateRightLeg(biodro, kolano);
            humanFront.RotateRightLeg(biodro, kolano);
            humanTop.RotateRightLeg(biodro, kolano);
            humanSide.RotateRightLeg(biodro, kolano);
        }

        public void RotatePlecy(double q1, double q2, double q3)
        {
            mainHuman.RotatePlecy(q1, q2, q3);
            humanFront.RotatePlecy(q1, q2, q3);
            humanTop.RotatePlecy(q1, q2, q3);
            humanSide.RotatePlecy(q1, q2, q3);
        }

        public void RotateGlowa(double q1, double q2, double q3)
        {
            mainHuman.RotateGlowa(q1, q2, q3);
            humanFront.RotateGlowa(q1, q2, q3);
            humanTop.RotateGlowa(q1, q2, q3);
            humanSide.RotateGlowa(q1, q2, q3);
        }

        public void RotateLeftHand(double q1, double q2, double q3, double q4, double q5, double q6, double q7)
        {
            mainHuman.RotateLeftHand(q1, q2, q3, q4, q5, q6, q7);
            humanFront.RotateLeftHand(q1, q2, q3, q4, q5, q6, q7);
            humanTop.RotateLeftHand(q1, q2, q3, q4, q5, q6, q7);
            humanSide.RotateLeftHand(q1, q2, q3, q4, q5, q6, q7);
        }

        public void RotateRightHand(double q1, double q2, double q3, double q4, double q5, double q6, double q7)
        {
            mainHuman.RotateRightHand(q1, q2, q3, q4, q5, q6, q7);
            humanFront.RotateRightHand(q1, q2, q3, q4, q5, q6, q7);
            humanTop.RotateRightHand(q1, q2, q3, q4, q5, q6, q7);
            humanSide.RotateRightHand(q1, q2, q3, q4, q5, q6, q7);
        }
    }
}
