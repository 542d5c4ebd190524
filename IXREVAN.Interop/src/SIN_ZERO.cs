/*
 * Eight padding bytes of an IPv4 socket address, written out as fields so they marshal inline;
 * they are kept zero.
 */
namespace IXREVAN.Interop;


public struct SIN_ZERO
{
    public byte sin_zero0;
    public byte sin_zero1;
    public byte sin_zero2;
    public byte sin_zero3;
    public byte sin_zero4;
    public byte sin_zero5;
    public byte sin_zero6;
    public byte sin_zero7;
}
