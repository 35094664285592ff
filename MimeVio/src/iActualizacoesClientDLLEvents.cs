using System;
using System.Runtime.InteropServices;

namespace MimeVio
{
    /// <summary>
    /// COM source interface of ActualizacoesClientDLL. The class raises no events, so it has no
    /// members; it only gives late-bound callers a stable event interface id.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    [Guid("5E0C7A31-8B2D-4F6A-9C1E-3D7B2A64F8C5")]
    public interface iActualizacoesClientDLLEvents
    {
    }
}
