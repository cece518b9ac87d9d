/*
 * Exposes the provider's IAppliEvents_Event events as explicit interface members, so a client
 * reaches them only through a reference of that interface type, as the tests do. Every
 * subscription and removal is handed unchanged to the add_ or remove_ method of the same event
 * name. The finalizer works on the class's m_ConnectionPoint and m_aEventSinkHelpers fields, and
 * it takes a Monitor lock on the provider itself before touching them.
 */
using System.Runtime.InteropServices;

namespace PhonePc
{
	/// <summary>
	/// The IAppliEvents_Event side of the provider: each event's add and remove go to the
	/// add_ and remove_ methods of the other part, and the finalizer detaches what is left.
	/// </summary>
	internal sealed partial class IAppliEvents_EventProvider
	{
		/// <summary>
		/// Every event below follows this shape: add and remove pass the handler straight through,
		/// so duplicates, unknown handlers and null are handled however add_ and remove_ handle
		/// them.
		/// </summary>
		event IAppliEvents_EvtIdleEventHandler IAppliEvents_Event.EvtIdle
		{
			add { add_EvtIdle(value); }
			remove { remove_EvtIdle(value); }
		}

		event IAppliEvents_EvtConnectedEventHandler IAppliEvents_Event.EvtConnected
		{
			add { add_EvtConnected(value); }
			remove { remove_EvtConnected(value); }
		}

		event IAppliEvents_EvtCallerIdEventHandler IAppliEvents_Event.EvtCallerId
		{
			add { add_EvtCallerId(value); }
			remove { remove_EvtCallerId(value); }
		}

		event IAppliEvents_evtCalledIdEventHandler IAppliEvents_Event.evtCalledId
		{
			add { add_evtCalledId(value); }
			remove { remove_evtCalledId(value); }
		}

		event IAppliEvents_EvtInterfaceEventHandler IAppliEvents_Event.EvtInterface
		{
			add { add_EvtInterface(value); }
			remove { remove_EvtInterface(value); }
		}

		event IAppliEvents_EvtIdCallEventHandler IAppliEvents_Event.EvtIdCall
		{
			add { add_EvtIdCall(value); }
			remove { remove_EvtIdCall(value); }
		}

		event IAppliEvents_EvtPop_CallEventHandler IAppliEvents_Event.EvtPop_Call
		{
			add { add_EvtPop_Call(value); }
			remove { remove_EvtPop_Call(value); }
		}

		event IAppliEvents_EvtPop_InfoEventHandler IAppliEvents_Event.EvtPop_Info
		{
			add { add_EvtPop_Info(value); }
			remove { remove_EvtPop_Info(value); }
		}

		event IAppliEvents_EvtPop_FicheEventHandler IAppliEvents_Event.EvtPop_Fiche
		{
			add { add_EvtPop_Fiche(value); }
			remove { remove_EvtPop_Fiche(value); }
		}

		event IAppliEvents_EvtPopCallEventHandler IAppliEvents_Event.EvtPopCall
		{
			add { add_EvtPopCall(value); }
			remove { remove_EvtPopCall(value); }
		}

		event IAppliEvents_EvtPopInfoEventHandler IAppliEvents_Event.EvtPopInfo
		{
			add { add_EvtPopInfo(value); }
			remove { remove_EvtPopInfo(value); }
		}

		event IAppliEvents_EvtPopFicheEventHandler IAppliEvents_Event.EvtPopFiche
		{
			add { add_EvtPopFiche(value); }
			remove { remove_EvtPopFiche(value); }
		}

		event IAppliEvents_EvtCallSecondaireEventHandler IAppliEvents_Event.EvtCallSecondaire
		{
			add { add_EvtCallSecondaire(value); }
			remove { remove_EvtCallSecondaire(value); }
		}

		event IAppliEvents_EvtNewCallEventHandler IAppliEvents_Event.EvtNewCall
		{
			add { add_EvtNewCall(value); }
			remove { remove_EvtNewCall(value); }
		}

		event IAppliEvents_EvtFunctionsEventHandler IAppliEvents_Event.EvtFunctions
		{
			add { add_EvtFunctions(value); }
			remove { remove_EvtFunctions(value); }
		}

		event IAppliEvents_EvtCaReponseEventHandler IAppliEvents_Event.EvtCaReponse
		{
			add { add_EvtCaReponse(value); }
			remove { remove_EvtCaReponse(value); }
		}

		event IAppliEvents_EvtCaDossierEventHandler IAppliEvents_Event.EvtCaDossier
		{
			add { add_EvtCaDossier(value); }
			remove { remove_EvtCaDossier(value); }
		}

		event IAppliEvents_EvtCaGroupeEventHandler IAppliEvents_Event.EvtCaGroupe
		{
			add { add_EvtCaGroupe(value); }
			remove { remove_EvtCaGroupe(value); }
		}

		event IAppliEvents_EvtCaGroupeOrgEventHandler IAppliEvents_Event.EvtCaGroupeOrg
		{
			add { add_EvtCaGroupeOrg(value); }
			remove { remove_EvtCaGroupeOrg(value); }
		}

		event IAppliEvents_EvtCaWatchdogEventHandler IAppliEvents_Event.EvtCaWatchdog
		{
			add { add_EvtCaWatchdog(value); }
			remove { remove_EvtCaWatchdog(value); }
		}

		event IAppliEvents_EvtCaStateAgentEventHandler IAppliEvents_Event.EvtCaStateAgent
		{
			add { add_EvtCaStateAgent(value); }
			remove { remove_EvtCaStateAgent(value); }
		}

		event IAppliEvents_EvtNbCallAttenteEventHandler IAppliEvents_Event.EvtNbCallAttente
		{
			add { add_EvtNbCallAttente(value); }
			remove { remove_EvtNbCallAttente(value); }
		}

		event IAppliEvents_EvtCaCampagneIdEventHandler IAppliEvents_Event.EvtCaCampagneId
		{
			add { add_EvtCaCampagneId(value); }
			remove { remove_EvtCaCampagneId(value); }
		}

		/// <summary>
		/// Unadvises every sink still held and releases the connection point, leaving the
		/// unsubscribed state that the last remove leaves. Dispose runs it by reflection.
		/// </summary>
		~IAppliEvents_EventProvider()
		{
			// Enter is called before try, so Exit in finally runs only once the lock is held;
			// locking on this serialises teardown with any other code that holds this provider's
			// monitor.
			System.Threading.Monitor.Enter(this);
			try
			{
				// A null connection point means there is nothing to detach, so the body is
				// skipped; because the field is set to null below, a second run, such as the
				// finalizer after Dispose, does nothing.
				if (null != m_ConnectionPoint)
				{
					foreach (IAppliEvents_SinkHelper tmp in m_aEventSinkHelpers)
					{
						// Each helper's m_dwCookie names its advise on the connection point, so
						// every sink still listed is detached before the connection point itself
						// is let go.
						m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
					}
					// ReleaseComObject drops the runtime wrapper's reference to the COM object;
					// the field is cleared next so that nothing uses the released wrapper
					// afterwards.
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
	}
}
