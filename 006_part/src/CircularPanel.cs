/*
 * Lays its children out along an ellipse that fills the panel. The measure pass measures each
 * child with unlimited space and keeps the largest desired width and height seen. The arrange pass
 * shrinks the ellipse by those maxima, starts at the CircleBegining angle, and spaces children
 * evenly over the CircleTotal share of the curve. Changing either property triggers a new arrange
 * but not a new measure.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace GridCircularPanel
{
    /// <summary>
    /// Main Panel class
    /// </summary>
    class CircularPanel : Panel
    {
        /// <summary>
        /// Share of a full turn that the children cover; the default 1.0 is the whole ellipse.
        /// </summary>
        public static readonly DependencyProperty CircleTotalProperty
            = DependencyProperty.Register(
                "CircleTotal", typeof(double), typeof(CircularPanel),
                new FrameworkPropertyMetadata(
                    1.0,
                    FrameworkPropertyMetadataOptions.AffectsArrange));

        public double CircleTotal
        {
            get
            {
                return (double)GetValue(CircleTotalProperty);
            }
            set
            {
                SetValue(CircleTotalProperty, value);
            }
        }
        /// <summary>
        /// Start angle in degrees; 0 is the rightmost point of the ellipse.
        /// </summary>
        public static readonly DependencyProperty CircleBeginingProperty
            = DependencyProperty.Register(
                "CircleBegining", typeof(double), typeof(CircularPanel),
                new FrameworkPropertyMetadata(
                    0.0,
                    FrameworkPropertyMetadataOptions.AffectsArrange));

        public double CircleBegining
        {
            get
            {
                return (double)GetValue(CircleBeginingProperty);
            }
            set
            {
                SetValue(CircleBeginingProperty, value);
            }
        }

        private double _maxWidth = 0;
        private double _maxHeight = 0;

        protected override Size MeasureOverride(Size availableSize)
        {
            foreach (UIElement element in Children)
            {
                element.Measure(
                    new Size(
                        double.PositiveInfinity,
                        double.PositiveInfinity
                    )
                );

                _maxWidth = Math.Max(_maxWidth, element.DesiredSize.Width);
                _maxHeight = Math.Max(_maxHeight, element.DesiredSize.Height);
            }

            // The panel asks its parent for no space, so the arrange pass lays children out in
            // whatever size the parent gives it.
            return new Size(0, 0);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            // Shrinking the ellipse by the largest child leaves half a child's size on each side,
            // so children centred on the curve stay within finalSize.
            double maxEllipseWidth   = finalSize.Width  - _maxWidth;
            double maxEllipseHeight  = finalSize.Height - _maxHeight;
            double totalCircumference = EstimateEllipseCircumference(maxEllipseWidth, maxEllipseHeight);

            // For a whole-number CircleTotal the last gap closes the loop, so the count divides
            // the arc. Otherwise, dividing by Count minus one puts children at both ends of the
            // arc. Example: with 3 children and CircleTotal 0.5, each gap is C/4, giving angles of
            // 0, 90 and 180 degrees.
            double separation = totalCircumference / (((CircleTotal % 1.0) == 0) ? Children.Count : (Children.Count - 1)) * CircleTotal;
            double circumferenceCurrent = separation;
            double radian = DegreesIntoRadians(CircleBegining);

            foreach (UIElement element in Children)
            {
                if (element != null)
                {
                    Point pointOnCircle = GetPointFromEllipse(maxEllipseWidth, maxEllipseHeight,
                        new Point(
                            finalSize.Width  / 2,
                            finalSize.Height / 2
                        ), radian);

                    // The next angle is computed after the current point is placed, so the first
                    // child sits at CircleBegining. Since separation is proportional to
                    // totalCircumference, the ratio here does not depend on the estimate.
                    radian = 2 * Math.PI * (circumferenceCurrent / totalCircumference) + DegreesIntoRadians(CircleBegining);
                    circumferenceCurrent += separation; 

                    // Centres the child on its point, at the child's desired size.
                    element.Arrange(
                        new Rect(
                            new Point(
                                pointOnCircle.X - (element.DesiredSize.Width  * 0.5),
                                pointOnCircle.Y - (element.DesiredSize.Height * 0.5)
                            ),
                            element.DesiredSize
                        )
                    );
                }
            }

            return finalSize;
        }

        /// <summary>
        /// http://upload.wikimedia.org/math/1/0/2/102ecf79b7fca2f0c7ce0952f90b320c.png
        /// </summary>
        private static Point GetPointFromEllipse(double width, double height, Point center, double angle)
        {
            // In WPF the y axis points down, so growing angles move clockwise on screen.
            double x = center.X + (width  / 2) * Math.Cos(angle);
            double y = center.Y + (height / 2) * Math.Sin(angle);

            return new Point(x, y);
        }

        /// <summary>
        /// https://mathcracker.com/what-is-the-circumference-of-an-ellipse
        /// https://www.mathsisfun.com/geometry/ellipse-perimeter.html
        /// </summary>
        private static double EstimateEllipseCircumference(double width, double height)
        {
            return Math.PI * (((width / 2) + (height / 2)) - 1);
        }

        /// <summary>
        /// For example, 90 degrees becomes π/2.
        /// </summary>
        private static double DegreesIntoRadians( double degrees)
        {
            const double radian = Math.PI / 180;

            return (radian * degrees);
        }

    }
}
