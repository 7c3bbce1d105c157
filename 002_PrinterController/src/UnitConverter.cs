namespace Printer.Controller
{
    #region using

    using System;

    #endregion

    /// <summary>
    /// This class supports the convertion between different unit of objects drawn on work space.
    /// </summary>
    public class UnitConverter
    {
        /// <summary>
        /// Represents the type of measurement.
        /// </summary>
        public enum ConvertUnit
        {
            Millimeters,
            Centimeters,
            Inches,
            Pixels
        }

        /// <summary>
        /// Convert a value which is in millimeter to a specified unit.
        /// </summary>
        /// <param name="unitType">The unit to convert to</param>
        /// <param name="valueMillimeter">the value in millimeter</param>
        /// <returns>the value in another unit</returns>
        public static Double MillimeterTo(ConvertUnit unitType, Double valueMillimeter)
        {
            Double valueOutput;
            // Uses 25.4 mm per inch and 96 pixels per inch. Only pixel results are rounded, so 10
            // mm becomes 38 px, which converts back to about 10.05 mm. Asking for the unit already
            // held returns the value unchanged.
            switch (unitType)
            {
                case ConvertUnit.Centimeters:
                    valueOutput = valueMillimeter / 10;
                    break;
                case ConvertUnit.Inches:
                    valueOutput = valueMillimeter / 25.4;
                    break;
                case ConvertUnit.Pixels:
                    // Math.Round sends halves to the even neighbour, so 1.5 px becomes 2 and 2.5
                    // px also becomes 2.
                    valueOutput = Math.Round(valueMillimeter * 96 / 25.4);
                    break;
                default:
                    valueOutput = valueMillimeter;
                    break;
            }
            return valueOutput;
        }

        /// <summary>
        /// Convert a value which is in centimeter to a specified unit.
        /// </summary>
        /// <param name="unitType">The unit to convert to</param>
        /// <param name="valueCentimeter">the value in centimeter</param>
        /// <returns>the value in another unit</returns>
        public static Double CentimeterTo(ConvertUnit unitType, Double valueCentimeter)
        {
            Double valueOutput;
            switch (unitType)
            {
                case ConvertUnit.Millimeters:
                    valueOutput = valueCentimeter * 10;
                    break;
                case ConvertUnit.Inches:
                    valueOutput = valueCentimeter / 2.54;
                    break;
                case ConvertUnit.Pixels:
                    // 1 cm is 96 / 2.54 ≈ 37.8 px, which rounds to 38.
                    valueOutput = Math.Round(valueCentimeter * 96 / 2.54);
                    break;
                default:
                    valueOutput = valueCentimeter;
                    break;
            }
            return valueOutput;
        }

        /// <summary>
        /// Convert a value which is in Inch to a specified unit.
        /// </summary>
        /// <param name="unitType">The unit to convert to</param>
        /// <param name="valueInch">the value in Inch</param>
        /// <returns>the value in another unit</returns>
        public static Double InchTo(ConvertUnit unitType, Double valueInch)
        {
            Double valueOutput;
            switch (unitType)
            {
                case ConvertUnit.Millimeters:
                    valueOutput = valueInch * 25.4;
                    break;
                case ConvertUnit.Centimeters:
                    valueOutput = valueInch * 2.54;
                    break;
                case ConvertUnit.Pixels:
                    // Exact for whole and half inches; 0.5 in gives 48.
                    valueOutput = Math.Round(valueInch * 96.0);
                    break;
                default:
                    valueOutput = valueInch;
                    break;
            }
            return valueOutput;
        }

        /// <summary>
        /// Convert a value which is in Pixels to a specified unit.
        /// </summary>
        /// <param name="unitType">The unit to convert to</param>
        /// <param name="valuePixel">the value in Pixels</param>
        /// <returns>the value in another unit</returns>
        public static Double PixelTo(ConvertUnit unitType, Double valuePixel)
        {
            Double valueOutput;
            switch (unitType)
            {
                case ConvertUnit.Millimeters:
                    // Not rounded, so fractional results pass through. For example, 48 px gives
                    // 12.7 mm.
                    valueOutput = valuePixel * 25.4 / 96;
                    break;
                case ConvertUnit.Centimeters:
                    valueOutput = valuePixel * 2.54 / 96;
                    break;
                case ConvertUnit.Inches:
                    valueOutput = valuePixel * 1.0 / 96;
                    break;
                default:
                    valueOutput = valuePixel;
                    break;
            }
            return valueOutput;
        }
    }
}
