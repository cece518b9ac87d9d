/*
 * Wraps a PhonePc.Appli COM object so .NET code can drive it and receive its events. Command
 * methods forward straight to that object. Events arrive on an EventPhonePc sink, which is
 * attached to the object's COM connection point for IAppliEvents. Each sink event is re-raised
 * from this class with the wrapper itself as sender. The constructor performs the whole hookup
 * through Init, so events flow as soon as construction returns, until Dispose detaches the sink.
 */
using System;
using PhonePc;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace PhonePcDt {
    /// <summary>
    /// Holds one COM object and one sink registration per instance, and the two share its lifetime:
    /// the registration ends at Dispose.
    /// </summary>
    public class PhonePcDt : IDisposable {
        /// <summary>
        /// Events whose payload is a single integer, such as a call identifier or a count, copied
        /// unchanged from the sink.
        /// </summary>
        public event EventPhonePcInt onNewCall;
        public event EventPhonePcInt onEvtIdCall;
        public event EventPhonePcInt onEvtPopCall;
        public event EventPhonePcInt onEvtCallSecondaire;
        public event EventPhonePcInt onEvtCaStateAgent;
        public event EventPhonePcInt onEvtNbCallAttente;

        // Default events
        public event EventHandler onIdle;
        /// <summary>
        /// These EventHandler events are always raised with null in place of EventArgs, so handlers
        /// must not read their second argument.
        /// </summary>
        public event EventHandler onConnected;
        public event EventHandler onEvtInterface;
        public event EventHandler onEvtCaWatchdog;

        /// <summary>
        /// Events carrying one string, passed through exactly as the sink delivered it.
        /// </summary>
        public event EventPhonePcString onEvtCallerId;
        public event EventPhonePcString onEvtCalledId;
        public event EventPhonePcString onEvtPopInfo;
        public event EventPhonePcString onEvtPopFiche;

        /// <summary>
        /// Events carrying an integer and a string; onEvtCaReponse below is the only one carrying
        /// two strings.
        /// </summary>
        public event EventPhonePcIntString onEvtFunctions;
        public event EventPhonePcIntString onEvtCaDossier;
        public event EventPhonePcIntString onEvtCaGroupe;
        public event EventPhonePcIntString onEvtCaGroupeOrg;
        public event EventPhonePcIntString onEvtCaCampagneId;
        public event EventPhonePcStringString onEvtCaReponse;

        /// <summary>
        /// Every command method calls into this object; it is assigned only in Init and is never
        /// cleared, not even by Dispose.
        /// </summary>
        PhonePc.Appli robjPhonePc;

        /// <summary>
        /// Receives the COM callbacks; its events are routed to the private handlers in the region
        /// below.
        /// </summary>
        EventPhonePc roEvtPhonePc;
        IConnectionPointContainer roConnPointContainer;
        /// <summary>
        /// Kept after Init because Dispose needs the same connection point to call Unadvise.
        /// </summary>
        IConnectionPoint roConnectionPoint;
        /// <summary>
        /// Cookie returned by Advise, which identifies this sink registration when Unadvise is
        /// called.
        /// </summary>
        int nAdviseCookie;

        /// <summary>
        /// Any failure to create the COM object or find its connection point is thrown out of this
        /// constructor, leaving no usable instance.
        /// </summary>
        public PhonePcDt() {
            Init();
        }

        /// <summary>
        /// Like the other command methods, this passes its arguments to the COM object without
        /// checking them, so a null or malformed stNum reaches the component as is.
        /// </summary>
        public void Composer(string stNum) {
            robjPhonePc.Compose(stNum);
        }
        /// <summary>
        /// Write-only, since only a setter is defined; the current visibility cannot be read back
        /// through this wrapper.
        /// </summary>
        public bool Visible {
            set {
                robjPhonePc.Visible = value;
            }
        }
        public void CaLogin(string stAgent, string stPassWord) {
            robjPhonePc.CaLogin(stAgent, stPassWord);
        }
        public void CaPause() {
            robjPhonePc.CaPause();
        }
        public void CaLogout() {
            robjPhonePc.CaLogout();
        }
        public void CaDisponible() {
            robjPhonePc.CaDisponible();
        }
        public void TransfertA(string stNum) {
            robjPhonePc.TransfertA(stNum);
        }
        public void Transfert(string stNum) {
            robjPhonePc.Transfert(stNum);
        }
        public void Swap() {
            robjPhonePc.Swap();
        }
        public void ReStart() {
            robjPhonePc.ReStart();
        }
        public void Reprise() {
            robjPhonePc.Reprise();
        }
        public void Raccrocher() {
            robjPhonePc.Raccrocher();
        }
        public void Prendre() {
            robjPhonePc.Prendre();
        }
        public void PopInfoId(int nIdCall, string stSoc, string stContact) {
            robjPhonePc.PopInfoId(nIdCall, stSoc, stContact);
        }
        public void PopColorId(int nParam, int nType) {
            robjPhonePc.PopColorId(nParam, nType);
        }
        public void Ok() {
            robjPhonePc.Ok();
        }
        public void LineRedirect(string stNum) {
            robjPhonePc.LineRedirect(stNum);
        }
        public void IdCall(int nIdCall) {
            robjPhonePc.IdCall(nIdCall);
        }
        public void Garde() {
            robjPhonePc.Garde();
        }
        public void ForceTransfert() {
            robjPhonePc.ForceTransfert();
        }
        public void ForceConference() {
            robjPhonePc.ForceConference();
        }
        public void ClearCompteur() {
            robjPhonePc.ClearCompteur();
        }
        public void Conference(string stNum) {
            robjPhonePc.Conference(stNum);
        }
        /// <summary>
        /// Forwards directly to the COM object; when a connection succeeds, the component reports
        /// it through the sink, which surfaces as onConnected.
        /// </summary>
        public void Connect() {
            robjPhonePc.Connect();
        }

        /// <summary>
        /// The order matters: handlers are attached to the sink before Advise registers it, so no
        /// callback can arrive at a sink that has no handlers yet.
        /// </summary>
        void Init() {

            robjPhonePc = new PhonePc.Appli();

            // Relies on the COM object exposing IConnectionPointContainer; the as cast yields null
            // when it does not, and the next call then fails.
            roConnPointContainer = robjPhonePc as IConnectionPointContainer;
            // The GUID of the events interface selects which outgoing interface's connection point
            // is requested.
            Guid lEventsGuid = typeof(PhonePc.IAppliEvents).GUID;
            // Stores the connection point in a field, because both Advise here and Unadvise in
            // Dispose go through it.
            roConnPointContainer.FindConnectionPoint(ref lEventsGuid, out roConnectionPoint);

            // One sink per wrapper; each of its events is bound to a matching private handler that
            // re-raises it publicly.
            roEvtPhonePc = new EventPhonePc();
            roEvtPhonePc.onNewCall += new EventPhonePcInt(roEvtPhonePc_onNewCall);
            roEvtPhonePc.onEvtIdCall += new EventPhonePcInt(roEvtPhonePc_onEvtIdCall);
            roEvtPhonePc.onEvtPopCall += new EventPhonePcInt(roEvtPhonePc_onEvtPopCall);
            roEvtPhonePc.onEvtCallSecondaire += new EventPhonePcInt(roEvtPhonePc_onEvtCallSecondaire);
            roEvtPhonePc.onEvtCaStateAgent += new EventPhonePcInt(roEvtPhonePc_onEvtCaStateAgent);
            roEvtPhonePc.onEvtNbCallAttente += new EventPhonePcInt(roEvtPhonePc_onEvtNbCallAttente);
            roEvtPhonePc.onIdle += new EventHandler(roEvtPhonePc_onIdle);
            roEvtPhonePc.onConnected += new EventHandler(roEvtPhonePc_onConnected);
            roEvtPhonePc.onEvtInterface += new EventHandler(roEvtPhonePc_onEvtInterface);
            roEvtPhonePc.onEvtCaWatchdog += new EventHandler(roEvtPhonePc_onEvtCaWatchdog);
            roEvtPhonePc.onEvtCallerId += new EventPhonePcString(roEvtPhonePc_onEvtCallerId);
            roEvtPhonePc.onEvtCalledId += new EventPhonePcString(roEvtPhonePc_onEvtCalledId);
            roEvtPhonePc.onEvtPopInfo += new EventPhonePcString(roEvtPhonePc_onEvtPopInfo);
            roEvtPhonePc.onEvtPopFiche += new EventPhonePcString(roEvtPhonePc_onEvtPopFiche);
            roEvtPhonePc.onEvtFunctions += new EventPhonePcIntString(roEvtPhonePc_onEvtFunctions);
            roEvtPhonePc.onEvtCaDossier += new EventPhonePcIntString(roEvtPhonePc_onEvtCaDossier);
            roEvtPhonePc.onEvtCaGroupe += new EventPhonePcIntString(roEvtPhonePc_onEvtCaGroupe);
            roEvtPhonePc.onEvtCaGroupeOrg += new EventPhonePcIntString(roEvtPhonePc_onEvtCaGroupeOrg);
            roEvtPhonePc.onEvtCaCampagneId += new EventPhonePcIntString(roEvtPhonePc_onEvtCaCampagneId);
            roEvtPhonePc.onEvtCaReponse += new EventPhonePcStringString(roEvtPhonePc_onEvtCaReponse);

            // From this call on, the component can invoke the sink, and nAdviseCookie holds the
            // value needed to detach it later.
            roConnectionPoint.Advise(roEvtPhonePc, out nAdviseCookie);
        }

        /// <summary>
        /// Detaches the sink from the component, so its events no longer reach this wrapper.
        /// </summary>
        public void Dispose() {
            // Clearing the field after Unadvise makes a second Dispose call do nothing, instead of
            // unadvising the same cookie twice.
            if (roConnectionPoint != null) {
                roConnectionPoint.Unadvise(nAdviseCookie);
                // Only the event link is removed here; robjPhonePc is left in place, so command
                // methods still forward to it after Dispose.
                roConnectionPoint = null;
            }
        }
        #region Events X Pass through
        /// <summary>
        /// Each handler here checks for subscribers before raising, since raising an event with no
        /// subscribers would throw NullReferenceException, and replaces the sink's sender with this
        /// wrapper.
        /// </summary>
        void roEvtPhonePc_onEvtCaReponse(object sender, string stData1, string stData2) {
            if (onEvtCaReponse != null) {
                onEvtCaReponse(this, stData1, stData2);
            }
        }
        /// <summary>
        /// The integer and the string are forwarded in the same order they arrived, with no
        /// conversion.
        /// </summary>
        void roEvtPhonePc_onEvtCaCampagneId(object sender, int nParam, string stData) {
            if (onEvtCaCampagneId != null) {
                onEvtCaCampagneId(this, nParam, stData);
            }
        }
        void roEvtPhonePc_onEvtCaGroupeOrg(object sender, int nParam, string stData) {
            if (onEvtCaGroupeOrg != null) {
                onEvtCaGroupeOrg(this, nParam, stData);
            }
        }
        void roEvtPhonePc_onEvtCaGroupe(object sender, int nParam, string stData) {
            if (onEvtCaGroupe != null) {
                onEvtCaGroupe(this, nParam, stData);
            }
        }
        void roEvtPhonePc_onEvtCaDossier(object sender, int nParam, string stData) {
            if (onEvtCaDossier != null) {
                onEvtCaDossier(this, nParam, stData);
            }
        }
        void roEvtPhonePc_onEvtFunctions(object sender, int nParam, string stData) {
            if (onEvtFunctions != null) {
                onEvtFunctions(this, nParam, stData);
            }
        }
        void roEvtPhonePc_onEvtPopFiche(object sender, string stData) {
            if (onEvtPopFiche != null) {
                onEvtPopFiche(this, stData);
            }
        }
        void roEvtPhonePc_onEvtPopInfo(object sender, string stData) {
            if (onEvtPopInfo != null) {
                onEvtPopInfo(this, stData);
            }
        }
        void roEvtPhonePc_onEvtCalledId(object sender, string stData) {
            if (onEvtCalledId != null) {
                onEvtCalledId(this, stData);
            }
        }
        void roEvtPhonePc_onEvtCallerId(object sender, string stData) {
            if (onEvtCallerId != null) {
                onEvtCallerId(this, stData);
            }
        }
        /// <summary>
        /// The sink's EventArgs is dropped and null is passed on, as for the other three
        /// EventHandler events.
        /// </summary>
        void roEvtPhonePc_onEvtCaWatchdog(object sender, EventArgs e) {
            if (onEvtCaWatchdog != null) {
                onEvtCaWatchdog(this, null);
            }
        }
        void roEvtPhonePc_onEvtInterface(object sender, EventArgs e) {
            if (onEvtInterface != null) {
                onEvtInterface(this, null);
            }
        }
        void roEvtPhonePc_onConnected(object sender, EventArgs e) {
            if (onConnected != null) {
                onConnected(this, null);
            }
        }
        void roEvtPhonePc_onIdle(object sender, EventArgs e) {
            if (onIdle != null) {
                onIdle(this, null);
            }
        }
        /// <summary>
        /// The integer from the sink reaches subscribers unchanged; for example, a value of 3 from
        /// the sink is raised as 3.
        /// </summary>
        void roEvtPhonePc_onEvtNbCallAttente(object sender, int nData) {
            if (onEvtNbCallAttente != null) {
                onEvtNbCallAttente(this, nData);
            }
        }
        void roEvtPhonePc_onEvtCaStateAgent(object sender, int nData) {
            if (onEvtCaStateAgent != null) {
                onEvtCaStateAgent(this, nData);
            }
        }
        /// <summary>
        /// Subscribers see the wrapper, never the sink, as sender, so they can call commands back
        /// through that same reference.
        /// </summary>
        void roEvtPhonePc_onEvtCallSecondaire(object sender, int nIdCall) {
            if (onEvtCallSecondaire != null) {
                onEvtCallSecondaire(this, nIdCall);
            }
        }
        void roEvtPhonePc_onEvtPopCall(object sender, int nIdCall) {
            if (onEvtPopCall != null) {
                onEvtPopCall(this, nIdCall);
            }
        }
        /// <summary>
        /// A new call's identifier goes to onNewCall with this wrapper as sender.
        /// </summary>
        void roEvtPhonePc_onNewCall(object sender, int nIdCall) {
            if (onNewCall != null) {
                onNewCall(this, nIdCall);
            }
        }
        /// <summary>
        /// Same pass-through pattern as onNewCall above, bound to the sink's onEvtIdCall in Init.
        /// </summary>
        void roEvtPhonePc_onEvtIdCall(object sender, int nIdCall) {
            if (onEvtIdCall != null) {
                onEvtIdCall(this, nIdCall);
            }
        }
        #endregion

    }
}
