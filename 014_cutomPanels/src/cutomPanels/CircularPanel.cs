/*
 * Lays children out around an ellipse that fills the arranged area. Measure gives every child
 * unlimited space and records the largest child width and height in the two fields. Arrange
 * shrinks the ellipse by those maxima so the biggest child still fits, then steps children by
 * equal angles starting from CircleBegining degrees. CircleTotal sets how much of a full turn they
 * span, and setting either property triggers a new arrange.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace CutomPanels
{
    class CircularPanel : Panel
    {
        #region PrivateFields
        /// <summary>
        /// Largest child width seen in MeasureOverride and read by ArrangeOverride, so measure must
        /// run before arrange for the inset to apply.
        /// </summary>
        private double _maxWidth = 0;
        private double _maxHeight = 0;
        #endregion

        #region Public Properties

        /// <summary>
        /// Fraction of a full turn the children cover. A whole value spreads them over Count steps
        /// so the last child does not land on the first; a fractional value uses Count minus one
        /// steps so the last child sits at the end of the arc.
        /// </summary>
        public static readonly DependencyProperty CircleTotalProperty = DependencyProperty.Register(nameof(CircleTotal), typeof(double), typeof(CircularPanel), new FrameworkPropertyMetadata(1.0, FrameworkPropertyMetadataOptions.AffectsArrange));
        public double CircleTotal
        {
            get => (double)GetValue(CircleTotalProperty);
            set => SetValue(CircleTotalProperty, value);
        }

        /// <summary>
        /// Start angle in degrees for the first child; 0 is the right edge of the ellipse, and
        /// because Y grows downward, larger angles move clockwise.
        /// </summary>
        public static readonly DependencyProperty CircleBeginingProperty = DependencyProperty.Register(nameof(CircleBegining), typeof(double), typeof(CircularPanel), new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsArrange));
        public double  CircleBegining
        {
            get => (double)GetValue(CircleBeginingProperty);
            set => SetValue(CircleBeginingProperty, value);
        }
        #endregion
        #region AvalonMethods

        protected override Size MeasureOverride(Size availableSize)
        {
            foreach (UIElement el in Children)
            {
                el.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                _maxWidth = Math.Max(_maxWidth, el.DesiredSize.Width);
                _maxHeight = Math.Max(_maxHeight, el.DesiredSize.Height);
            }
            // Reports no space of its own; placement uses the final size passed to
            // ArrangeOverride.
            return new Size(0, 0);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            double width = finalSize.Width - _maxWidth;
            double height = finalSize.Height - _maxHeight;

            double circum = EstimateEllipseCircumference(width, height);

            // Example: 4 children with CircleTotal 0.5 give circum / 3 * 0.5, a sixth of the path
            // per step, so the children sit at 0°, 60°, 120° and 180° past the start.
            double radialInterval = ((circum) / ((CircleTotal % 1 == 0) ? Children.Count : Children.Count-1) * CircleTotal);

            double radialCounter = radialInterval;

            double angle = DegreesIntoRadians(CircleBegining);
            Point pos;

            foreach (UIElement el in Children)
            {
                if (el != null)
                {
                pos = GetPointFromEllipse(width, height, new Point(finalSize.Width / 2, finalSize.Height / 2), angle);


                // The circumference cancels here: step k gets 2π·k·CircleTotal divided by the step
                // count, so the angle depends only on CircleTotal and the child count.
                angle = (2 * Math.PI * (radialCounter / circum)) + DegreesIntoRadians(CircleBegining);

                radialCounter += radialInterval;

                // Centers the child on the ellipse point by shifting it back by half its desired
                // size.
                el.Arrange(new Rect(new Point(pos.X - (el.DesiredSize.Width) * 0.5, pos.Y - (el.DesiredSize.Height) * 0.5), el.DesiredSize));
                }                
            }

            return finalSize;
        }


        #endregion

        #region PrivateMethods
        private static Point GetPointFromEllipse(double width, double height, Point center, double angle)
        {
            // Parametric ellipse point whose radii are half the inset width and height.
            var x = center.X + (width / 2) * Math.Cos(angle);
            var y = center.Y + (height / 2) * Math.Sin(angle);
            return new Point(x, y);
        }

        private static double EstimateEllipseCircumference(double width, double height)
        {
            return Math.PI * (((width / 2) + (height / 2)) - 1);
        }

        private static double DegreesIntoRadians(double degrees)
        {
            return (Math.PI / 180) * degrees;
        }

        #endregion
    }
}
