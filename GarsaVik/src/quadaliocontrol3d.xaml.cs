/*
 * Wraps i3D in a user control so callers drive the 3D scene through one surface. LoadHumans puts
 * the model group from i3D.GetContent into the model element. Every other public method besides
 * the constructor passes its arguments unchanged to the same-named method on i3D.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;

namespace GarsaVik
{
    /// <summary>
    /// Logika interakcji dla klasy quadaliocontrol3d.xaml
    /// </summary>
    public partial class IntergonControl3D : UserControl
    {
        public IntergonControl3D()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The scene reaches model only here; the other methods change the figures or camera inside
        /// it.
        /// </summary>
        public void LoadHumans()
        {
            model.Content = i3D.GetContent();
        }

        public void ShowFotelKomputer(bool show)
        {
            i3D.ShowFotelKomputer(show);
        }

        public void ShowKierowca()
        {
            i3D.ShowKierowca();
        }

        public void ShowKomputer()
        {
            i3D.ShowKomputer();
        }

        /// <summary>
        /// Hip and knee angles are passed as given; this control does no range check or conversion.
        /// </summary>
        public void RotateLeftLeg(double biodro, double kolano)
        {
            i3D.RotateLeftLeg(biodro, kolano);
        }

        public void RotateRightLeg(double biodro, double kolano)
        {
            i3D.RotateRightLeg(biodro, kolano);
        }

        public void RotatePlecy(double q1, double q2, double q3)
        {
            i3D.RotatePlecy(q1, q2, q3);
        }

        public void RotateGlowa(double q1, double q2, double q3)
        {
            i3D.RotateGlowa(q1, q2, q3);
        }

        public void RotateLeftHand(double q1, double q2, double q3, double q4, double q5, double q6, double q7)
        {
            i3D.RotateLeftHand(q1, q2, q3, q4, q5, q6, q7);
        }

        public void RotateRightHand(double q1, double q2, double q3, double q4, double q5, double q6, double q7)
        {
            i3D.RotateRightHand(q1, q2, q3, q4, q5, q6, q7);
        }

        public void RotateHuman(double x, double y, double z)
        {
            i3D.RotateHuman(x, y, z);
        }

        public void ShowOneHuman()
        {
            i3D.ShowOneHuman();
        }

        public void ShowHumans()
        {
            i3D.ShowHumans();
        }
    }
}
