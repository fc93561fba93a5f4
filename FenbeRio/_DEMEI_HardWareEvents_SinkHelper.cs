/*
 * Receives event calls from the COM object through _DEMEI_HardWareEvents and forwards all six
 * arguments to one stored delegate, doing nothing when none is stored. m_dwCookie starts at zero
 * and is not read within this class.
 */
namespace FenbeRio
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DEMEI_HardWareEvents_SinkHelper : _DEMEI_HardWareEvents
    {
        public _DEMEI_HardWareEvents_FENROVAN_EventEventHandler m_FENROVAN_EventDelegate;
        public int m_dwCookie;

        public void FENROVAN_Event(int nEvent, string strParam1, string strParam2, string strParam3, string strParam4, string strParam5)
        {
            if (this.m_FENROVAN_EventDelegate != null)
            {
                this.m_FENROVAN_EventDelegate(nEvent, strParam1, strParam2, strParam3, strParam4, strParam5);
            }
        }

        internal _DEMEI_HardWareEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_FENROVAN_EventDelegate = null;
        }
    }
}
