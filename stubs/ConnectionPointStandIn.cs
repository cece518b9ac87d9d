// Part of the plain stand-in for the telephony component: its connection point for IAppliEvents.
// It is handed out as a native object (a vtable of delegates made into an RCW), since Mono would hand
// a managed one back as itself, and the interop's Marshal.ReleaseComObject refuses that.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace PhonePcStub
{
    sealed class ConnectionPointStandIn
    {
        const int S_OK = 0;
        const int E_NOTIMPL = unchecked((int)0x80004001);
        const int E_NOINTERFACE = unchecked((int)0x80004002);
        internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int QueryInterfaceMethod(IntPtr pThis, ref Guid riid, out IntPtr ppv);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int RefCountMethod(IntPtr pThis);
        /// <summary>
        /// GetConnectionInterface, GetConnectionPointContainer and EnumConnections: nothing calls them.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int NotImplementedMethod(IntPtr pThis, IntPtr pOut);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int AdviseMethod(IntPtr pThis, IntPtr pUnkSink, out int pdwCookie);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int UnadviseMethod(IntPtr pThis, int dwCookie);

        /// <summary>
        /// One vtable serves every instance, found by its native pointer; both stay for the process's
        /// life, so that no RCW can reach a collected delegate.
        /// </summary>
        static readonly Dictionary<IntPtr, ConnectionPointStandIn> roInstances = new Dictionary<IntPtr, ConnectionPointStandIn>();
        static readonly Delegate[] roMethods = {
            new QueryInterfaceMethod(QueryInterface),
            new RefCountMethod(AddRef),
            new RefCountMethod(Release),
            new NotImplementedMethod(NotImplemented),
            new NotImplementedMethod(NotImplemented),
            new AdviseMethod(Advise),
            new UnadviseMethod(Unadvise),
            new NotImplementedMethod(NotImplemented),
        };
        static readonly IntPtr pVtbl = MakeVtbl();

        static IntPtr MakeVtbl()
        {
            IntPtr p = Marshal.AllocHGlobal(IntPtr.Size * roMethods.Length);
            for (int i = 0; i < roMethods.Length; i++) {
                Marshal.WriteIntPtr(p, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(roMethods[i]));
            }
            return p;
        }

        readonly IntPtr pThis;
        int nRefs;
        int nLastCookie;
        readonly List<KeyValuePair<int, object>> roSinks = new List<KeyValuePair<int, object>>();

        public ConnectionPointStandIn()
        {
            pThis = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(pThis, pVtbl);
            lock (roInstances) {
                roInstances.Add(pThis, this);
            }
        }

        public IList<object> Sinks {
            get {
                lock (roSinks) {
                    return roSinks.ConvertAll(pair => pair.Value).AsReadOnly();
                }
            }
        }

        /// <summary>
        /// A new RCW each time: the caller releases the one it gets with Marshal.ReleaseComObject.
        /// </summary>
        public ComTypes.IConnectionPoint GetObject()
        {
            return (ComTypes.IConnectionPoint)Marshal.GetObjectForIUnknown(pThis);
        }

        static ConnectionPointStandIn Of(IntPtr pThis)
        {
            lock (roInstances) {
                return roInstances[pThis];
            }
        }

        static int QueryInterface(IntPtr pThis, ref Guid riid, out IntPtr ppv)
        {
            if (riid == IID_IUnknown || riid == typeof(ComTypes.IConnectionPoint).GUID) {
                AddRef(pThis);
                ppv = pThis;
                return S_OK;
            }
            ppv = IntPtr.Zero;
            return E_NOINTERFACE;
        }

        static int AddRef(IntPtr pThis)
        {
            ConnectionPointStandIn it = Of(pThis);
            return System.Threading.Interlocked.Increment(ref it.nRefs);
        }

        /// <summary>
        /// Release only counts down and never frees the native block or drops the instance, unlike
        /// a COM object, which frees itself when its count reaches zero.
        /// </summary>
        static int Release(IntPtr pThis)
        {
            ConnectionPointStandIn it = Of(pThis);
            return System.Threading.Interlocked.Decrement(ref it.nRefs);
        }

        /// <summary>
        /// This returns E_NOTIMPL, where a real connection point returns its interface ID, its
        /// container and an enumerator of its connections.
        /// </summary>
        static int NotImplemented(IntPtr pThis, IntPtr pOut)
        {
            return E_NOTIMPL;
        }

        /// <summary>
        /// The sink is kept as given, without asking it for the IAppliEvents interface, which a
        /// real connection point does before it accepts a sink.
        /// </summary>
        static int Advise(IntPtr pThis, IntPtr pUnkSink, out int pdwCookie)
        {
            ConnectionPointStandIn it = Of(pThis);
            object sink = Marshal.GetObjectForIUnknown(pUnkSink);
            lock (it.roSinks) {
                pdwCookie = ++it.nLastCookie;
                it.roSinks.Add(new KeyValuePair<int, object>(pdwCookie, sink));
            }
            return S_OK;
        }

        static int Unadvise(IntPtr pThis, int dwCookie)
        {
            ConnectionPointStandIn it = Of(pThis);
            lock (it.roSinks) {
                int i = it.roSinks.FindIndex(pair => pair.Key == dwCookie);
                if (i < 0) {
                    return CONNECT_E_NOCONNECTION;
                }
                it.roSinks.RemoveAt(i);
            }
            return S_OK;
        }
    }
}
