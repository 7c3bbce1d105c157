/*
 * Three choices of database object to show: tables, views, stored procedures.
 */
namespace Printer.Controller
{
    public enum DatabaseShow
    {
       Table,
       Views,
       StoreProcedures
    }
}
