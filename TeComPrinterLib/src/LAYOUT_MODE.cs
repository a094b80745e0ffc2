/*
 * Integer codes passed to ITePrinter.setLayoutMode, numbered 0 to 3.
 */
namespace TeComPrinterLib
{
    public enum LAYOUT_MODE
    {
        LNone = 0, 
        LZoomOut = 1, 
        LZoomArea = 2, 
        LPan = 3, 
    }
}
