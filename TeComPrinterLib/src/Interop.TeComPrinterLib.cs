/*
 * Declares two integer-backed enums with explicit values, one for a database connection kind and
 * one for an alignment choice.
 */
using stdole;
namespace TeComPrinterLib {
    public enum CONNECTION_TYPE
    {
        Access = 0,
        SqlServer = 1,
        Oracle = 2,
        FireBird = 3,
        PostgreSQL = 4,
    }
    public enum Alignment
    {
        Left_Align = 0,
        Right_Align = 1,
        Top_Align = 2,
        Bottom_Align = 3,
        Horizontal_Center_Align = 4,
        Vertical_Center_Align = 5,
    }
}
