/*
 * A 32-byte hardware address buffer written out as single byte fields, so it marshals inline
 * inside an enclosing struct without needing an array. A six-byte Ethernet address occupies
 * PhysicalAddress0 through PhysicalAddress5, and the later bytes are not part of it. Within this
 * namespace the name takes precedence over the framework's own PhysicalAddress type.
 */
namespace IXREVAN.Interop;

public struct PhysicalAddress
{
    public byte PhysicalAddress0;
    public byte PhysicalAddress1;
    public byte PhysicalAddress2;
    public byte PhysicalAddress3;
    public byte PhysicalAddress4;
    public byte PhysicalAddress5;
    public byte PhysicalAddress6;
    public byte PhysicalAddress7;
    public byte PhysicalAddress8;
    public byte PhysicalAddress9;
    public byte PhysicalAddress10;
    public byte PhysicalAddress11;
    public byte PhysicalAddress12;
    public byte PhysicalAddress13;
    public byte PhysicalAddress14;
    public byte PhysicalAddress15;
    public byte PhysicalAddress16;
    public byte PhysicalAddress17;
    public byte PhysicalAddress18;
    public byte PhysicalAddress19;
    public byte PhysicalAddress20;
    public byte PhysicalAddress21;
    public byte PhysicalAddress22;
    public byte PhysicalAddress23;
    public byte PhysicalAddress24;
    public byte PhysicalAddress25;
    public byte PhysicalAddress26;
    public byte PhysicalAddress27;
    public byte PhysicalAddress28;
    public byte PhysicalAddress29;
    public byte PhysicalAddress30;
    public byte PhysicalAddress31;
}
