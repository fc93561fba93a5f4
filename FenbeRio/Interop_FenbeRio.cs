/*
 * Declares the managed side of a late-bound COM component: a dispatch interface of properties and
 * methods, a source interface with one callback carrying an int and five strings, a delegate
 * mirroring that callback, an event-facing interface and a coclass interface joining the two.
 * Because the interfaces are dispatch-only, each call goes through IDispatch::Invoke by DispId.
 * The DispId numbers, not member order or names, must match the component's type library. Every
 * string parameter and string return value crosses as a BSTR.
 */
using System;
using System.Runtime.InteropServices;

namespace FenbeRio
{
    /// <summary>
    /// This GUID is the IID used when the runtime queries the object. FENROVAN_HardWare below
    /// reuses it, so casting to either interface asks the object for the same IID.
    /// </summary>
    [ComImport]
    [Guid("BE1D34EC-913F-4C2B-BCD2-4E18E03898D1")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DEMEI_HardWare
    {
        /// <summary>
        /// This property is read-write. Its getter and setter both dispatch to DispId 1,
        /// distinguished by the property-get and property-put flags, and the value crosses as a
        /// BSTR in both directions.
        /// </summary>
        [DispId(1)]
        string strVersion
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// -552 is the standard OLE dispatch id for a control's About box. Unlike the other
        /// members, its id follows that convention rather than the 1-to-41 sequence.
        /// </summary>
        [DispId(-552)]
        void AboutBox();

        /// <summary>
        /// The int argument is passed by value. The BSTR result is converted to a managed string
        /// before the caller sees it.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string M1_GetDeviceNumber(int nBeep);

        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string M1_GetCardNumber(int nBeep);

        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string M1_GetLastErr();

        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDogKey([MarshalAs(UnmanagedType.BStr)] string strPW);

        /// <summary>
        /// Methods returning int give back the component's own result value, which is separate from
        /// the call's HRESULT. A failing HRESULT surfaces as a COMException, while the int is
        /// returned to the caller unchecked.
        /// </summary>
        [DispId(6)]
        int PrintPage(int nWidth, int nHeight, int nType, [MarshalAs(UnmanagedType.BStr)] string strCopyRight);

        [DispId(7)]
        int PrintTitle([MarshalAs(UnmanagedType.BStr)] string strTitle);

        [DispId(8)]
        int PrintTop([MarshalAs(UnmanagedType.BStr)] string strTop);

        [DispId(9)]
        int PrintTopLeft([MarshalAs(UnmanagedType.BStr)] string strTopLeft);

        [DispId(10)]
        int PrintTopMid(int nPos, [MarshalAs(UnmanagedType.BStr)] string strTopMid);

        [DispId(11)]
        int PrintTopRight([MarshalAs(UnmanagedType.BStr)] string strTopRight);

        /// <summary>
        /// The table members each take a single BSTR, so any list of widths, titles or cells must
        /// be packed into one string. Its layout is defined by the component, not by this
        /// declaration.
        /// </summary>
        [DispId(12)]
        int PrintTableWidth([MarshalAs(UnmanagedType.BStr)] string arrWidth);

        [DispId(13)]
        int PrintTableTitle([MarshalAs(UnmanagedType.BStr)] string arrTableTitle);

        [DispId(14)]
        int PrintTableRow([MarshalAs(UnmanagedType.BStr)] string arrTableRow);

        [DispId(15)]
        int PrintTableTotal([MarshalAs(UnmanagedType.BStr)] string arrTableTotal);

        [DispId(16)]
        int PrintBottom([MarshalAs(UnmanagedType.BStr)] string strBottom);

        [DispId(17)]
        int PrintBottomLeft([MarshalAs(UnmanagedType.BStr)] string strBottomLeft);

        [DispId(18)]
        int PrintBottomMid(int nPos, [MarshalAs(UnmanagedType.BStr)] string strBottomMid);

        [DispId(19)]
        int PrintBottomRight([MarshalAs(UnmanagedType.BStr)] string strBottomRight);

        [DispId(20)]
        int Print(int nPrev);

        [DispId(21)]
        int PrintTableFormat([MarshalAs(UnmanagedType.BStr)] string arrTableFormat);

        [DispId(22)]
        int PrintText(int nX, int nY, [MarshalAs(UnmanagedType.BStr)] string strText);

        [DispId(23)]
        int PrintLine(int nLeft, int nTop, int nRight, int nBottom);

        [DispId(24)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSN();

        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string M1_ReadNo();

        /// <summary>
        /// The seven strings go out as separate BSTR arguments in this order. Dispatch passes
        /// arguments by position, so reordering parameters here would silently swap the values the
        /// component receives.
        /// </summary>
        [DispId(26)]
        int M1_WriteData(
            [MarshalAs(UnmanagedType.BStr)] string strNo,
            [MarshalAs(UnmanagedType.BStr)] string strCZZH,
            [MarshalAs(UnmanagedType.BStr)] string strCZQK,
            [MarshalAs(UnmanagedType.BStr)] string strTCZH,
            [MarshalAs(UnmanagedType.BStr)] string strTCQK,
            [MarshalAs(UnmanagedType.BStr)] string strJFZH,
            [MarshalAs(UnmanagedType.BStr)] string strXFQK);

        [DispId(27)]
        int PrintPic(int nLeft, int nTop, int nRight, int nBottom,
            [MarshalAs(UnmanagedType.BStr)] string strPathName);

        [DispId(28)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PhoneCall([MarshalAs(UnmanagedType.BStr)] string strTel);

        [DispId(29)]
        int PhoneInit();

        [DispId(30)]
        int M1_SetPW([MarshalAs(UnmanagedType.BStr)] string strPW);

        [DispId(31)]
        int OpenQX(int nType);

        [DispId(32)]
        int CustomerDisplay(int nPort, int nRate, int nState,
            [MarshalAs(UnmanagedType.BStr)] string strMoney);

        [DispId(33)]
        int PrintTextEx(int nLeft, int nTop, int nRight, int nBottom,
            [MarshalAs(UnmanagedType.BStr)] string strText,
            [MarshalAs(UnmanagedType.BStr)] string strTextAlign,
            int nFontSize);

        [DispId(34)]
        int PrintSetLeftTop(int nLeft, int nTop);

        [DispId(35)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string M1_ReadData(int nType);

        /// <summary>
        /// This method mixes ints and BSTRs and returns a BSTR. The nine arguments must keep
        /// exactly this sequence for the same positional reason.
        /// </summary>
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PrintCard(int nType, int nPort, int nRate,
            int nImgX, int nImgY, [MarshalAs(UnmanagedType.BStr)] string strImg,
            int nTextX, int nTextY, [MarshalAs(UnmanagedType.BStr)] string strText);

        [DispId(37)]
        int BeginTop();

        [DispId(38)]
        int EndTop();

        [DispId(39)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMAC();

        /// <summary>
        /// The zoom crosses as a double, the only floating-point argument on this interface.
        /// </summary>
        [DispId(40)]
        int PrintSetZoom(double dZoom);

        [DispId(41)]
        int EnableOrigin([MarshalAs(UnmanagedType.BStr)] string strOrigin);
    }

    /// <summary>
    /// This is a source interface: the component calls out through it. The sink that receives the
    /// calls must therefore answer Invoke for DispId 1 as FENROVAN_Event.
    /// </summary>
    [ComImport]
    [Guid("85CA9521-964C-4916-BFAE-145B784F0C08")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DEMEI_HardWareEvents
    {
        /// <summary>
        /// The int and the five BSTRs arrive as the callback's arguments in this order. They are
        /// converted to managed strings before any handler runs.
        /// </summary>
        [DispId(1)]
        void FENROVAN_Event(int nEvent,
            [MarshalAs(UnmanagedType.BStr)] string strParam1,
            [MarshalAs(UnmanagedType.BStr)] string strParam2,
            [MarshalAs(UnmanagedType.BStr)] string strParam3,
            [MarshalAs(UnmanagedType.BStr)] string strParam4,
            [MarshalAs(UnmanagedType.BStr)] string strParam5);
    }

    /// <summary>
    /// Not exposed to COM; this delegate's parameter list must stay identical to FENROVAN_Event so
    /// the event helper can forward the six arguments unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEMEI_HardWareEvents_FENROVAN_EventEventHandler(int nEvent,
        [MarshalAs(UnmanagedType.BStr)] string strParam1,
        [MarshalAs(UnmanagedType.BStr)] string strParam2,
        [MarshalAs(UnmanagedType.BStr)] string strParam3,
        [MarshalAs(UnmanagedType.BStr)] string strParam4,
        [MarshalAs(UnmanagedType.BStr)] string strParam5);

    /// <summary>
    /// Managed view of the source interface: the runtime finds the provider through the attribute
    /// and turns += and -= into Advise and Unadvise on the control's connection point.
    /// </summary>
    [ComEventInterface(typeof(_DEMEI_HardWareEvents), typeof(_DEMEI_HardWareEvents_EventProvider))]
    [ComVisible(false)]
    public interface _DEMEI_HardWareEvents_Event
    {
        event _DEMEI_HardWareEvents_FENROVAN_EventEventHandler FENROVAN_Event;
    }

    /// <summary>
    /// Coclass interface: new FENROVAN_HardWare() creates FENROVAN_HardWareClass.
    /// </summary>
    [ComImport]
    [Guid("BE1D34EC-913F-4C2B-BCD2-4E18E03898D1")]
    [CoClass(typeof(FENROVAN_HardWareClass))]
    public interface FENROVAN_HardWare : _DEMEI_HardWare, _DEMEI_HardWareEvents_Event
    {
    }
}
