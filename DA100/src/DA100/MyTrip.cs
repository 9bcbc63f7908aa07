/*
 * Computes the second derivatives (moments) of a clamped cubic spline through the points in xArray
 * and yArray. Tripple builds the tridiagonal moment equations, using a and b as the end slopes,
 * and TDMA solves them by forward elimination and back substitution, overwriting its C and D
 * arrays.
 */
namespace DA100
{
    public static class MyTrip
    {
       public  static double[] Tripple(double[] xArray, double[] yArray, double a, double b)
        {
            int n = xArray.Length;
            double[] h = new double[n];
            double[] u = new double[n];
            double[] miu = new double[n];
            double[] cp = new double[n];
            for (int i = 1; i < n; i++)
            {
                h[i] = xArray[i] - xArray[i - 1];
            }
            // Interior row i reads u[i]*M[i-1] + 2*M[i] + miu[i]*M[i+1] = cp[i]; these become
            // TDMA's A, B, C and D.
            for (int i = 1; i < n - 1; i++)
            {
                u[i] = h[i] / (h[i] + h[i + 1]);
                miu[i] = 1 - u[i];
                cp[i] = 6.0 / (h[i + 1] + h[i]) * ((yArray[i + 1] - yArray[i]) / h[i + 1] - (yArray[i] - yArray[i - 1]) / h[i]);

            }
            // End rows use the given slopes: 2*M[0] + M[1] = cp[0] and M[n-2] + 2*M[n-1] =
            // cp[n-1].
            cp[0] = 6.0 / h[1] * ((yArray[1] - yArray[0]) / h[1] - a);
            cp[n - 1] = 6.0 / h[n - 1] * (b - (yArray[n - 1] - yArray[n - 2]) / h[n - 1]);

            miu[0] = 1;
            u[0] = 0;
            u[n - 1] = 1;
            miu[n - 1] = 0;
            double[] M = new double[n];
            double[] d = new double[n];
            for (int i = 0; i < n; i++)
            {
                d[i] = 2.0;
            }
            TDMA(ref M, n, u, d, miu, cp);
            return M;
        }

        public static void TDMA(ref double[] X, int n, double[] A, double[] B, double[] C, double[] D)
        {
            C[0] = C[0] / B[0];
            D[0] = D[0] / B[0];
            for (int i = 1; i < n; i++)
            {
                double denom = B[i] - A[i] * C[i - 1];
                C[i] = C[i] / denom;
                D[i] = (D[i] - A[i] * D[i - 1]) / denom;
            }
            X[n - 1] = D[n - 1];
            for (int i = n - 2; i >= 0; i--)
            {
                X[i] = D[i] - C[i] * X[i + 1];
            }

        }
    }
}
