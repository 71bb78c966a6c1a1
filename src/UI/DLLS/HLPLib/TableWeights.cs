/*
 * Holds thirty-two numeric weights for one table, each a private double read through a
 * parameterless overload and written through a one-argument overload of the same name. The
 * constructor sends every weight through its setter with 1.0, so a fresh instance has all
 * thirty-two weights at 1.0 rather than the runtime default of 0.0. The weights are independent of
 * each other. Nothing here normalises, sums or bounds them, so any meaning of their relative sizes
 * lies with the caller.
 */
using System;

namespace UI.DLLS.HLPLib
{
    /// <summary>
    /// The Serializable attribute lets a formatter such as BinaryFormatter persist the private
    /// fields by name. Such formatters do not run the constructor, so the weights take the stored
    /// values. A field missing from the stream is left at 0.0, not 1.0.
    /// </summary>
    [Serializable]
    public sealed class TableWeights
    {
        /// <summary>
        /// The fields weight01 to weight32 hold 0.0 only until the constructor runs. After
        /// construction each field is read and written only by the WeightNN pair with the same
        /// number.
        /// </summary>
        private double weight01;
        private double weight02;
        private double weight03;
        private double weight04;
        private double weight05;
        private double weight06;
        private double weight07;
        private double weight08;
        private double weight09;
        private double weight10;
        private double weight11;
        private double weight12;
        private double weight13;
        private double weight14;
        private double weight15;
        private double weight16;
        private double weight17;
        private double weight18;
        private double weight19;
        private double weight20;
        private double weight21;
        private double weight22;
        private double weight23;
        private double weight24;
        private double weight25;
        private double weight26;
        private double weight27;
        private double weight28;
        private double weight29;
        private double weight30;
        private double weight31;
        private double weight32;

        /// <summary>
        /// Calls each setter once, from Weight01 through Weight32, with 1.0. The setters are
        /// independent, so the order does not affect the result. Adding a weight needs a matching
        /// line here, or that weight starts at 0.0.
        /// </summary>
        public TableWeights()
        {
            this.Weight01(1d);
            this.Weight02(1d);
            this.Weight03(1d);
            this.Weight04(1d);
            this.Weight05(1d);
            this.Weight06(1d);
            this.Weight07(1d);
            this.Weight08(1d);
            this.Weight09(1d);
            this.Weight10(1d);
            this.Weight11(1d);
            this.Weight12(1d);
            this.Weight13(1d);
            this.Weight14(1d);
            this.Weight15(1d);
            this.Weight16(1d);
            this.Weight17(1d);
            this.Weight18(1d);
            this.Weight19(1d);
            this.Weight20(1d);
            this.Weight21(1d);
            this.Weight22(1d);
            this.Weight23(1d);
            this.Weight24(1d);
            this.Weight25(1d);
            this.Weight26(1d);
            this.Weight27(1d);
            this.Weight28(1d);
            this.Weight29(1d);
            this.Weight30(1d);
            this.Weight31(1d);
            this.Weight32(1d);
            return;
        }

        /// <summary>
        /// Returns the stored value unchanged. On a fresh instance Weight01() gives 1.0, and after
        /// Weight01(2.5) it gives 2.5.
        /// </summary>
        public double Weight01()
        {
            double value = this.weight01;
            return value;
        }

        /// <summary>
        /// Accepts any double with no check. Zero, negative values, NaN and infinities are all
        /// stored as given. For example, after Weight01(0.5), Weight01() returns 0.5 while
        /// Weight02() still returns 1.0.
        /// </summary>
        public void Weight01(double value)
        {
            this.weight01 = value;
            return;
        }

        public double Weight02()
        {
            double value = this.weight02;
            return value;
        }

        public void Weight02(double value)
        {
            this.weight02 = value;
            return;
        }

        public double Weight03()
        {
            double value = this.weight03;
            return value;
        }

        public void Weight03(double value)
        {
            this.weight03 = value;
            return;
        }

        public double Weight04()
        {
            double value = this.weight04;
            return value;
        }

        public void Weight04(double value)
        {
            this.weight04 = value;
            return;
        }

        public double Weight05()
        {
            double value = this.weight05;
            return value;
        }

        public void Weight05(double value)
        {
            this.weight05 = value;
            return;
        }

        public double Weight06()
        {
            double value = this.weight06;
            return value;
        }

        public void Weight06(double value)
        {
            this.weight06 = value;
            return;
        }

        public double Weight07()
        {
            double value = this.weight07;
            return value;
        }

        public void Weight07(double value)
        {
            this.weight07 = value;
            return;
        }

        public double Weight08()
        {
            double value = this.weight08;
            return value;
        }

        public void Weight08(double value)
        {
            this.weight08 = value;
            return;
        }

        public double Weight09()
        {
            double value = this.weight09;
            return value;
        }

        public void Weight09(double value)
        {
            this.weight09 = value;
            return;
        }

        public double Weight10()
        {
            double value = this.weight10;
            return value;
        }

        public void Weight10(double value)
        {
            this.weight10 = value;
            return;
        }

        public double Weight11()
        {
            double value = this.weight11;
            return value;
        }

        public void Weight11(double value)
        {
            this.weight11 = value;
            return;
        }

        public double Weight12()
        {
            double value = this.weight12;
            return value;
        }

        public void Weight12(double value)
        {
            this.weight12 = value;
            return;
        }

        public double Weight13()
        {
            double value = this.weight13;
            return value;
        }

        public void Weight13(double value)
        {
            this.weight13 = value;
            return;
        }

        public double Weight14()
        {
            double value = this.weight14;
            return value;
        }

        /// <summary>
        /// No locking is used. The runtime guarantees atomic access only for values no wider than
        /// the native word, so in a 32-bit process a read racing a write of a double may see a mix
        /// of the old and new value.
        /// </summary>
        public void Weight14(double value)
        {
            this.weight14 = value;
            return;
        }

        public double Weight15()
        {
            double value = this.weight15;
            return value;
        }

        public void Weight15(double value)
        {
            this.weight15 = value;
            return;
        }

        public double Weight16()
        {
            double value = this.weight16;
            return value;
        }

        public void Weight16(double value)
        {
            this.weight16 = value;
            return;
        }

        public double Weight17()
        {
            double value = this.weight17;
            return value;
        }

        public void Weight17(double value)
        {
            this.weight17 = value;
            return;
        }

        public double Weight18()
        {
            double value = this.weight18;
            return value;
        }

        public void Weight18(double value)
        {
            this.weight18 = value;
            return;
        }

        public double Weight19()
        {
            double value = this.weight19;
            return value;
        }

        public void Weight19(double value)
        {
            this.weight19 = value;
            return;
        }

        public double Weight20()
        {
            double value = this.weight20;
            return value;
        }

        public void Weight20(double value)
        {
            this.weight20 = value;
            return;
        }

        public double Weight21()
        {
            double value = this.weight21;
            return value;
        }

        public void Weight21(double value)
        {
            // Setting a weight back to 1.0 restores its constructor value. No reset method exists,
            // so that has to be done weight by weight.
            this.weight21 = value;
            return;
        }

        public double Weight22()
        {
            double value = this.weight22;
            return value;
        }

        public void Weight22(double value)
        {
            this.weight22 = value;
            return;
        }

        public double Weight23()
        {
            double value = this.weight23;
            return value;
        }

        public void Weight23(double value)
        {
            this.weight23 = value;
            return;
        }

        public double Weight24()
        {
            double value = this.weight24;
            return value;
        }

        public void Weight24(double value)
        {
            this.weight24 = value;
            return;
        }

        public double Weight25()
        {
            double value = this.weight25;
            return value;
        }

        public void Weight25(double value)
        {
            this.weight25 = value;
            return;
        }

        public double Weight26()
        {
            double value = this.weight26;
            return value;
        }

        public void Weight26(double value)
        {
            this.weight26 = value;
            return;
        }

        public double Weight27()
        {
            double value = this.weight27;
            return value;
        }

        public void Weight27(double value)
        {
            this.weight27 = value;
            return;
        }

        public double Weight28()
        {
            double value = this.weight28;
            return value;
        }

        public void Weight28(double value)
        {
            this.weight28 = value;
            return;
        }

        public double Weight29()
        {
            double value = this.weight29;
            return value;
        }

        public void Weight29(double value)
        {
            this.weight29 = value;
            return;
        }

        public double Weight30()
        {
            double value = this.weight30;
            return value;
        }

        public void Weight30(double value)
        {
            this.weight30 = value;
            return;
        }

        public double Weight31()
        {
            double value = this.weight31;
            return value;
        }

        public void Weight31(double value)
        {
            this.weight31 = value;
            return;
        }

        /// <summary>
        /// This is the last getter. Like every other weight, it returns 1.0 unless its setter has
        /// been called since construction.
        /// </summary>
        public double Weight32()
        {
            double value = this.weight32;
            return value;
        }

        /// <summary>
        /// Weight32(x) changes only weight32. Nothing checks the weights against each other, so a
        /// caller can freely leave them unequal or non-finite.
        /// </summary>
        public void Weight32(double value)
        {
            this.weight32 = value;
            return;
        }
    }
}
