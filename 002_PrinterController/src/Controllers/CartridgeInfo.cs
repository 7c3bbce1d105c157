namespace Printer.Controller.Controllers
{
    /// <summary>
    /// Holds cartridge state in static fields, so a single cartridge state is shared process-wide.
    /// </summary>
    public class CartridgeInfo
    {
        /// <summary>
        /// -1 stands for a level not yet known.
        /// </summary>
        public static double InkLevel = -1;
        /// <summary>
        /// Null is the starting value until a real status is assigned.
        /// </summary>
        public static CartridgeStatus Status = CartridgeStatus.Null;
        public static double TotalDot = 0;
        public static double InkCosumed = 0;

        public static bool IsValidCartridge()
        {
            bool res = false;
            // Returns true for NoCartridge, InvalidCartridge, OutOfInk, CartridgeLock and
            // PrinterLock, and false for Ready, Null and any value without a named member.
            switch (Status)
            {
                case CartridgeStatus.NoCartridge:
                case CartridgeStatus.InvalidCartridge:
                case CartridgeStatus.OutOfInk:
                case CartridgeStatus.CartridgeLock:
                case CartridgeStatus.PrinterLock:
                    res = true; 
                    break;

                case CartridgeStatus.Ready:
                default:
                    break;
            }
            return res;
        }


        /// <summary>
        /// The numbers are explicit and 2 is skipped, so casting a raw 2 gives an unnamed value
        /// that IsValidCartridge treats as false.
        /// </summary>
        public enum CartridgeStatus
        {
            NoCartridge = 0,
            InvalidCartridge = 1,
            OutOfInk = 3,
            CartridgeLock = 4,
            Ready = 5,
            PrinterLock = 6,
            Null = 7
        }


        /// <summary>
        /// No explicit values, so each member's number is its position; inserting or reordering
        /// members changes the numbers.
        /// </summary>
        public enum InkType {
            /// <summary>
            /// Black
            /// </summary>
            SuluJET2706K,
            /// <summary>
            /// Blue
            /// </summary>
            SuluJET2704B,
            /// <summary>
            /// Red
            /// </summary>
            SuluJET2701R,
            /// <summary>
            /// Orange
            /// </summary>
            SuluJET2701O,
            /// <summary>
            /// Blue
            /// </summary>
            SuluJET2701B,
            /// <summary>
            /// Black
            /// </summary>
            SuluJET2701K,
            /// <summary>
            /// Cyan Blue
            /// </summary>
            SuluJET2705C,
            /// <summary>
            /// Medium Green
            /// </summary>
            SuluJET2705G,
            /// <summary>
            /// Solid/White
            /// </summary>
            SoluJET2701W,

            //HydraJET
            /// <summary>
            /// Black
            /// </summary>
            HydraJET2016K,
            /// <summary>
            /// Black
            /// </summary>
            HydraJET2020K,
            /// <summary>
            /// Red
            /// </summary>
            HydraJET2020R,
            /// <summary>
            /// Blue
            /// </summary>
            HydraJET2020B,
            /// <summary>
            /// Red
            /// </summary>
            HydraJET2022R,
            /// <summary>
            /// Yellow
            /// </summary>
            HydraJET2030G,
            /// <summary>
            /// Red
            /// </summary>
            HydraJET2030R,
            /// <summary>
            /// Blue
            /// </summary>
            HydraJET2030B
        }

    }
}
