/*
 * Tests a Windows Forms ActiveX wrapper for a hardware control and its COM event provider. The
 * first test raises an event through the multicaster and checks that the wrapper passes itself as
 * sender along with all six arguments. The second checks that a method call, a property get and a
 * property set on a control that was never created each throw, and that the message names the call
 * kind and member. The third drives the event provider against an in-memory connection point. It
 * checks which interface ID the provider requests, that each added handler gets its own Advise,
 * and that removing handlers or disposing the provider unadvises them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using AxFenbeRio;
using FenbeRio;
using Xunit;

public class FenbeRioTests
{
    [Fact]
    public void DeviceEventReachesWrapperHandlers()
    {
        using (var control = new AxFENROVAN_HardWare())
        {
            object sender = null;
            AxFenbeRio._DEMEI_HardWareEvents_FENROVAN_EventEvent got = null;
            control.FENROVAN_Event += (s, e) => { sender = s; got = e; };
            // Calling the multicaster directly takes the same route as a COM event without needing
            // a real device.
            new AxFENROVAN_HardWareEventMulticaster(control).FENROVAN_Event(7, "a", "b", "c", "d", "e");
            Assert.Same(control, sender);
            Assert.Equal(new object[] { 7, "a", "b", "c", "d", "e" },
                new object[] { got.nEvent, got.strParam1, got.strParam2, got.strParam3, got.strParam4, got.strParam5 });
        }
    }

    [Fact]
    public void CallsBeforeTheControlExistsThrow()
    {
        using (var control = new AxFENROVAN_HardWare())
        {
            // The control is never sited or created here, so every member access fails before
            // reaching the underlying object.
            var invoke = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.M1_WriteData("1", "2", "3", "4", "5", "6", "7"));
            var get = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.strVersion);
            var set = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.strVersion = "1.0");
            Assert.Contains("Invoke:M1_WriteData", invoke.ToString());
            Assert.Contains("PropertyGet:strVersion", get.ToString());
            Assert.Contains("PropertySet:strVersion", set.ToString());
        }
    }

    [Fact]
    public void EventProviderAdvisesAndUnadvisesOneSinkPerHandler()
    {
        var point = new ConnectionPointDouble();
        // The provider type is read from the ComEventInterface attribute rather than named, then
        // built with the double as its connection point container.
        var providerType = typeof(_DEMEI_HardWareEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
        var events = (_DEMEI_HardWareEvents_Event)Activator.CreateInstance(providerType, point);
        var first = new List<string>();
        var second = new List<string>();
        FenbeRio._DEMEI_HardWareEvents_FENROVAN_EventEventHandler h1 = (n, a, b, c, d, e) => first.Add(string.Join(",", n, a, b, c, d, e));
        FenbeRio._DEMEI_HardWareEvents_FENROVAN_EventEventHandler h2 = (n, a, b, c, d, e) => second.Add(n.ToString());

        events.FENROVAN_Event += h1;
        events.FENROVAN_Event += h2;
        Assert.Equal(new Guid("85CA9521-964C-4916-BFAE-145B784F0C08"), point.AskedIid);
        Assert.Equal(2, point.Sinks.Count);
        point.Fire(5, "p1", "p2", "p3", "p4", "p5");
        Assert.Equal(new[] { "5,p1,p2,p3,p4,p5" }, first);

        // A fresh lambda equals no added delegate, so no sink matches and nothing is unadvised.
        events.FENROVAN_Event -= (n, a, b, c, d, e) => { };
        Assert.Equal(2, point.Sinks.Count);
        events.FENROVAN_Event -= h1;
        Assert.Single(point.Sinks);
        point.Fire(6, "", "", "", "", "");
        Assert.Single(first);
        Assert.Equal(new[] { "5", "6" }, second);

        // Dispose unadvises the sinks still added; releasing the double then fails, as it is no COM object.
        events.FENROVAN_Event += h1;
        Assert.Throws<ArgumentException>(() => ((IDisposable)events).Dispose());
        Assert.Empty(point.Sinks);
    }

    class ConnectionPointDouble : IConnectionPointContainer, IConnectionPoint
    {
        public Guid AskedIid;
        /// <summary>
        /// Sinks are keyed by cookie, and cookies count up from 1, so the first Advise gets cookie
        /// 1 and the second gets cookie 2.
        /// </summary>
        public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
        int next;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { AskedIid = riid; ppCP = this; }
        public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = ++next; Sinks.Add(pdwCookie, pUnkSink); }
        /// <summary>
        /// The assertion fails if the provider unadvises a cookie it never received, or the same
        /// cookie twice.
        /// </summary>
        public void Unadvise(int dwCookie) { Assert.True(Sinks.Remove(dwCookie)); }

        public void Fire(int n, string a, string b, string c, string d, string e)
        {
            // Values are copied first, so a handler that adds or removes sinks while firing cannot
            // alter the dictionary during enumeration.
            foreach (var sink in new List<object>(Sinks.Values))
                ((_DEMEI_HardWareEvents)sink).FENROVAN_Event(n, a, b, c, d, e);
        }

        /// <summary>
        /// These members are left unimplemented, and any call to them throws.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
    }
}
