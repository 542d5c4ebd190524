/*
 * Initialises and clears VARIANTs in unmanaged memory. VariantInit comes before use and
 * VariantClear releases the contents, and PreserveSig false turns a failing HRESULT into an
 * exception.
 */
namespace IXREVAN.Interop;

using System.Runtime.InteropServices;

public static class Oleaut32
{
    [DllImport("oleaut32.dll", EntryPoint = "VariantClear", PreserveSig = false)]
    public static extern void VariantClear(nint pObject);

    [DllImport("oleaut32.dll", EntryPoint = "VariantInit")]
    public static extern void VariantInit(nint pObject);
}
