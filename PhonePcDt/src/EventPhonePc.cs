/*
 * Turns the PhonePc IAppliEvents callbacks into ordinary .NET events. When the phone component
 * calls one of the Evt methods, that method passes its arguments unchanged to one matching event,
 * with this object as sender. No state is kept between calls. Each event is raised directly, so a
 * handler must be attached before its callback arrives, because an event with no handler is null.
 * EventString wraps a single string as EventArgs.
 */
using System;
using System.Runtime.CompilerServices;

namespace PhonePcDt
{
    /// <summary>
    /// Delegate shapes for the forwarded events, grouped by payload: one int, an int plus a string,
    /// one string, or two strings.
    /// </summary>
    public delegate void EventPhonePcInt(object sender, int nData);
    public delegate void EventPhonePcIntString(object sender, int nParam,string stData);
    public delegate void EventPhonePcString(object sender, string stData);
    public delegate void EventPhonePcStringString(object sender, string stData1, string stData2);

    /// <summary>
    /// Internal to the assembly, so only code in PhonePcDt can create one and attach handlers.
    /// </summary>
    class EventPhonePc : PhonePc.IAppliEvents {
        // Events

        public event EventPhonePcInt onNewCall;
        public event EventPhonePcInt onEvtIdCall;
        public event EventPhonePcInt onEvtPopCall;
        public event EventPhonePcInt onEvtCallSecondaire;
        public event EventPhonePcInt onEvtCaStateAgent;
        public event EventPhonePcInt onEvtNbCallAttente;

        /// <summary>
        /// Parameterless notifications raised with null as the EventArgs, so handlers must not read
        /// their args parameter.
        /// </summary>
        public event EventHandler onIdle;
        public event EventHandler onConnected;
        public event EventHandler onEvtInterface;
        public event EventHandler onEvtCaWatchdog;

        public event EventPhonePcString onEvtCallerId;
        public event EventPhonePcString onEvtCalledId;
        public event EventPhonePcString onEvtPopInfo;
        public event EventPhonePcString onEvtPopFiche;

        public event EventPhonePcIntString onEvtFunctions;
        public event EventPhonePcIntString onEvtCaDossier;
        public event EventPhonePcIntString onEvtCaGroupe;
        public event EventPhonePcIntString onEvtCaGroupeOrg;
        public event EventPhonePcIntString onEvtCaCampagneId;

        public event EventPhonePcStringString onEvtCaReponse;

        //////////////////////////////////////////////////////////////////////
        //* Implementation of IAppliEvents methods
        //////////////////////////////////////////////////////////////////////
        public void EvtNewCall(int nIdCall)
        {
            onNewCall(this, nIdCall);
        }
        public void EvtIdCall(int nIdCall)
        {
            onEvtIdCall(this, nIdCall);
        }
        /// <summary>
        /// EvtPop_Call and EvtPopCall both raise onEvtPopCall, so subscribers see the same event
        /// whichever spelling is called. The Info and Fiche pop pairs below share their events the
        /// same way.
        /// </summary>
        public void EvtPop_Call(int nIdCall)
        {
            onEvtPopCall(this, nIdCall);
        }
        public void EvtPopCall(int nIdCall)
        {
            onEvtPopCall(this, nIdCall);
        }
        public void EvtCallSecondaire(int nIdCall)
        {
            onEvtCallSecondaire(this, nIdCall);
        }
        public void EvtCaStateAgent(int nState)
        {
            onEvtCaStateAgent(this, nState);
        }
        public void EvtNbCallAttente(int nNbCall)
        {
            onEvtNbCallAttente(this, nNbCall);
        }
        public void EvtIdle()
        {
            onIdle(this, null);
        }
        public void EvtConnected()
        {
            onConnected(this, null);
        }
        public void EvtInterface()
        {
            onEvtInterface(this, null);
        }
        public void EvtCaWatchdog()
        {
            onEvtCaWatchdog(this, null);
        }
        public void EvtCallerId(string stNum)
        {
            onEvtCallerId(this, stNum);
        }
        /// <summary>
        /// Spelled with a lower-case e, unlike its neighbours; it still feeds onEvtCalledId.
        /// </summary>
        public void evtCalledId(string stNum)
        {
            onEvtCalledId(this, stNum);
        }

        public void EvtPop_Info(string stData)
        {
            onEvtPopInfo(this, stData);
        }
        public void EvtPopInfo(string stData)
        {
            onEvtPopInfo(this, stData);
        }
        public void EvtPop_Fiche(string stData)
        {
            onEvtPopFiche(this, stData);
        }
        public void EvtPopFiche(string stData)
        {
            onEvtPopFiche(this, stData);
        }
 
        /// <summary>
        /// The id and string pass through as received, and handlers decide what nId means.
        /// </summary>
        public void EvtFunctions(int nId,string stData)
        {
            onEvtFunctions(this, nId,stData);
        }
        public void EvtCaDossier(int nIdCall,string stData)
        {
            onEvtCaDossier(this,nIdCall,stData);
        }
        public void EvtCaGroupe(int nIdCall,string stData)
        {
            onEvtCaGroupe(this,nIdCall,stData);
        }
        public void EvtCaGroupeOrg(int nIdCall,string stData)
        {
            onEvtCaGroupeOrg(this,nIdCall,stData);
        }
        public void EvtCaCampagneId(int nIdCall,string stData)
        {
            onEvtCaCampagneId(this,nIdCall,stData);
        }
        /// <summary>
        /// The only callback carrying two strings; they keep the order in which they were received.
        /// </summary>
        public void EvtCaReponse(string stData,string stData2)
        {
            onEvtCaReponse(this,stData,stData2);
        }
    }

    /// <summary>
    /// EventArgs subclass that holds one string in the public field pstData, set by the
    /// constructor.
    /// </summary>
    public class EventString : EventArgs
    {
        public String pstData;
        public EventString(String stData)
        {
            pstData = stData;
        }
    }
}
