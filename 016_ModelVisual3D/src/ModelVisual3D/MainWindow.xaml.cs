/*
 * Whitens the teapot on mouse enter and undoes it on mouse leave by swapping the material stored
 * under the TeaPotMaterial key in the viewport's resources, keeping the replaced material in a
 * field between the two events.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace ModelVisual3D
{
    /// <summary>
    /// MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        Material _material;

        public MainWindow()
        {
            InitializeComponent();
        }

        private void TeaPot_MouseEnter(object sender, MouseEventArgs e)
        {
            this._material = (Material)Viewport3D.FindResource("TeaPotMaterial");
            var newMaterial = new DiffuseMaterial();
            var scb = new System.Windows.Media.SolidColorBrush();
            scb.Color = System.Windows.Media.Colors.White;
            newMaterial.Brush = scb;
            Viewport3D.Resources["TeaPotMaterial"] = newMaterial;
        }
        
        private void TeaPot_MouseLeave(object sender, MouseEventArgs e)
        {
            // Writes back the material saved on enter, reversing the swap.
            Viewport3D.Resources["TeaPotMaterial"] = this._material;
        }
    }
}
