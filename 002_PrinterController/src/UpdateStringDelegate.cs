namespace Printer.Controller
{
    /// <summary>
    /// A call marshalled to the main form's thread with a message buffer.
    /// </summary>
    public delegate void UpdateStringDelegate(byte[] msg);
}
