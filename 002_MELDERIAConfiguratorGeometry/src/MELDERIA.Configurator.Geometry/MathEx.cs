using System;
using System.Collections.Generic;
using System.Linq;

namespace MELDERIA.Configurator.Geometry
{
  public static class MathEx
  {
    public const double TwoPI = 2d * Math.PI;

    public static TScalar Lerp<TScalar>(TScalar a, TScalar b, TScalar t) where TScalar : System.Numerics.INumber<TScalar>
      => a + (b - a) * t;

    /// <summary>
    /// Result is always in [0, m) for positive m, unlike % which keeps the sign of x. Example: x =
    /// -1, m = 5 gives (-1 + 5) % 5 = 4. m == 0 throws DivideByZeroException.
    /// </summary>
    public static int CircularModulus(int x, int m) => ((x % m) + m) % m;
    public static long CircularModulus(long x, long m) => ((x % m) + m) % m;

    public static bool IsPowerOfTwo(int x) => x > 0 && IsPowerOfTwo((uint)x);
    /// <summary>
    /// x &amp; (x - 1) clears the lowest set bit, so only a single-bit value gives 0. Example: 8
    /// &amp; 7 = 0, but 6 &amp; 5 = 4.
    /// </summary>
    public static bool IsPowerOfTwo(uint x) => x > 0 && (x & (x - 1)) == 0;
    public static bool IsPowerOfTwo(ulong x) => x > 0 && (x & (x - 1)) == 0;

    /// <summary>
    /// Gaussian distribution.
    /// </summary>
    /// <param name="x">The input value.</param>
    /// <param name="standardDeviation">The standard deviation of the distribution.</param>
    /// <param name="mean">The mean/expectation of the distribution.</param>
    /// <returns>The Gaussian distribution at value <paramref name="x"/>.</returns>
    public static double Gaussian(double x, double standardDeviation = 1d, double mean = 0d)
    {
      var a = (x - mean) / standardDeviation;
      return Math.Exp(-0.5 * a * a) / (standardDeviation * 2.50662827463100024161235523934d);
    }

    /// <summary>
    /// Converts two uniformly distributed random numbers into a random number with Gaussian distribution.
    /// </summary>
    /// <param name="u1">A random value within the interval [0, 1].</param>
    /// <param name="u2">A random value within the interval [0, 1].</param>
    /// <param name="standardDeviation">The standard deviation of the distribution.</param>
    /// <param name="mean">The mean/expectation of the distribution.</param>
    /// <returns>A random value with Gaussian distribution with <paramref name="standardDeviation"/> and <paramref name="mean"/>.</returns>
    public static double BoxMuller(double u1, double u2, double standardDeviation = 1d, double mean = 0d)
    {
      // Random.NextDouble can return 0. Log(0) is -infinity, so this guard keeps the result finite
      // by returning the mean.
      if (u1 == 0d)
        return mean;

      return standardDeviation * Math.Sqrt(-2d * Math.Log(u1)) * Math.Cos(TwoPI * u2) + mean;
    }
    /// <summary>
    /// Converts two uniformly distributed random numbers into a random number with Gaussian distribution.
    /// </summary>
    /// <param name="u1">A random value within the interval [0, 1].</param>
    /// <param name="u2">A random value within the interval [0, 1].</param>
    /// <param name="standardDeviation">The standard deviation of the distribution.</param>
    /// <param name="mean">The mean/expectation of the distribution.</param>
    /// <returns>A pair of random values with Gaussian distribution with <paramref name="standardDeviation"/> and <paramref name="mean"/>.</returns>
    public static (double r0, double r1) BoxMullerPair(double u1, double u2, double standardDeviation = 1d, double mean = 0d)
    {
      if (u1 == 0d)
        return (mean, mean);

      // The same radius is shared by the cosine and sine outputs, which yields two values from one
      // pair of uniforms.
      var twoUniform = standardDeviation * Math.Sqrt(-2d * Math.Log(u1));
      var d0 = twoUniform * Math.Cos(TwoPI * u2) + mean;
      var d1 = twoUniform * Math.Sin(TwoPI * u2) + mean;
      return (d0, d1);
    }

    public static double NextBoxMuller(this Random rnd, double standardDeviation = 1d, double mean = 0d)
    {
      var u1 = rnd.NextDouble();
      var u2 = rnd.NextDouble();
      return BoxMuller(u1, u2, standardDeviation, mean);
    }
    public static (double r0, double r1) NextBoxMullerPair(this Random rnd, double standardDeviation = 1d, double mean = 0d)
    {
      var u1 = rnd.NextDouble();
      var u2 = rnd.NextDouble();
      return BoxMullerPair(u1, u2, standardDeviation, mean);
    }

    public static double CalculateMean(IEnumerable<double> samples)
    {
      var sum = 0d;
      var n = 0d;
      foreach (var sample in samples)
      {
        sum += sample;
        n += 1d;
      }
      if (n == 0)
        return 0d;
      return sum / n;
    }
    public static (double mean, double standardDeviation) CalculateStandardDeviation(IEnumerable<double> samples)
    {
      // Materializes once so the two passes below do not enumerate a one-shot sequence twice.
      var sampleList = samples as IReadOnlyList<double> ?? samples.ToList();
      var mean = CalculateMean(sampleList);
      var sigma = CalculateStandardDeviation(sampleList, mean);
      return (mean, sigma);
    }
    /// <summary>
    /// Population standard deviation: divides by n, not n - 1. An empty sequence gives 0.
    /// </summary>
    public static double CalculateStandardDeviation(IEnumerable<double> samples, double mean)
    {
      var sum = 0d;
      var n = 0d;
      foreach (var sample in samples)
      {
        var delta = sample - mean;
        sum += delta * delta;
        n += 1d;
      }
      if (n == 0)
        return 0d;
      return Math.Sqrt(sum / n);
    }

    /// <summary>
    /// Returns 0 for value &lt;= 0. Inputs above 2^30 give 2^31, which the unchecked cast turns
    /// into int.MinValue.
    /// </summary>
    public static int NextPowerOfTwo(int value)
    {
      if (value <= 0)
        return 0;
      return (int)NextPowerOfTwo((uint)value);
    }
    public static uint NextPowerOfTwo(uint value)
    {
      if (value == 0)
        return 0;

      // The decrement keeps exact powers unchanged. The shifts copy the highest set bit into all
      // lower bits, and the increment carries to the next power. Example: 5 → 4 → 7 → 8, and 8 → 7
      // → 8. Values above 2^31 wrap to 0.
      value--;
      value |= value >> 1;
      value |= value >> 2;
      value |= value >> 4;
      value |= value >> 8;
      value |= value >> 16;
      value++;

      return value;
    }
  }
}
