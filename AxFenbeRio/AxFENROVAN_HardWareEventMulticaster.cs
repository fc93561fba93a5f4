/*
 * Receives hardware event callbacks through the implemented event interface, packs the event code
 * and five string parameters into an event object, and hands it to the owning control to raise.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxFenbeRio
{
    /// <summary>
    /// No class interface is generated, so COM reaches this object only through the implemented
    /// event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxFENROVAN_HardWareEventMulticaster : FenbeRio._DEMEI_HardWareEvents
    {
        AxFENROVAN_HardWare parent;
        public AxFENROVAN_HardWareEventMulticaster(AxFENROVAN_HardWare parent)
        {
            this.parent = parent;
        }

        public virtual void FENROVAN_Event(int nEvent, string strParam1, string strParam2, string strParam3, string strParam4, string strParam5)
        {
            _DEMEI_HardWareEvents_FENROVAN_EventEvent e = new _DEMEI_HardWareEvents_FENROVAN_EventEvent(nEvent, strParam1, strParam2, strParam3, strParam4, strParam5);
            // The parent control is passed as the sender.
            this.parent.RaiseOnFENROVAN_Event(parent, e);
        }

    }
}
