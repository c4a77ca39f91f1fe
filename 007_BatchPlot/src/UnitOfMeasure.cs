/*
 * Defines the two units of measure, millimetres and inches, as enum values.
 */
namespace BatchPlot
{
    public enum UnitOfMeasure
    {
        mm,
        inch
    }
}
