/*
 * Stacks children diagonally, placing each one's top-left corner at the previous one's
 * bottom-right corner. Measure gives children unlimited space and asks for the sum of all their
 * widths and heights, which is exactly the box the diagonal needs.
 */
using System.Windows;
using System.Windows.Controls;

namespace CutomPanels
{
    class UsefullPanel : Panel
    {
        protected override Size MeasureOverride(Size availableSize)
        {
            Size StackPanelDesiredSize = new Size();

            foreach (UIElement el in Children)
            {
                el.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));

                StackPanelDesiredSize.Height += el.DesiredSize.Height;
                StackPanelDesiredSize.Width += el.DesiredSize.Width;
            }
            return StackPanelDesiredSize;
        }
        protected override Size ArrangeOverride(Size finalSize)
        {
            Point CurPos = new Point();

            foreach (UIElement el in Children)
            {
                Rect rect = new Rect(CurPos, el.DesiredSize);
                el.Arrange(rect);

                CurPos.Offset(rect.Width, rect.Height);
            }
            // The end point equals the summed size that measure asked for.
            return new Size(CurPos.X, CurPos.Y);
        }

    }
}
