/*
 * Measures children without limits and writes each desired size to the console, then reports a
 * fixed 10×20 size whatever the children need. Arrange cascades children one unit right and down
 * each, starting the first at (1,1), and returns a fixed 30×60.
 */
using System;
using System.Windows; //Size
using System.Windows.Controls;

namespace CustomPanels
{
    public class UselessPanel : Panel
    {
        protected override Size MeasureOverride(Size availableSize)
        {
            foreach (UIElement el in Children)
            {
                el.Measure(new Size(Double.PositiveInfinity, Double.PositiveInfinity));
                Console.WriteLine("[Pomiary] " + el.DesiredSize);
            }

            return new Size(10, 20);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            Point p = new Point();
            foreach (UIElement el in Children)
            {
                p.X += 1;
                p.Y += 1;
                Rect r = new Rect(p, el.DesiredSize);
                el.Arrange(r);
            }
            Console.WriteLine("[Aranżacja] " + finalSize);
            return new Size(30, 60);
        }
    }
}
