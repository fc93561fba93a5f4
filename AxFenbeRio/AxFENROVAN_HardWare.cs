/*
 * Wraps an ActiveX control in a Windows Forms control so a form can host it, call its methods and
 * receive its one event. AxHost first calls AttachInterfaces, which stores the control's COM
 * interface in ocx. It then calls CreateSink, which connects an event sink so that FENROVAN_Event
 * can be raised with a _DEMEI_HardWareEvents_FENROVAN_EventEvent argument. Every public method and
 * property checks ocx and then passes its arguments and return value through unchanged. Until ocx
 * is set, or if the cast in AttachInterfaces failed, every member throws
 * InvalidActiveXStateException instead.
 */
namespace AxFenbeRio
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// DefaultEvent names the event the designer picks for this control. The Clsid attribute must
    /// hold the same GUID as the string passed to the base constructor below, because both identify
    /// the COM class that AxHost creates.
    /// </summary>
    [DefaultEventAttribute("FENROVAN_Event")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{9f0fe754-44f4-4b1d-99ff-2948f36c9cf2}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxFENROVAN_HardWare : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Stays null until AxHost calls AttachInterfaces. It also stays null if the cast there
        /// throws, because that exception is swallowed. Each member tests this field before
        /// forwarding.
        /// </summary>
        private FenbeRio._DEMEI_HardWare ocx = null;
        /// <summary>
        /// Built in CreateSink with a reference back to this control. It is the object registered
        /// as the COM event sink, so it has to live as long as the connection does.
        /// </summary>
        private AxFENROVAN_HardWareEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Holds the event connection so that DetachSink can undo it. It is null when CreateSink
        /// has not run or has failed.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie = null;
        /// <summary>
        /// Passes the COM class GUID to AxHost, which creates the control later, when the handle is
        /// needed, not inside this constructor.
        /// </summary>
        public AxFENROVAN_HardWare() : 
            base("9f0fe754-44f4-4b1d-99ff-2948f36c9cf2")
        {
            // Routes AxHost's about-box request to AboutBox below, so it is subject to the same
            // null check on ocx.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// Hidden keeps the designer from writing strVersion into generated form code, so the value
        /// is read and set only on the live control at run time. DispId 1 ties it to the control's
        /// dispatch member.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        public virtual string strVersion
        {
            get
            {
                // Every member repeats this guard. The exception names the member and the kind of
                // access, which tells whether a get, a set or a call was made before the control
                // existed.
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("strVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.strVersion;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("strVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.strVersion = value;
            }
        }

        /// <summary>
        /// Raised only through RaiseOnFENROVAN_Event. Handlers receive the sender that method is
        /// given, not necessarily this control.
        /// </summary>
        public event _DEMEI_HardWareEvents_FENROVAN_EventEventHandler FENROVAN_Event;

        /// <summary>
        /// The integer result comes straight from the control. The wrapper neither checks it nor
        /// turns it into an exception, so callers must interpret it themselves.
        /// </summary>
        public virtual int OpenQX(int nType)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenQX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenQX(nType);
        }

        /// <summary>
        /// strMoney is sent as text exactly as given. No number formatting or validation happens
        /// here, so the caller must format the amount.
        /// </summary>
        public virtual int CustomerDisplay(int nPort, int nRate, int nState, string strMoney)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CustomerDisplay", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CustomerDisplay(nPort, nRate, nState, strMoney);
        }

        /// <summary>
        /// The four bounds, the alignment string and the font size go through unchecked. A bad
        /// alignment value is reported only by whatever the control returns.
        /// </summary>
        public virtual int PrintTextEx(int nLeft, int nTop, int nRight, int nBottom, string strText, string strTextAlign, int nFontSize)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintTextEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintTextEx(nLeft, nTop, nRight, nBottom, strText, strTextAlign, nFontSize);
        }

        public virtual int PrintSetLeftTop(int nLeft, int nTop)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintSetLeftTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintSetLeftTop(nLeft, nTop);
        }

        /// <summary>
        /// Returns the control's string as is. The wrapper adds no error signal of its own, so a
        /// failure shows only in the string, or through M1_GetLastErr if the control fills it.
        /// </summary>
        public virtual string M1_ReadData(int nType)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("M1_ReadData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.M1_ReadData(nType);
        }

        /// <summary>
        /// The only print call here that returns a string, not an int. The image and text positions
        /// are separate argument pairs and go through in the declared order.
        /// </summary>
        public virtual string PrintCard(int nType, int nPort, int nRate, int nImgX, int nImgY, string strImg, int nTextX, int nTextY, string strText)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintCard", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintCard(nType, nPort, nRate, nImgX, nImgY, strImg, nTextX, nTextY, strText);
        }

        /// <summary>
        /// BeginTop and EndTop forward independently. The wrapper keeps no state between them, so
        /// it will not detect an unmatched call.
        /// </summary>
        public virtual int BeginTop()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BeginTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.BeginTop();
        }

        public virtual int EndTop()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EndTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EndTop();
        }

        public virtual string GetMAC()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMAC", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMAC();
        }

        /// <summary>
        /// The double goes through unchanged. No range is enforced here, so zero or a negative
        /// value reaches the control as given.
        /// </summary>
        public virtual int PrintSetZoom(double dZoom)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintSetZoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintSetZoom(dZoom);
        }

        public virtual int EnableOrigin(string strOrigin)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableOrigin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EnableOrigin(strOrigin);
        }

        /// <summary>
        /// Also reached through the delegate set in the constructor. It therefore throws in the
        /// same way when ocx is null.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        public virtual string M1_GetDeviceNumber(int nBeep)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("M1_GetDeviceNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.M1_GetDeviceNumber(nBeep);
        }

        public virtual string M1_GetCardNumber(int nBeep)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("M1_GetCardNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.M1_GetCardNumber(nBeep);
        }

        /// <summary>
        /// Only reads what the control reports. The wrapper itself never records errors, so its own
        /// InvalidActiveXStateException failures do not show up here.
        /// </summary>
        public virtual string M1_GetLastErr()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("M1_GetLastErr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.M1_GetLastErr();
        }

        /// <summary>
        /// strPW is passed straight to the control and the result string is returned without any
        /// processing.
        /// </summary>
        public virtual string GetDogKey(string strPW)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDogKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDogKey(strPW);
        }

        public virtual int PrintPage(int nWidth, int nHeight, int nType, string strCopyRight)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintPage(nWidth, nHeight, nType, strCopyRight);
        }

        public virtual int PrintTitle(string strTitle)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintTitle(strTitle);
        }

        public virtual int PrintTop(string strTop)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintTop(strTop);
        }

        public virtual int PrintTopLeft(string strTopLeft)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintTopLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintTopLeft(strTopLeft);
        }

        /// <summary>
        /// Unlike the left and right variants, the middle variants take a position argument ahead
        /// of the text. PrintBottomMid follows the same order.
        /// </summary>
        public virtual int PrintTopMid(int nPos, string strTopMid)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintTopMid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintTopMid(nPos, strTopMid);
        }

        public virtual int PrintTopRight(string strTopRight)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintTopRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintTopRight(strTopRight);
        }

        /// <summary>
        /// Takes one string, not an array. Despite the arr prefix, the wrapper does no splitting or
        /// joining, so the caller must build whatever delimited form the control expects. The other
        /// table methods work the same way.
        /// </summary>
        public virtual int PrintTableWidth(string arrWidth)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintTableWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintTableWidth(arrWidth);
        }

        public virtual int PrintTableTitle(string arrTableTitle)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintTableTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintTableTitle(arrTableTitle);
        }

        public virtual int PrintTableRow(string arrTableRow)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintTableRow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintTableRow(arrTableRow);
        }

        public virtual int PrintTableTotal(string arrTableTotal)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintTableTotal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintTableTotal(arrTableTotal);
        }

        public virtual int PrintBottom(string strBottom)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintBottom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintBottom(strBottom);
        }

        public virtual int PrintBottomLeft(string strBottomLeft)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintBottomLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintBottomLeft(strBottomLeft);
        }

        public virtual int PrintBottomMid(int nPos, string strBottomMid)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintBottomMid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintBottomMid(nPos, strBottomMid);
        }

        public virtual int PrintBottomRight(string strBottomRight)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintBottomRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintBottomRight(strBottomRight);
        }

        /// <summary>
        /// nPrev goes through unchanged. The table, header and footer calls above are sent one at a
        /// time, and this wrapper buffers nothing between them.
        /// </summary>
        public virtual int Print(int nPrev)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Print", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Print(nPrev);
        }

        public virtual int PrintTableFormat(string arrTableFormat)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintTableFormat", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintTableFormat(arrTableFormat);
        }

        public virtual int PrintText(int nX, int nY, string strText)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintText(nX, nY, strText);
        }

        public virtual int PrintLine(int nLeft, int nTop, int nRight, int nBottom)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintLine(nLeft, nTop, nRight, nBottom);
        }

        public virtual string GetSN()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSN", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSN();
        }

        public virtual string M1_ReadNo()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("M1_ReadNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.M1_ReadNo();
        }

        /// <summary>
        /// All seven arguments are strings and are matched only by position. Passing them in the
        /// wrong order compiles and is forwarded without any warning.
        /// </summary>
        public virtual int M1_WriteData(string strNo, string strCZZH, string strCZQK, string strTCZH, string strTCQK, string strJFZH, string strXFQK)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("M1_WriteData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.M1_WriteData(strNo, strCZZH, strCZQK, strTCZH, strTCQK, strJFZH, strXFQK);
        }

        public virtual int PrintPic(int nLeft, int nTop, int nRight, int nBottom, string strPathName)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintPic", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintPic(nLeft, nTop, nRight, nBottom, strPathName);
        }

        /// <summary>
        /// The wrapper does not call PhoneInit first. Any setup the control needs before PhoneCall
        /// is up to the caller.
        /// </summary>
        public virtual string PhoneCall(string strTel)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PhoneCall", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PhoneCall(strTel);
        }

        public virtual int PhoneInit()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PhoneInit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PhoneInit();
        }

        /// <summary>
        /// Sets nothing locally; the value is handed to the control as given.
        /// </summary>
        public virtual int M1_SetPW(string strPW)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("M1_SetPW", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.M1_SetPW(strPW);
        }

        /// <summary>
        /// Runs after AttachInterfaces, so ocx is already set when the connection point is built.
        /// Any failure is swallowed, which means the form still loads but FENROVAN_Event is never
        /// raised; check cookie when events stop arriving.
        /// </summary>
        protected override void CreateSink()
        {
            // Any exception here is dropped, which leaves cookie null. The form keeps working, but
            // no events arrive.
            try
            {
                this.eventMulticaster = new AxFENROVAN_HardWareEventMulticaster(this);
                // The connection point is looked up by the typeof interface. If the control does
                // not expose that source interface, this constructor throws and the catch swallows
                // the exception.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(FenbeRio._DEMEI_HardWareEvents));
            }
            catch (System.Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // When CreateSink failed, cookie is null. The call then throws, and the catch
                // absorbs it, so detaching never stops teardown.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the control has been created, before CreateSink runs.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // A control that does not implement _DEMEI_HardWare makes the cast throw. The
                // catch swallows that exception, so ocx stays null and every later member call
                // throws instead.
                this.ocx = ((FenbeRio._DEMEI_HardWare)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can raise the event. The sender and the argument
        /// object pass through untouched.
        /// </summary>
        internal void RaiseOnFENROVAN_Event(object sender, _DEMEI_HardWareEvents_FENROVAN_EventEvent e)
        {
            // With no subscribers the event is dropped without error.
            if ((this.FENROVAN_Event != null))
            {
                this.FENROVAN_Event(sender, e);
            }
        }
    }

    /// <summary>
    /// Carries one event's payload as public, mutable fields. A handler that changes them changes
    /// the object any later handler sees, because every handler gets the same instance.
    /// </summary>
    public class _DEMEI_HardWareEvents_FENROVAN_EventEvent
    {
        public int nEvent;

        public string strParam1;

        public string strParam2;

        public string strParam3;

        public string strParam4;

        public string strParam5;

        /// <summary>
        /// Copies the six values in the order given. The five string parameters share one type, so
        /// mixing up their order compiles without complaint.
        /// </summary>
        public _DEMEI_HardWareEvents_FENROVAN_EventEvent(int nEvent, string strParam1, string strParam2, string strParam3, string strParam4, string strParam5)
        {
            this.nEvent = nEvent;
            this.strParam1 = strParam1;
            this.strParam2 = strParam2;
            this.strParam3 = strParam3;
            this.strParam4 = strParam4;
            this.strParam5 = strParam5;
        }
    }

    /// <summary>
    /// Handler type for FENROVAN_Event; sender is whatever the multicaster passes on.
    /// </summary>
    public delegate void _DEMEI_HardWareEvents_FENROVAN_EventEventHandler(object sender, _DEMEI_HardWareEvents_FENROVAN_EventEvent e);
}
