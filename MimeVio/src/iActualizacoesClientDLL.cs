/*
 * COM dispatch interface that ActualizacoesClientDLL exposes to late-bound callers. Those callers
 * bind to its Guid and DispId values, so these must stay unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace MimeVio
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    [Guid("0596B0A2-05BD-4906-8B09-D8D45C035C7D")]
    public interface iActualizacoesClientDLL
    {
        [DispId(1)]
        int startUpdate(string fileName, int parentHwnd);

        [DispId(2)]
        int startWSuporteUpdate(string callingFileName, int parentHwnd);

        [DispId(3)]
        int startClientUpdate(int parentHwnd);

        [DispId(4)]
        bool checkForUpdate(string FilePath);
    }
}
