namespace IXREVAN.Interop
{
}
