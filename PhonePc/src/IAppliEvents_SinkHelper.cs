/*
 * Relays incoming IAppliEvents callbacks to .NET delegates: each interface method looks up its own
 * public delegate field and invokes it with the arguments unchanged, or does nothing when that
 * field is null. The class keeps no other state than these delegate fields and an integer cookie,
 * so which handlers run depends only on what has been stored in the fields before an event
 * arrives. Because the constructor is internal, instances can only be created from inside this
 * assembly.
 */
namespace PhonePc
{
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM clients
    /// see this object only through the interfaces it implements, and FHidden marks the type as
    /// hidden in the type library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IAppliEvents_SinkHelper : IAppliEvents
    {
        /// <summary>
        /// Each delegate field below matches exactly one interface method of the same event name; a
        /// null field means no handler is attached, and that event is silently dropped.
        /// </summary>
        public IAppliEvents_EvtIdleEventHandler m_EvtIdleDelegate;
        public IAppliEvents_EvtConnectedEventHandler m_EvtConnectedDelegate;
        public IAppliEvents_EvtCallerIdEventHandler m_EvtCallerIdDelegate;
        public IAppliEvents_evtCalledIdEventHandler m_evtCalledIdDelegate;
        public IAppliEvents_EvtInterfaceEventHandler m_EvtInterfaceDelegate;
        public IAppliEvents_EvtIdCallEventHandler m_EvtIdCallDelegate;
        public IAppliEvents_EvtPop_CallEventHandler m_EvtPop_CallDelegate;
        public IAppliEvents_EvtPop_InfoEventHandler m_EvtPop_InfoDelegate;
        public IAppliEvents_EvtPop_FicheEventHandler m_EvtPop_FicheDelegate;
        public IAppliEvents_EvtPopCallEventHandler m_EvtPopCallDelegate;
        public IAppliEvents_EvtPopInfoEventHandler m_EvtPopInfoDelegate;
        public IAppliEvents_EvtPopFicheEventHandler m_EvtPopFicheDelegate;
        public IAppliEvents_EvtCallSecondaireEventHandler m_EvtCallSecondaireDelegate;
        public IAppliEvents_EvtNewCallEventHandler m_EvtNewCallDelegate;
        public IAppliEvents_EvtFunctionsEventHandler m_EvtFunctionsDelegate;
        public IAppliEvents_EvtCaReponseEventHandler m_EvtCaReponseDelegate;
        public IAppliEvents_EvtCaDossierEventHandler m_EvtCaDossierDelegate;
        public IAppliEvents_EvtCaGroupeEventHandler m_EvtCaGroupeDelegate;
        public IAppliEvents_EvtCaGroupeOrgEventHandler m_EvtCaGroupeOrgDelegate;
        public IAppliEvents_EvtCaWatchdogEventHandler m_EvtCaWatchdogDelegate;
        public IAppliEvents_EvtCaStateAgentEventHandler m_EvtCaStateAgentDelegate;
        public IAppliEvents_EvtNbCallAttenteEventHandler m_EvtNbCallAttenteDelegate;
        public IAppliEvents_EvtCaCampagneIdEventHandler m_EvtCaCampagneIdDelegate;
        /// <summary>
        /// Integer cookie kept alongside the handlers; the constructor sets it to 0 and no method
        /// of this class reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Clears the cookie and every handler field, so a fresh sink drops every event until code
        /// in this assembly assigns delegates to the fields.
        /// </summary>
        internal IAppliEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_EvtIdleDelegate = null;
            this.m_EvtConnectedDelegate = null;
            this.m_EvtCallerIdDelegate = null;
            this.m_evtCalledIdDelegate = null;
            this.m_EvtInterfaceDelegate = null;
            this.m_EvtIdCallDelegate = null;
            this.m_EvtPop_CallDelegate = null;
            this.m_EvtPop_InfoDelegate = null;
            this.m_EvtPop_FicheDelegate = null;
            this.m_EvtPopCallDelegate = null;
            this.m_EvtPopInfoDelegate = null;
            this.m_EvtPopFicheDelegate = null;
            this.m_EvtCallSecondaireDelegate = null;
            this.m_EvtNewCallDelegate = null;
            this.m_EvtFunctionsDelegate = null;
            this.m_EvtCaReponseDelegate = null;
            this.m_EvtCaDossierDelegate = null;
            this.m_EvtCaGroupeDelegate = null;
            this.m_EvtCaGroupeOrgDelegate = null;
            this.m_EvtCaWatchdogDelegate = null;
            this.m_EvtCaStateAgentDelegate = null;
            this.m_EvtNbCallAttenteDelegate = null;
            this.m_EvtCaCampagneIdDelegate = null;
        }

        /// <summary>
        /// Every event method follows this pattern: test the field for null, then call the delegate
        /// synchronously on the calling thread, so any exception from a handler propagates out of
        /// this method to whoever raised the event.
        /// </summary>
        public void EvtIdle()
        {
            if (this.m_EvtIdleDelegate != null)
            {
                this.m_EvtIdleDelegate();
            }
        }

        public void EvtConnected()
        {
            if (this.m_EvtConnectedDelegate != null)
            {
                this.m_EvtConnectedDelegate();
            }
        }

        /// <summary>
        /// The caller number string is handed on untouched; a null or empty value reaches the
        /// handler as is.
        /// </summary>
        public void EvtCallerId(string strNumero)
        {
            if (this.m_EvtCallerIdDelegate != null)
            {
                this.m_EvtCallerIdDelegate(strNumero);
            }
        }

        /// <summary>
        /// Separate from EvtCallerId and spelled with a lowercase first letter; it must keep that
        /// exact name to match the interface member it implements.
        /// </summary>
        public void evtCalledId(string strNumero)
        {
            if (this.m_evtCalledIdDelegate != null)
            {
                this.m_evtCalledIdDelegate(strNumero);
            }
        }

        public void EvtInterface()
        {
            if (this.m_EvtInterfaceDelegate != null)
            {
                this.m_EvtInterfaceDelegate();
            }
        }

        public void EvtIdCall(int nIdCall)
        {
            if (this.m_EvtIdCallDelegate != null)
            {
                this.m_EvtIdCallDelegate(nIdCall);
            }
        }

        /// <summary>
        /// EvtPop_Call and EvtPopCall are distinct events with distinct fields, so a handler
        /// assigned to one never receives calls made through the other; the same holds for the Info
        /// and Fiche pairs below.
        /// </summary>
        public void EvtPop_Call(int nIdCall)
        {
            if (this.m_EvtPop_CallDelegate != null)
            {
                this.m_EvtPop_CallDelegate(nIdCall);
            }
        }

        /// <summary>
        /// Forwards the info string unchanged to the handler of the underscore variant only.
        /// </summary>
        public void EvtPop_Info(string strInfo)
        {
            if (this.m_EvtPop_InfoDelegate != null)
            {
                this.m_EvtPop_InfoDelegate(strInfo);
            }
        }

        public void EvtPop_Fiche(string strFiche)
        {
            if (this.m_EvtPop_FicheDelegate != null)
            {
                this.m_EvtPop_FicheDelegate(strFiche);
            }
        }

        public void EvtPopCall(int nIdCall)
        {
            if (this.m_EvtPopCallDelegate != null)
            {
                this.m_EvtPopCallDelegate(nIdCall);
            }
        }

        public void EvtPopInfo(string strInfo)
        {
            if (this.m_EvtPopInfoDelegate != null)
            {
                this.m_EvtPopInfoDelegate(strInfo);
            }
        }

        public void EvtPopFiche(string strFiche)
        {
            if (this.m_EvtPopFicheDelegate != null)
            {
                this.m_EvtPopFicheDelegate(strFiche);
            }
        }

        /// <summary>
        /// Only the call identifier is passed; no check or conversion is applied to its value.
        /// </summary>
        public void EvtCallSecondaire(int nIdCall)
        {
            if (this.m_EvtCallSecondaireDelegate != null)
            {
                this.m_EvtCallSecondaireDelegate(nIdCall);
            }
        }

        public void EvtNewCall(int nIdCall)
        {
            if (this.m_EvtNewCallDelegate != null)
            {
                this.m_EvtNewCallDelegate(nIdCall);
            }
        }

        /// <summary>
        /// Both arguments are forwarded in the same order, key first and value second, so handlers
        /// must accept that signature.
        /// </summary>
        public void EvtFunctions(int nKey, string strValue)
        {
            if (this.m_EvtFunctionsDelegate != null)
            {
                this.m_EvtFunctionsDelegate(nKey, strValue);
            }
        }

        public void EvtCaReponse(string strInfo, string strValue)
        {
            if (this.m_EvtCaReponseDelegate != null)
            {
                this.m_EvtCaReponseDelegate(strInfo, strValue);
            }
        }

        /// <summary>
        /// EvtCaDossier, EvtCaGroupe and EvtCaGroupeOrg share the same int and string signature but
        /// use three separate delegate fields, so each needs its own handler.
        /// </summary>
        public void EvtCaDossier(int nIdCall, string strRef)
        {
            if (this.m_EvtCaDossierDelegate != null)
            {
                this.m_EvtCaDossierDelegate(nIdCall, strRef);
            }
        }

        public void EvtCaGroupe(int nIdCall, string strRef)
        {
            if (this.m_EvtCaGroupeDelegate != null)
            {
                this.m_EvtCaGroupeDelegate(nIdCall, strRef);
            }
        }

        public void EvtCaGroupeOrg(int nIdCall, string strRef)
        {
            if (this.m_EvtCaGroupeOrgDelegate != null)
            {
                this.m_EvtCaGroupeOrgDelegate(nIdCall, strRef);
            }
        }

        /// <summary>
        /// Carries no arguments, so a handler can only react to the fact that the event arrived.
        /// </summary>
        public void EvtCaWatchdog()
        {
            if (this.m_EvtCaWatchdogDelegate != null)
            {
                this.m_EvtCaWatchdogDelegate();
            }
        }

        /// <summary>
        /// The state number is passed on raw; any meaning of particular values is left to the
        /// handler.
        /// </summary>
        public void EvtCaStateAgent(int nState)
        {
            if (this.m_EvtCaStateAgentDelegate != null)
            {
                this.m_EvtCaStateAgentDelegate(nState);
            }
        }

        /// <summary>
        /// Forwards the count exactly as received, including zero or negative values, without range
        /// checks.
        /// </summary>
        public void EvtNbCallAttente(int nNbCall)
        {
            if (this.m_EvtNbCallAttenteDelegate != null)
            {
                this.m_EvtNbCallAttenteDelegate(nNbCall);
            }
        }

        /// <summary>
        /// Last relay in the class; like the others it returns nothing, so handler results cannot
        /// flow back to the event source.
        /// </summary>
        public void EvtCaCampagneId(int nIdCall, string strCampagne)
        {
            if (this.m_EvtCaCampagneIdDelegate != null)
            {
                this.m_EvtCaCampagneIdDelegate(nIdCall, strCampagne);
            }
        }
    }
}
