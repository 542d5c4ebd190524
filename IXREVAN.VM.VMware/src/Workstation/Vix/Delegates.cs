/*
 * Callback signature that receives a handle, an event type, a handle with more event information
 * and a client data pointer.
 */
namespace IXREVAN.VM.VMware.Workstation.Vix
{
    using System;

    public delegate void VixEventProc(VixHandle handle, VixEventType eventType, VixHandle moreEventInfo, IntPtr clientData);
}
