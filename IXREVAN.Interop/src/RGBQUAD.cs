/*
 * One palette color stored as blue, green, red, then a reserved byte, as bitmap color tables lay
 * it out.
 */
namespace IXREVAN.Interop;

public struct RGBQUAD
{
    public byte rgbBlue;
    public byte rgbGreen;
    public byte rgbRed;
    public byte rgbReserved;
}
