using System;
using System.Runtime.InteropServices;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace PhonePc
{
	internal sealed partial class IAppliEvents_EventProvider : IAppliEvents_Event, IDisposable
	{
		/// <summary>
		/// Holds the container given to the constructor. Init asks it for the connection point,
		/// which can happen more than once over the provider's life.
		/// </summary>
		private ComTypes.IConnectionPointContainer
			m_ConnectionPointContainer;

		/// <summary>
		/// One sink helper per subscription, each with one delegate and its cookie. It is null
		/// whenever no connection point is held.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means not attached. Add calls Init to attach, and the last remove releases this and
		/// sets it back to null.
		/// </summary>
		private ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the events interface and starts an empty helper list.
		/// It runs only when m_ConnectionPoint is null, so any earlier list is replaced, not
		/// merged.
		/// </summary>
		private void Init()
		{
			ComTypes.IConnectionPoint tmp = null;

			// This is the interface id of the outgoing events interface that the component is
			// asked for.
			Guid eventsGuid = typeof(IAppliEvents).GUID;

			// A failing HRESULT from FindConnectionPoint surfaces as an exception. Then
			// m_ConnectionPoint stays null and the list is not created, so the next add tries
			// again from the start.
			m_ConnectionPointContainer.FindConnectionPoint
				(ref eventsGuid,
				out tmp);

			m_ConnectionPoint = tmp;

			// The list is created only after the connection point has been found. This keeps both
			// fields either both set or both null.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Subscribes one EvtIdle handler. Every subscription gets its own sink helper and its own
		/// Advise cookie, so N handlers mean N sinks advised on the component.
		/// </summary>
		public void add_EvtIdle(IAppliEvents_EvtIdleEventHandler value)
		{
			// As client subscribes to event, add to list...
			// Thread safety
			System.Threading.Monitor.Enter(this);
			// Enter sits before the try, so the finally only exits a lock that was really taken.
			// Every add and remove locks the same provider instance.
			try
			{

				// The connection point is attached lazily, on the first subscription or on the
				// first one after the last remove.
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				IAppliEvents_SinkHelper tmp = new
					IAppliEvents_SinkHelper();

				int dwCookie = 0;
				// Advise comes before the helper is added to the list. If it throws, no entry is
				// left behind and the finally still releases the lock.
				m_ConnectionPoint.Advise(tmp, out dwCookie);

				// The cookie must be stored on the helper, because remove passes it back to
				// Unadvise to detach exactly this sink.
				tmp.m_dwCookie = dwCookie;
				// Only this one delegate field is set on the helper. The remove methods rely on
				// that to tell which event a helper belongs to.
				tmp.m_EvtIdleDelegate = value;

				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes one EvtIdle handler. It unadvises that handler's own sink, and when no
		/// sinks remain it also releases the connection point.
		/// </summary>
		public void remove_EvtIdle(IAppliEvents_EvtIdleEventHandler value)
		{
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{
				// The list is null before the first add and after the last remove, so removing in
				// either state does nothing.
				if (null != m_aEventSinkHelpers)
				{
					// Search for sink helper containing this delegate
					int count = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < count; i++)
					{
						IAppliEvents_SinkHelper tmp =
							(IAppliEvents_SinkHelper)
							m_aEventSinkHelpers[i];
						// A helper whose field for this event is null holds a different event's
						// handler, so it is skipped.
						if (null != tmp.m_EvtIdleDelegate)
						{
							// ... if a sinkhelper contains this
							// event, remove it from list
							if (tmp.m_EvtIdleDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								// The entry leaves the list before Unadvise is called, so if
								// Unadvise throws, the entry is already gone and a later remove
								// with the same delegate will not find it.
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// ... and if it is the last sinkhelper,
								// release connectionpoint
								if (1 >= count)
								{
									// Only the connection point is released here. The container
									// from the constructor is kept, so a later add can call Init
									// again and get the connection point back.
									Marshal.ReleaseComObject
										(m_ConnectionPoint);
									m_ConnectionPoint = null;
									// Setting both fields to null returns the provider to its
									// unsubscribed state. The next add sees m_ConnectionPoint as
									// null and runs Init, which builds a fresh list.
									m_aEventSinkHelpers = null;
								}
								// The loop must stop here. RemoveAt has shifted the later entries
								// down, so i and count no longer match the list. It also means only
								// the first matching entry is removed: a delegate added twice
								// needs two removes.
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_EvtIdle, with the handler stored in m_EvtConnectedDelegate.
		/// </summary>
		public void add_EvtConnected(IAppliEvents_EvtConnectedEventHandler value)
		{
			// As client subscribes to event, add to list...
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{

				if (null == m_ConnectionPoint)
				{
					Init();
				}

				IAppliEvents_SinkHelper tmp = new
					IAppliEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out dwCookie);

				tmp.m_dwCookie = dwCookie;
				tmp.m_EvtConnectedDelegate = value;

				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_EvtIdle, matching on m_EvtConnectedDelegate.
		/// </summary>
		public void remove_EvtConnected(IAppliEvents_EvtConnectedEventHandler value)
		{
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					// Search for sink helper containing this delegate
					int count = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < count; i++)
					{
						IAppliEvents_SinkHelper tmp =
							(IAppliEvents_SinkHelper)
							m_aEventSinkHelpers[i];
						if (null != tmp.m_EvtConnectedDelegate)
						{
							// ... if a sinkhelper contains this
							// event, remove it from list
							if (tmp.m_EvtConnectedDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// ... and if it is the last sinkhelper,
								// release connectionpoint
								if (1 >= count)
								{
									Marshal.ReleaseComObject
										(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_EvtIdle, with the handler stored in m_EvtCallerIdDelegate.
		/// </summary>
		public void add_EvtCallerId(IAppliEvents_EvtCallerIdEventHandler value)
		{
			// As client subscribes to event, add to list...
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{

				if (null == m_ConnectionPoint)
				{
					Init();
				}

				IAppliEvents_SinkHelper tmp = new
					IAppliEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out dwCookie);

				tmp.m_dwCookie = dwCookie;
				tmp.m_EvtCallerIdDelegate = value;

				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_EvtIdle, matching on m_EvtCallerIdDelegate.
		/// </summary>
		public void remove_EvtCallerId(IAppliEvents_EvtCallerIdEventHandler value)
		{
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					// Search for sink helper containing this delegate
					int count = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < count; i++)
					{
						IAppliEvents_SinkHelper tmp =
							(IAppliEvents_SinkHelper)
							m_aEventSinkHelpers[i];
						if (null != tmp.m_EvtCallerIdDelegate)
						{
							// ... if a sinkhelper contains this
							// event, remove it from list
							if (tmp.m_EvtCallerIdDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// ... and if it is the last sinkhelper,
								// release connectionpoint
								if (1 >= count)
								{
									Marshal.ReleaseComObject
										(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_EvtIdle, with the handler stored in m_evtCalledIdDelegate.
		/// </summary>
		public void add_evtCalledId(IAppliEvents_evtCalledIdEventHandler value)
		{
			// As client subscribes to event, add to list...
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{

				if (null == m_ConnectionPoint)
				{
					Init();
				}

				IAppliEvents_SinkHelper tmp = new
					IAppliEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out dwCookie);

				tmp.m_dwCookie = dwCookie;
				tmp.m_evtCalledIdDelegate = value;

				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_EvtIdle, matching on m_evtCalledIdDelegate.
		/// </summary>
		public void remove_evtCalledId(IAppliEvents_evtCalledIdEventHandler value)
		{
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					// Search for sink helper containing this delegate
					int count = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < count; i++)
					{
						IAppliEvents_SinkHelper tmp =
							(IAppliEvents_SinkHelper)
							m_aEventSinkHelpers[i];
						if (null != tmp.m_evtCalledIdDelegate)
						{
							// ... if a sinkhelper contains this
							// event, remove it from list
							if (tmp.m_evtCalledIdDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// ... and if it is the last sinkhelper,
								// release connectionpoint
								if (1 >= count)
								{
									Marshal.ReleaseComObject
										(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_EvtIdle, with the handler stored in m_EvtInterfaceDelegate.
		/// </summary>
		public void add_EvtInterface(IAppliEvents_EvtInterfaceEventHandler value)
		{
			// As client subscribes to event, add to list...
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{

				if (null == m_ConnectionPoint)
				{
					Init();
				}

				IAppliEvents_SinkHelper tmp = new
					IAppliEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out dwCookie);

				tmp.m_dwCookie = dwCookie;
				tmp.m_EvtInterfaceDelegate = value;

				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_EvtIdle, matching on m_EvtInterfaceDelegate.
		/// </summary>
		public void remove_EvtInterface(IAppliEvents_EvtInterfaceEventHandler value)
		{
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					// Search for sink helper containing this delegate
					int count = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < count; i++)
					{
						IAppliEvents_SinkHelper tmp =
							(IAppliEvents_SinkHelper)
							m_aEventSinkHelpers[i];
						if (null != tmp.m_EvtInterfaceDelegate)
						{
							// ... if a sinkhelper contains this
							// event, remove it from list
							if (tmp.m_EvtInterfaceDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// ... and if it is the last sinkhelper,
								// release connectionpoint
								if (1 >= count)
								{
									Marshal.ReleaseComObject
										(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_EvtIdle, with the handler stored in m_EvtIdCallDelegate.
		/// </summary>
		public void add_EvtIdCall(IAppliEvents_EvtIdCallEventHandler value)
		{
			// As client subscribes to event, add to list...
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{

				if (null == m_ConnectionPoint)
				{
					Init();
				}

				IAppliEvents_SinkHelper tmp = new
					IAppliEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out dwCookie);

				tmp.m_dwCookie = dwCookie;
				tmp.m_EvtIdCallDelegate = value;

				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_EvtIdle, matching on m_EvtIdCallDelegate.
		/// </summary>
		public void remove_EvtIdCall(IAppliEvents_EvtIdCallEventHandler value)
		{
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					// Search for sink helper containing this delegate
					int count = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < count; i++)
					{
						IAppliEvents_SinkHelper tmp =
							(IAppliEvents_SinkHelper)
							m_aEventSinkHelpers[i];
						if (null != tmp.m_EvtIdCallDelegate)
						{
							// ... if a sinkhelper contains this
							// event, remove it from list
							if (tmp.m_EvtIdCallDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// ... and if it is the last sinkhelper,
								// release connectionpoint
								if (1 >= count)
								{
									Marshal.ReleaseComObject
										(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_EvtIdle, with the handler stored in m_EvtPop_CallDelegate. This field
		/// is kept apart from m_EvtPopCallDelegate.
		/// </summary>
		public void add_EvtPop_Call(IAppliEvents_EvtPop_CallEventHandler value)
		{
			// As client subscribes to event, add to list...
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{

				if (null == m_ConnectionPoint)
				{
					Init();
				}

				IAppliEvents_SinkHelper tmp = new
					IAppliEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out dwCookie);

				tmp.m_dwCookie = dwCookie;
				tmp.m_EvtPop_CallDelegate = value;

				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_EvtIdle, matching on m_EvtPop_CallDelegate only.
		/// </summary>
		public void remove_EvtPop_Call(IAppliEvents_EvtPop_CallEventHandler value)
		{
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					// Search for sink helper containing this delegate
					int count = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < count; i++)
					{
						IAppliEvents_SinkHelper tmp =
							(IAppliEvents_SinkHelper)
							m_aEventSinkHelpers[i];
						if (null != tmp.m_EvtPop_CallDelegate)
						{
							// ... if a sinkhelper contains this
							// event, remove it from list
							if (tmp.m_EvtPop_CallDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// ... and if it is the last sinkhelper,
								// release connectionpoint
								if (1 >= count)
								{
									Marshal.ReleaseComObject
										(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_EvtIdle, with the handler stored in m_EvtPop_InfoDelegate. This field
		/// is kept apart from m_EvtPopInfoDelegate.
		/// </summary>
		public void add_EvtPop_Info(IAppliEvents_EvtPop_InfoEventHandler value)
		{
			// As client subscribes to event, add to list...
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{

				if (null == m_ConnectionPoint)
				{
					Init();
				}

				IAppliEvents_SinkHelper tmp = new
					IAppliEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out dwCookie);

				tmp.m_dwCookie = dwCookie;
				tmp.m_EvtPop_InfoDelegate = value;

				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_EvtIdle, matching on m_EvtPop_InfoDelegate only.
		/// </summary>
		public void remove_EvtPop_Info(IAppliEvents_EvtPop_InfoEventHandler value)
		{
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					// Search for sink helper containing this delegate
					int count = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < count; i++)
					{
						IAppliEvents_SinkHelper tmp =
							(IAppliEvents_SinkHelper)
							m_aEventSinkHelpers[i];
						if (null != tmp.m_EvtPop_InfoDelegate)
						{
							// ... if a sinkhelper contains this
							// event, remove it from list
							if (tmp.m_EvtPop_InfoDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// ... and if it is the last sinkhelper,
								// release connectionpoint
								if (1 >= count)
								{
									Marshal.ReleaseComObject
										(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_EvtIdle, with the handler stored in m_EvtPop_FicheDelegate. This field
		/// is kept apart from m_EvtPopFicheDelegate.
		/// </summary>
		public void add_EvtPop_Fiche(IAppliEvents_EvtPop_FicheEventHandler value)
		{
			// As client subscribes to event, add to list...
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{

				if (null == m_ConnectionPoint)
				{
					Init();
				}

				IAppliEvents_SinkHelper tmp = new
					IAppliEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out dwCookie);

				tmp.m_dwCookie = dwCookie;
				tmp.m_EvtPop_FicheDelegate = value;

				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_EvtIdle, matching on m_EvtPop_FicheDelegate only.
		/// </summary>
		public void remove_EvtPop_Fiche(IAppliEvents_EvtPop_FicheEventHandler value)
		{
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					// Search for sink helper containing this delegate
					int count = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < count; i++)
					{
						IAppliEvents_SinkHelper tmp =
							(IAppliEvents_SinkHelper)
							m_aEventSinkHelpers[i];
						if (null != tmp.m_EvtPop_FicheDelegate)
						{
							// ... if a sinkhelper contains this
							// event, remove it from list
							if (tmp.m_EvtPop_FicheDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// ... and if it is the last sinkhelper,
								// release connectionpoint
								if (1 >= count)
								{
									Marshal.ReleaseComObject
										(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_EvtIdle, with the handler stored in m_EvtPopCallDelegate.
		/// </summary>
		public void add_EvtPopCall(IAppliEvents_EvtPopCallEventHandler value)
		{
			// As client subscribes to event, add to list...
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{

				if (null == m_ConnectionPoint)
				{
					Init();
				}

				IAppliEvents_SinkHelper tmp = new
					IAppliEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out dwCookie);

				tmp.m_dwCookie = dwCookie;
				tmp.m_EvtPopCallDelegate = value;

				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_EvtIdle, matching on m_EvtPopCallDelegate.
		/// </summary>
		public void remove_EvtPopCall(IAppliEvents_EvtPopCallEventHandler value)
		{
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					// Search for sink helper containing this delegate
					int count = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < count; i++)
					{
						IAppliEvents_SinkHelper tmp =
							(IAppliEvents_SinkHelper)
							m_aEventSinkHelpers[i];
						if (null != tmp.m_EvtPopCallDelegate)
						{
							// ... if a sinkhelper contains this
							// event, remove it from list
							if (tmp.m_EvtPopCallDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// ... and if it is the last sinkhelper,
								// release connectionpoint
								if (1 >= count)
								{
									Marshal.ReleaseComObject
										(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_EvtIdle, with the handler stored in m_EvtPopInfoDelegate.
		/// </summary>
		public void add_EvtPopInfo(IAppliEvents_EvtPopInfoEventHandler value)
		{
			// As client subscribes to event, add to list...
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{

				if (null == m_ConnectionPoint)
				{
					Init();
				}

				IAppliEvents_SinkHelper tmp = new
					IAppliEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out dwCookie);

				tmp.m_dwCookie = dwCookie;
				tmp.m_EvtPopInfoDelegate = value;

				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_EvtIdle, matching on m_EvtPopInfoDelegate.
		/// </summary>
		public void remove_EvtPopInfo(IAppliEvents_EvtPopInfoEventHandler value)
		{
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					// Search for sink helper containing this delegate
					int count = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < count; i++)
					{
						IAppliEvents_SinkHelper tmp =
							(IAppliEvents_SinkHelper)
							m_aEventSinkHelpers[i];
						if (null != tmp.m_EvtPopInfoDelegate)
						{
							// ... if a sinkhelper contains this
							// event, remove it from list
							if (tmp.m_EvtPopInfoDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// ... and if it is the last sinkhelper,
								// release connectionpoint
								if (1 >= count)
								{
									Marshal.ReleaseComObject
										(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_EvtIdle, with the handler stored in m_EvtPopFicheDelegate.
		/// </summary>
		public void add_EvtPopFiche(IAppliEvents_EvtPopFicheEventHandler value)
		{
			// As client subscribes to event, add to list...
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{

				if (null == m_ConnectionPoint)
				{
					Init();
				}

				IAppliEvents_SinkHelper tmp = new
					IAppliEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out dwCookie);

				tmp.m_dwCookie = dwCookie;
				tmp.m_EvtPopFicheDelegate = value;

				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_EvtIdle, matching on m_EvtPopFicheDelegate.
		/// </summary>
		public void remove_EvtPopFiche(IAppliEvents_EvtPopFicheEventHandler value)
		{
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					// Search for sink helper containing this delegate
					int count = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < count; i++)
					{
						IAppliEvents_SinkHelper tmp =
							(IAppliEvents_SinkHelper)
							m_aEventSinkHelpers[i];
						if (null != tmp.m_EvtPopFicheDelegate)
						{
							// ... if a sinkhelper contains this
							// event, remove it from list
							if (tmp.m_EvtPopFicheDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// ... and if it is the last sinkhelper,
								// release connectionpoint
								if (1 >= count)
								{
									Marshal.ReleaseComObject
										(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_EvtIdle, with the handler stored in m_EvtCallSecondaireDelegate.
		/// </summary>
		public void add_EvtCallSecondaire(IAppliEvents_EvtCallSecondaireEventHandler value)
		{
			// As client subscribes to event, add to list...
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{

				if (null == m_ConnectionPoint)
				{
					Init();
				}

				IAppliEvents_SinkHelper tmp = new
					IAppliEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out dwCookie);

				tmp.m_dwCookie = dwCookie;
				tmp.m_EvtCallSecondaireDelegate = value;

				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_EvtIdle, matching on m_EvtCallSecondaireDelegate.
		/// </summary>
		public void remove_EvtCallSecondaire(IAppliEvents_EvtCallSecondaireEventHandler value)
		{
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					// Search for sink helper containing this delegate
					int count = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < count; i++)
					{
						IAppliEvents_SinkHelper tmp =
							(IAppliEvents_SinkHelper)
							m_aEventSinkHelpers[i];
						if (null != tmp.m_EvtCallSecondaireDelegate)
						{
							// ... if a sinkhelper contains this
							// event, remove it from list
							if (tmp.m_EvtCallSecondaireDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// ... and if it is the last sinkhelper,
								// release connectionpoint
								if (1 >= count)
								{
									Marshal.ReleaseComObject
										(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_EvtIdle, with the handler stored in m_EvtNewCallDelegate.
		/// </summary>
		public void add_EvtNewCall(IAppliEvents_EvtNewCallEventHandler value)
		{
			// As client subscribes to event, add to list...
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{

				if (null == m_ConnectionPoint)
				{
					Init();
				}

				IAppliEvents_SinkHelper tmp = new
					IAppliEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out dwCookie);

				tmp.m_dwCookie = dwCookie;
				tmp.m_EvtNewCallDelegate = value;

				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_EvtIdle, matching on m_EvtNewCallDelegate.
		/// </summary>
		public void remove_EvtNewCall(IAppliEvents_EvtNewCallEventHandler value)
		{
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					// Search for sink helper containing this delegate
					int count = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < count; i++)
					{
						IAppliEvents_SinkHelper tmp =
							(IAppliEvents_SinkHelper)
							m_aEventSinkHelpers[i];
						if (null != tmp.m_EvtNewCallDelegate)
						{
							// ... if a sinkhelper contains this
							// event, remove it from list
							if (tmp.m_EvtNewCallDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// ... and if it is the last sinkhelper,
								// release connectionpoint
								if (1 >= count)
								{
									Marshal.ReleaseComObject
										(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_EvtIdle, with the handler stored in m_EvtFunctionsDelegate.
		/// </summary>
		public void add_EvtFunctions(IAppliEvents_EvtFunctionsEventHandler value)
		{
			// As client subscribes to event, add to list...
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{

				if (null == m_ConnectionPoint)
				{
					Init();
				}

				IAppliEvents_SinkHelper tmp = new
					IAppliEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out dwCookie);

				tmp.m_dwCookie = dwCookie;
				tmp.m_EvtFunctionsDelegate = value;

				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_EvtIdle, matching on m_EvtFunctionsDelegate.
		/// </summary>
		public void remove_EvtFunctions(IAppliEvents_EvtFunctionsEventHandler value)
		{
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					// Search for sink helper containing this delegate
					int count = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < count; i++)
					{
						IAppliEvents_SinkHelper tmp =
							(IAppliEvents_SinkHelper)
							m_aEventSinkHelpers[i];
						if (null != tmp.m_EvtFunctionsDelegate)
						{
							// ... if a sinkhelper contains this
							// event, remove it from list
							if (tmp.m_EvtFunctionsDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// ... and if it is the last sinkhelper,
								// release connectionpoint
								if (1 >= count)
								{
									Marshal.ReleaseComObject
										(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_EvtIdle, with the handler stored in m_EvtCaReponseDelegate.
		/// </summary>
		public void add_EvtCaReponse(IAppliEvents_EvtCaReponseEventHandler value)
		{
			// As client subscribes to event, add to list...
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{

				if (null == m_ConnectionPoint)
				{
					Init();
				}

				IAppliEvents_SinkHelper tmp = new
					IAppliEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out dwCookie);

				tmp.m_dwCookie = dwCookie;
				tmp.m_EvtCaReponseDelegate = value;

				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_EvtIdle, matching on m_EvtCaReponseDelegate.
		/// </summary>
		public void remove_EvtCaReponse(IAppliEvents_EvtCaReponseEventHandler value)
		{
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					// Search for sink helper containing this delegate
					int count = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < count; i++)
					{
						IAppliEvents_SinkHelper tmp =
							(IAppliEvents_SinkHelper)
							m_aEventSinkHelpers[i];
						if (null != tmp.m_EvtCaReponseDelegate)
						{
							// ... if a sinkhelper contains this
							// event, remove it from list
							if (tmp.m_EvtCaReponseDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// ... and if it is the last sinkhelper,
								// release connectionpoint
								if (1 >= count)
								{
									Marshal.ReleaseComObject
										(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_EvtIdle, with the handler stored in m_EvtCaDossierDelegate.
		/// </summary>
		public void add_EvtCaDossier(IAppliEvents_EvtCaDossierEventHandler value)
		{
			// As client subscribes to event, add to list...
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{

				if (null == m_ConnectionPoint)
				{
					Init();
				}

				IAppliEvents_SinkHelper tmp = new
					IAppliEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out dwCookie);

				tmp.m_dwCookie = dwCookie;
				tmp.m_EvtCaDossierDelegate = value;

				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_EvtIdle, matching on m_EvtCaDossierDelegate.
		/// </summary>
		public void remove_EvtCaDossier(IAppliEvents_EvtCaDossierEventHandler value)
		{
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					// Search for sink helper containing this delegate
					int count = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < count; i++)
					{
						IAppliEvents_SinkHelper tmp =
							(IAppliEvents_SinkHelper)
							m_aEventSinkHelpers[i];
						if (null != tmp.m_EvtCaDossierDelegate)
						{
							// ... if a sinkhelper contains this
							// event, remove it from list
							if (tmp.m_EvtCaDossierDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// ... and if it is the last sinkhelper,
								// release connectionpoint
								if (1 >= count)
								{
									Marshal.ReleaseComObject
										(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_EvtIdle, with the handler stored in m_EvtCaGroupeDelegate.
		/// </summary>
		public void add_EvtCaGroupe(IAppliEvents_EvtCaGroupeEventHandler value)
		{
			// As client subscribes to event, add to list...
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{

				if (null == m_ConnectionPoint)
				{
					Init();
				}

				IAppliEvents_SinkHelper tmp = new
					IAppliEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out dwCookie);

				tmp.m_dwCookie = dwCookie;
				tmp.m_EvtCaGroupeDelegate = value;

				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_EvtIdle, matching on m_EvtCaGroupeDelegate.
		/// </summary>
		public void remove_EvtCaGroupe(IAppliEvents_EvtCaGroupeEventHandler value)
		{
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					// Search for sink helper containing this delegate
					int count = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < count; i++)
					{
						IAppliEvents_SinkHelper tmp =
							(IAppliEvents_SinkHelper)
							m_aEventSinkHelpers[i];
						if (null != tmp.m_EvtCaGroupeDelegate)
						{
							// ... if a sinkhelper contains this
							// event, remove it from list
							if (tmp.m_EvtCaGroupeDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// ... and if it is the last sinkhelper,
								// release connectionpoint
								if (1 >= count)
								{
									Marshal.ReleaseComObject
										(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_EvtIdle, with the handler stored in m_EvtCaGroupeOrgDelegate.
		/// </summary>
		public void add_EvtCaGroupeOrg(IAppliEvents_EvtCaGroupeOrgEventHandler value)
		{
			// As client subscribes to event, add to list...
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{

				if (null == m_ConnectionPoint)
				{
					Init();
				}

				IAppliEvents_SinkHelper tmp = new
					IAppliEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out dwCookie);

				tmp.m_dwCookie = dwCookie;
				tmp.m_EvtCaGroupeOrgDelegate = value;

				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_EvtIdle, matching on m_EvtCaGroupeOrgDelegate.
		/// </summary>
		public void remove_EvtCaGroupeOrg(IAppliEvents_EvtCaGroupeOrgEventHandler value)
		{
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					// Search for sink helper containing this delegate
					int count = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < count; i++)
					{
						IAppliEvents_SinkHelper tmp =
							(IAppliEvents_SinkHelper)
							m_aEventSinkHelpers[i];
						if (null != tmp.m_EvtCaGroupeOrgDelegate)
						{
							// ... if a sinkhelper contains this
							// event, remove it from list
							if (tmp.m_EvtCaGroupeOrgDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// ... and if it is the last sinkhelper,
								// release connectionpoint
								if (1 >= count)
								{
									Marshal.ReleaseComObject
										(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_EvtIdle, with the handler stored in m_EvtCaWatchdogDelegate.
		/// </summary>
		public void add_EvtCaWatchdog(IAppliEvents_EvtCaWatchdogEventHandler value)
		{
			// As client subscribes to event, add to list...
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{

				if (null == m_ConnectionPoint)
				{
					Init();
				}

				IAppliEvents_SinkHelper tmp = new
					IAppliEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out dwCookie);

				tmp.m_dwCookie = dwCookie;
				tmp.m_EvtCaWatchdogDelegate = value;

				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_EvtIdle, matching on m_EvtCaWatchdogDelegate.
		/// </summary>
		public void remove_EvtCaWatchdog(IAppliEvents_EvtCaWatchdogEventHandler value)
		{
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					// Search for sink helper containing this delegate
					int count = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < count; i++)
					{
						IAppliEvents_SinkHelper tmp =
							(IAppliEvents_SinkHelper)
							m_aEventSinkHelpers[i];
						if (null != tmp.m_EvtCaWatchdogDelegate)
						{
							// ... if a sinkhelper contains this
							// event, remove it from list
							if (tmp.m_EvtCaWatchdogDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// ... and if it is the last sinkhelper,
								// release connectionpoint
								if (1 >= count)
								{
									Marshal.ReleaseComObject
										(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_EvtIdle, with the handler stored in m_EvtCaStateAgentDelegate.
		/// </summary>
		public void add_EvtCaStateAgent(IAppliEvents_EvtCaStateAgentEventHandler value)
		{
			// As client subscribes to event, add to list...
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{

				if (null == m_ConnectionPoint)
				{
					Init();
				}

				IAppliEvents_SinkHelper tmp = new
					IAppliEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out dwCookie);

				tmp.m_dwCookie = dwCookie;
				tmp.m_EvtCaStateAgentDelegate = value;

				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_EvtIdle, matching on m_EvtCaStateAgentDelegate.
		/// </summary>
		public void remove_EvtCaStateAgent(IAppliEvents_EvtCaStateAgentEventHandler value)
		{
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					// Search for sink helper containing this delegate
					int count = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < count; i++)
					{
						IAppliEvents_SinkHelper tmp =
							(IAppliEvents_SinkHelper)
							m_aEventSinkHelpers[i];
						if (null != tmp.m_EvtCaStateAgentDelegate)
						{
							// ... if a sinkhelper contains this
							// event, remove it from list
							if (tmp.m_EvtCaStateAgentDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// ... and if it is the last sinkhelper,
								// release connectionpoint
								if (1 >= count)
								{
									Marshal.ReleaseComObject
										(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_EvtIdle, with the handler stored in m_EvtNbCallAttenteDelegate.
		/// </summary>
		public void add_EvtNbCallAttente(IAppliEvents_EvtNbCallAttenteEventHandler value)
		{
			// As client subscribes to event, add to list...
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{

				if (null == m_ConnectionPoint)
				{
					Init();
				}

				IAppliEvents_SinkHelper tmp = new
					IAppliEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out dwCookie);

				tmp.m_dwCookie = dwCookie;
				tmp.m_EvtNbCallAttenteDelegate = value;

				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_EvtIdle, matching on m_EvtNbCallAttenteDelegate.
		/// </summary>
		public void remove_EvtNbCallAttente(IAppliEvents_EvtNbCallAttenteEventHandler value)
		{
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					// Search for sink helper containing this delegate
					int count = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < count; i++)
					{
						IAppliEvents_SinkHelper tmp =
							(IAppliEvents_SinkHelper)
							m_aEventSinkHelpers[i];
						if (null != tmp.m_EvtNbCallAttenteDelegate)
						{
							// ... if a sinkhelper contains this
							// event, remove it from list
							if (tmp.m_EvtNbCallAttenteDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// ... and if it is the last sinkhelper,
								// release connectionpoint
								if (1 >= count)
								{
									Marshal.ReleaseComObject
										(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_EvtIdle, with the handler stored in m_EvtCaCampagneIdDelegate.
		/// </summary>
		public void add_EvtCaCampagneId(IAppliEvents_EvtCaCampagneIdEventHandler value)
		{
			// As client subscribes to event, add to list...
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{

				if (null == m_ConnectionPoint)
				{
					Init();
				}

				IAppliEvents_SinkHelper tmp = new
					IAppliEvents_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out dwCookie);

				tmp.m_dwCookie = dwCookie;
				tmp.m_EvtCaCampagneIdDelegate = value;

				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_EvtIdle, matching on m_EvtCaCampagneIdDelegate.
		/// </summary>
		public void remove_EvtCaCampagneId(IAppliEvents_EvtCaCampagneIdEventHandler value)
		{
			// Thread safety
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					// Search for sink helper containing this delegate
					int count = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < count; i++)
					{
						IAppliEvents_SinkHelper tmp =
							(IAppliEvents_SinkHelper)
							m_aEventSinkHelpers[i];
						if (null != tmp.m_EvtCaCampagneIdDelegate)
						{
							// ... if a sinkhelper contains this
							// event, remove it from list
							if (tmp.m_EvtCaCampagneIdDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// ... and if it is the last sinkhelper,
								// release connectionpoint
								if (1 >= count)
								{
									Marshal.ReleaseComObject
										(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The cast throws if the object is not a connection point container. No connection is made
		/// here, only on the first add.
		/// </summary>
		public IAppliEvents_EventProvider(object par_ConnectionPointContainer)
		{
			// The container is stored as given and never released by this class.
			m_ConnectionPointContainer = (ComTypes.IConnectionPointContainer)par_ConnectionPointContainer;
		}
		/// <summary>
		/// Runs the finalization logic directly and then tells the GC not to run it again.
		/// </summary>
		public void Dispose()
		{
			// GetMethod with NonPublic and Instance always finds a Finalize, because object
			// declares a protected one. If this type declares no finalizer, the call reaches
			// object's empty one.
			GetType().GetMethod("Finalize",
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
				.Invoke(this, null);
			// Without this, the GC would run Finalize a second time later on.
			System.GC.SuppressFinalize(this);
		}
	}
}
