/*
 * Column kinds with explicit int values that fix each member's number.
 */
namespace MimeVio
{
    public enum ColumnType : int
    {
        colString = 0,
        colValor = 1,
        colDateTime = 2,
        colDefValues = 3,
    }
}
