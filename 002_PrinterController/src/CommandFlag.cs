namespace Printer.Controller
{
    /// <summary>
    /// Command codes written at the second byte of a printer frame (see USB.SendCommand).
    /// </summary>
    public static class CommandFlag
    {
        /// <summary>
        /// Nozzle check and purge ("1P1"). No other caller uses 0x81; USB.DominoCommand maps it.
        /// </summary>
        public const byte CHECK_NOZZLE = 0x81;

        /// <summary>
        /// The station settings built by Frm_Main.GetStrConfigVer2: the same frame the print start
        /// and resume send with code 0x88, the print configuration.
        /// </summary>
        public const byte SET_START_STATION_INFO_V2 = 0x88;
    }
}
