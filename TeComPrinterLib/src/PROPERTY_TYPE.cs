/*
 * Codes returned by ITePrinter.getLayoutPropertyType, numbered 0 to 4.
 */
namespace TeComPrinterLib
{
    public enum PROPERTY_TYPE
    {
        PNumber = 0, 
        PBoolean = 1, 
        PText = 2, 
        PColor = 3, 
        PBinary = 4, 
    }
}
