// Plain stand-in for the telephony component (coclass PhonePc.AppliClass), a Windows COM server that
// commands a phone line and a call-centre server; it is not rebuilt here. The stand-in records the
// commands it receives and raises the component's events when asked, and has no telephony logic.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace PhonePcStub
{
    public class AppliStandIn : PhonePc.IAppli, ComTypes.IConnectionPointContainer
    {
        /// <summary>
        /// The stand-in that the last `new PhonePc.Appli()` created.
        /// </summary>
        public static AppliStandIn Last { get; private set; }

        /// <summary>
        /// Under Mono, which has no registry, makes `new PhonePc.Appli()` create a stand-in: Mono asks
        /// ExtensibleClassFactory's table for a creation callback before it calls CoCreateInstance.
        /// Not for Windows, where the real component is registered and used.
        /// </summary>
        public static void Register()
        {
            Hashtable table = (Hashtable)typeof(ExtensibleClassFactory)
                .GetField("hashtable", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            lock (table) {
                table[typeof(PhonePc.AppliClass)] = new ObjectCreationDelegate(aggregator => {
                    Last = new AppliStandIn();
                    return Marshal.GetIUnknownForObject(Last);
                });
            }
        }

        /// <summary>
        /// Each command received, as its name and arguments separated by spaces, in order.
        /// </summary>
        public readonly List<string> Commands = new List<string>();

        readonly ConnectionPointStandIn roConnectionPoint = new ConnectionPointStandIn();

        /// <summary>
        /// The sinks advised on the events connection point, in the order they were advised.
        /// </summary>
        public IList<object> Sinks {
            get { return roConnectionPoint.Sinks; }
        }

        /// <summary>
        /// Raises the IAppliEvents member named stEvent on every advised sink, in the order they
        /// were advised, with args converted to the member's parameter types.
        /// </summary>
        public void Raise(string stEvent, params object[] args)
        {
            MethodInfo method = typeof(PhonePc.IAppliEvents).GetMethod(stEvent);
            if (method == null) {
                throw new ArgumentException("unknown event " + stEvent);
            }
            object[] values = ArgumentsFor(stEvent, method, args);
            foreach (object sink in roConnectionPoint.Sinks) {
                method.Invoke(sink, values);
            }
        }

        /// <summary>
        /// Converts args to the parameter types of method, which stName names for the error when
        /// their number differs.
        /// </summary>
        public static object[] ArgumentsFor(string stName, MethodInfo method, object[] args)
        {
            ParameterInfo[] parameters = method.GetParameters();
            if (parameters.Length != args.Length) {
                throw new ArgumentException(stName + " takes " + parameters.Length + " arguments");
            }
            object[] values = new object[args.Length];
            for (int i = 0; i < args.Length; i++) {
                values[i] = Convert.ChangeType(args[i], parameters[i].ParameterType, CultureInfo.InvariantCulture);
            }
            return values;
        }

        void Record(string stName, params object[] args)
        {
            string stLine = stName;
            foreach (object arg in args) {
                stLine += " " + Convert.ToString(arg, CultureInfo.InvariantCulture);
            }
            Commands.Add(stLine);
            Console.WriteLine(stLine);
        }

        public void FindConnectionPoint(ref Guid riid, out ComTypes.IConnectionPoint ppCP)
        {
            if (riid != typeof(PhonePc.IAppliEvents).GUID) {
                throw new COMException("no connection point for " + riid, ConnectionPointStandIn.CONNECT_E_NOCONNECTION);
            }
            ppCP = roConnectionPoint.GetObject();
        }

        public void EnumConnectionPoints(out ComTypes.IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void Compose(string stNum) { Record("Compose", stNum); }
        public void Raccrocher() { Record("Raccrocher"); }
        public void Garde() { Record("Garde"); }
        public void Reprise() { Record("Reprise"); }
        public void Transfert(string stNum) { Record("Transfert", stNum); }
        public void Conference(string stNum) { Record("Conference", stNum); }
        public void Connect() { Record("Connect"); }
        public void H_Nom(int nId, string stNom) { Record("H_Nom", nId, stNom); }
        public void H_Societe(int nId, string stSoc) { Record("H_Societe", nId, stSoc); }
        public void D_Ajouter(string stCallerId, string stIdent) { Record("D_Ajouter", stCallerId, stIdent); }
        public void D_Supprimer(string stCallerId, string stIdent) { Record("D_Supprimer", stCallerId, stIdent); }
        public void D_Purge(string stDate) { Record("D_Purge", stDate); }
        public void Ok() { Record("Ok"); }
        public void Swap() { Record("Swap"); }
        public void ClearCompteur() { Record("ClearCompteur"); }
        public void TransfertA(string stNum) { Record("TransfertA", stNum); }
        public void ReStart() { Record("ReStart"); }
        public void Prendre() { Record("Prendre"); }
        public void Pop_Color(string stNumTel, int nType) { Record("Pop_Color", stNumTel, nType); }
        public void Pop_Info(string stNumTel, string stSoc, string stContact) { Record("Pop_Info", stNumTel, stSoc, stContact); }
        public void IdCall(int dwIdCall) { Record("IdCall", dwIdCall); }
        public void LineRedirect(string stNumero) { Record("LineRedirect", stNumero); }
        public void ForceTransfert() { Record("ForceTransfert"); }
        public void ForceConference() { Record("ForceConference"); }
        public void CaLogin(string stAgent, string StPassWord) { Record("CaLogin", stAgent, StPassWord); }
        public void CaLogout() { Record("CaLogout"); }
        public void CaDisponible() { Record("CaDisponible"); }
        public void CaPause() { Record("CaPause"); }
        public void PopInfoId(int nIdCall, string stSoc, string stContact) { Record("PopInfoId", nIdCall, stSoc, stContact); }
        public void PopColorId(int nIdCall, int nType) { Record("PopColorId", nIdCall, nType); }
        public bool Visible {
            set { Record("Visible", value); }
        }
    }
}
