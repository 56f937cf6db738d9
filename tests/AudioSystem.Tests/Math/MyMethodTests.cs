/*
 * Tests three MyMethod routines on a shared log-spaced frequency grid. AutoEqDesign fits bands to
 * a clamped correction curve. Between minFreq and maxFreq it must cut the squared error of source
 * plus design below a quarter, and every band must stay inside the config limits. AutoFirDesign
 * passes if drawing its taps with FIRCoefs_Spec_Draw, after InitFirWeight on the same grid, taps
 * and rate, lands within 0.5 dB of the target. ConversionBetweenAngleAndValue must clamp angles
 * past the knob range.
 */
using System;
using MyCommonFiles.MyMethods;
using Xunit;

namespace AudioSystem.Tests.Math
{
    public class MyMethodTests
    {
        // 300 log-spaced points from 20 Hz to 20 kHz, like a draw board's grid
        private static double[] Grid(int n)
        {
            var f = new double[n];
            // The ends are 20 Hz at i = 0 and 20 * 1000 = 20 kHz at i = n-1, and each step
            // multiplies the frequency by 1000^(1/(n-1)).
            for (int i = 0; i < n; i++) f[i] = 20 * System.Math.Pow(1000, i / (double)(n - 1));
            return f;
        }

        [Fact]
        public void AutoEqDesign_KeepsBandsInLimits_AndBringsSourceCloserToTarget()
        {
            int n = 300, bands = 5;
            double[] f = Grid(n), source = new double[n], correction = new double[n], design = new double[n];
            var cfg = new MyMethod.stAutoEqConfig { minFreq = 50, maxFreq = 10000, minGain = -6, maxGain = 6 };
            for (int i = 0; i < n; i++)
            {
                // a bass hump, a presence dip and a treble drop; the target is flat 0 dB
                source[i] = 5 * System.Math.Exp(-2 * System.Math.Pow(System.Math.Log2(f[i] / 150), 2))
                          - 4 * System.Math.Exp(-3 * System.Math.Pow(System.Math.Log2(f[i] / 3000), 2))
                          + (f[i] > 12000 ? -8 : 0);
                // The correction is the source inverted and held to ±6 dB. The 5 dB bass peak at
                // 150 Hz asks for -5, while the -8 dB treble drop would ask for 8 and is clamped
                // to 6.
                correction[i] = System.Math.Clamp(0 - source[i], cfg.minGain, cfg.maxGain);
            }
            // Passed by ref as eq[0], the array receives the band results in eq[0]..eq[bands-1],
            // and eq[bands] must keep freq 0.
            var eq = new MyMethod.stEQParam[31];

            // The same grid serves as the measured and the design frequencies at a 96 kHz rate.
            // design receives the response of the fitted bands.
            MyMethod.AutoEqDesign(f, correction, n, f, design, n, 96000, ref eq[0], bands, ref cfg);

            double before = 0, after = 0;
            for (int i = 0; i < n; i++)
            {
                // Only the fitting range is scored, so the clamped treble drop above 10 kHz never
                // counts.
                if (f[i] < cfg.minFreq || f[i] > cfg.maxFreq) continue;
                before += source[i] * source[i];
                after += (source[i] + design[i]) * (source[i] + design[i]);
            }
            // Both sums are squared dB errors, so the fit must cut the error more than fourfold.
            Assert.True(after < before / 4, $"error {after} not well below {before}");
            for (int b = 0; b < bands; b++)
            {
                Assert.InRange(eq[b].freq, cfg.minFreq, cfg.maxFreq);
                Assert.InRange(eq[b].gain, cfg.minGain, cfg.maxGain);
            }
            Assert.Equal(0, eq[bands].freq);
        }

        [Theory]
        [InlineData(0)] // linear phase
        [InlineData(1)] // minimum phase
        public void AutoFirDesign_ResponseFollowsCorrectionCurve(int mode)
        {
            int n = 300, taps = 512;
            double[] f = Grid(n), target = new double[n], phase = new double[n], coefs = new double[taps];
            // The target is a 6 dB bump at 2 kHz that falls to about 2.2 dB (6·e^-1) one octave
            // either side. The phase array stays all zero.
            for (int i = 0; i < n; i++) target[i] = 6 * System.Math.Exp(-System.Math.Pow(System.Math.Log2(f[i] / 2000), 2));

            MyMethod.AutoFirDesign(f, target, phase, n, taps, 96000, mode, coefs);
            MyMethod.InitFirWeight(f, n, taps, 96000);
            var spec = new float[n];
            // spec is filled with one dB value for each of the n grid points.
            MyMethod.FIRCoefs_Spec_Draw(spec, coefs, n, taps);

            for (int i = 0; i < n; i++)
                Assert.True(System.Math.Abs(spec[i] - target[i]) < 0.5, $"{f[i]:F0} Hz: {spec[i]} dB vs {target[i]} dB");
        }

        [Fact]
        public void ConversionBetweenAngleAndValue_ClampsAnAngleOutsideTheKnobRange()
        {
            // knob angles 135..-135 onto 0..10, argument order max then min as the view models pass them
            Assert.Equal(10, MyMethod.ConversionBetweenAngleAndValue(200, 135, -135, 10, 0));
            Assert.Equal(0, MyMethod.ConversionBetweenAngleAndValue(-170, 135, -135, 10, 0));
            Assert.Equal(5, MyMethod.ConversionBetweenAngleAndValue(0, 135, -135, 10, 0));
        }
    }
}
