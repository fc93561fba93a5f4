/*
 * Declares a runtime-callable wrapper for a COM coclass: each extern member is a dispatch slot
 * identified by its DispId, strings cross the boundary as BSTRs, and each int or string result is
 * passed back to the caller as the object returned it. The members fall into groups that share the
 * M1_, Print and Phone prefixes, plus a few device queries and one property. Events the object
 * raises reach managed handlers through FENROVAN_Event, using the helper type
 * _DEMEI_HardWareEvents_SinkHelper.
 */
namespace FenbeRio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Only the members are declared here, and the runtime binds every call to the registered COM
    /// object with this CLSID. The double-null-terminated ComSourceInterfaces string names the
    /// event interface, and the runtime wires FENROVAN_Event to it through the sink helper.
    /// </summary>
    [ComImport, Guid("9F0FE754-44F4-4B1D-99FF-2948F36C9CF2"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("FenbeRio._DEMEI_HardWareEvents\0\0")]
    public class FENROVAN_HardWareClass : _DEMEI_HardWare, FENROVAN_HardWare, _DEMEI_HardWareEvents_Event
    {
        /// <summary>
        /// DispId -552 is the standard OLE dispatch id for an About box, so this member is reached
        /// through that fixed id rather than one chosen by this library.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        /// <summary>
        /// PreserveSig hands the int result back without turning it into an exception, so the
        /// caller must inspect it; this holds for every int-returning member here, and the meaning
        /// of each value is set by the COM object.
        /// </summary>
        [DispId(41), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int EnableOrigin([In, MarshalAs(UnmanagedType.BStr)] string strOrigin);
        /// <summary>
        /// An [In] BStr parameter copies the managed string into a BSTR for the duration of the
        /// call only, so nothing the object writes into it comes back; a null string arrives as a
        /// null BSTR.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDogKey([In, MarshalAs(UnmanagedType.BStr)] string strPW);
        /// <summary>
        /// The marshaler converts the returned BSTR to a managed string and frees it; a null BSTR
        /// comes back as null, so callers of every string-returning member should allow for null.
        /// </summary>
        [DispId(24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSN();
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string M1_GetDeviceNumber(int nBeep);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string M1_GetLastErr();
        /// <summary>
        /// DispIds do not follow declaration order: 25 sits here between 4 and 3, and ids 24 to 41
        /// are spread through the list, so any edit must keep each DispId attached to its own
        /// member.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string M1_ReadNo();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string M1_GetCardNumber(int nBeep);
        /// <summary>
        /// The seven BSTR arguments are matched by position, and swapping two of them would still
        /// compile because all are strings, so keep the order aligned with the object's signature.
        /// </summary>
        [DispId(26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int M1_WriteData([MarshalAs(UnmanagedType.BStr), In] string strNo, [MarshalAs(UnmanagedType.BStr), In] string strCZZH, [In, MarshalAs(UnmanagedType.BStr)] string strCZQK, [MarshalAs(UnmanagedType.BStr), In] string strTCZH, [MarshalAs(UnmanagedType.BStr), In] string strTCQK, [MarshalAs(UnmanagedType.BStr), In] string strJFZH, [MarshalAs(UnmanagedType.BStr), In] string strXFQK);
        /// <summary>
        /// Ids 6 through 23 run consecutively across the members from here down to PrintLine; the
        /// later Print members use 27, 33, 34, 36 and 40.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern int PrintPage(int nWidth, int nHeight, int nType, [In, MarshalAs(UnmanagedType.BStr)] string strCopyRight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern int PrintTitle([MarshalAs(UnmanagedType.BStr), In] string strTitle);
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PrintTop([In, MarshalAs(UnmanagedType.BStr)] string strTop);
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PrintTopLeft([MarshalAs(UnmanagedType.BStr), In] string strTopLeft);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern int PrintTopMid(int nPos, [In, MarshalAs(UnmanagedType.BStr)] string strTopMid);
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PrintTopRight([MarshalAs(UnmanagedType.BStr), In] string strTopRight);
        /// <summary>
        /// Each table member takes a single BSTR, so any list of columns or cells must be encoded
        /// inside that one string, in a format the object defines.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PrintTableWidth([MarshalAs(UnmanagedType.BStr), In] string arrWidth);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern int PrintTableTitle([In, MarshalAs(UnmanagedType.BStr)] string arrTableTitle);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern int PrintTableRow([In, MarshalAs(UnmanagedType.BStr)] string arrTableRow);
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PrintTableTotal([In, MarshalAs(UnmanagedType.BStr)] string arrTableTotal);
        [DispId(16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PrintBottom([MarshalAs(UnmanagedType.BStr), In] string strBottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern int PrintBottomLeft([MarshalAs(UnmanagedType.BStr), In] string strBottomLeft);
        [DispId(18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PrintBottomMid(int nPos, [In, MarshalAs(UnmanagedType.BStr)] string strBottomMid);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)]
        public virtual extern int PrintBottomRight([MarshalAs(UnmanagedType.BStr), In] string strBottomRight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern int Print(int nPrev);
        [DispId(21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PrintTableFormat([MarshalAs(UnmanagedType.BStr), In] string arrTableFormat);
        [DispId(22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PrintText(int nX, int nY, [MarshalAs(UnmanagedType.BStr), In] string strText);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)]
        public virtual extern int PrintLine(int nLeft, int nTop, int nRight, int nBottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)]
        public virtual extern int PrintPic(int nLeft, int nTop, int nRight, int nBottom, [MarshalAs(UnmanagedType.BStr), In] string strPathName);
        /// <summary>
        /// The zoom value is passed by value as an 8-byte double, so there is no conversion to an
        /// integer on the managed side.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PrintSetZoom(double dZoom);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(28), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string PhoneCall([MarshalAs(UnmanagedType.BStr), In] string strTel);
        [DispId(29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PhoneInit();
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int M1_SetPW([MarshalAs(UnmanagedType.BStr), In] string strPW);
        [DispId(31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int OpenQX(int nType);
        [DispId(32), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CustomerDisplay(int nPort, int nRate, int nState, [In, MarshalAs(UnmanagedType.BStr)] string strMoney);
        [DispId(33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PrintTextEx(int nLeft, int nTop, int nRight, int nBottom, [MarshalAs(UnmanagedType.BStr), In] string strText, [In, MarshalAs(UnmanagedType.BStr)] string strTextAlign, int nFontSize);
        [DispId(34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PrintSetLeftTop(int nLeft, int nTop);
        [DispId(35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string M1_ReadData(int nType);
        /// <summary>
        /// Nine parameters alternate ints and BSTRs; as with M1_WriteData, reordering neighbours of
        /// the same type compiles silently, so the order must match the object's signature exactly.
        /// </summary>
        [DispId(36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string PrintCard(int nType, int nPort, int nRate, int nImgX, int nImgY, [MarshalAs(UnmanagedType.BStr), In] string strImg, int nTextX, int nTextY, [In, MarshalAs(UnmanagedType.BStr)] string strText);
        [DispId(37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int BeginTop();
        [DispId(38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int EndTop();
        [DispId(39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMAC();
        /// <summary>
        /// The getter and setter both carry DispId 1, so they reach the same dispatch member, one
        /// as a property get and the other as a property put.
        /// </summary>
        [DispId(1)]
        public virtual extern string strVersion
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// The add and remove bodies for this extern event are not written in this class; a
        /// subscribed handler receives the six arguments the sink helper's FENROVAN_Event is called
        /// with.
        /// </summary>
        public virtual extern event _DEMEI_HardWareEvents_FENROVAN_EventEventHandler FENROVAN_Event;
    }
}
