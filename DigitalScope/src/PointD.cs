namespace DigitalScope
{
    /// <summary>
    /// A sample point: X is the time, Y the value.
    /// </summary>
    public struct PointD
    {
        public double X;
        public double Y;

        public PointD(double x, double y)
        {
            X = x;
            Y = y;
        }
    }
}
