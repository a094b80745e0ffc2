/*
 * Integer codes passed to ITePrinter.setMapMode, numbered 0 to 5.
 */
namespace TeComPrinterLib
{
    public enum MAP_MODE
    {
        None = 0, 
        Pan = 1, 
        ZoomIn = 2, 
        ZoomOut = 3, 
        ZoomArea = 4, 
        FullExtend = 5, 
    }
}
