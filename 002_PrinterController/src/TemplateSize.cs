/*
 * A serializable class with no members; ApplicationSettings keeps a list of it.
 */
using System;

namespace Printer.Controller
{
    [Serializable]
    public class TemplateSize
    {
    }
}
