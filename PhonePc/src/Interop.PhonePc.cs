/*
 * Binds .NET code to an external COM component: IAppli lists the commands a caller sends to it,
 * IAppliEvents lists the notifications it raises back, and AppliClass is the creatable class that
 * carries both. A caller creates the object through Appli or AppliClass, which has the runtime
 * activate the component by its class GUID, and then calls commands that reach it either through
 * the vtable or through IDispatch by DispId. Notifications flow the other way: adding a handler to
 * an IAppliEvents_Event event has the runtime connect to the component's event source, and each
 * incoming dispatch call is routed by DispId to the handlers of the matching delegate type. Every
 * string crosses as a BSTR, and the CaStateAgent enum names the integers 0 to 5.
 */
namespace PhonePc
{
  /// <summary>
  /// TypeLibType combines the dual and dispatchable type-library flags. With
  /// no InterfaceType attribute, the runtime treats this interface as dual. That means the
  /// component can be called through its vtable as well as through IDispatch.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImportAttribute()]
  [global::System.Runtime.InteropServices.GuidAttribute("C8286D01-2D81-11D3-AB8D-8EFBC6A36178")]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
  public interface IAppli
  {
    /// <summary>
    /// Late-bound IDispatch callers find each member by its DispId, while early-bound callers use
    /// the vtable, whose slots follow the order of declaration. Methods must therefore keep this
    /// order even where the ids are not ascending, and inserting a member anywhere but at the end
    /// shifts every slot after it. Compose sends its number as a BSTR; a null string becomes a null
    /// BSTR, and the "" default is recorded only as parameter metadata.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(1)]
    void Compose([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNum);

    /// <summary>
    /// DispIds need not be contiguous: 2 and 3 belong to no member of this interface, and a
    /// dispatch call is matched only against the ids declared here. Raccrocher takes no arguments,
    /// so its only input is the id itself.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(4)]
    void Raccrocher();

    /// <summary>
    /// Garde and Reprise use DispIds 5 and 6 and take no arguments. Any effect on the component
    /// shows up to the caller only through events raised on IAppliEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(5)]
    void Garde();

    [global::System.Runtime.InteropServices.DispIdAttribute(6)]
    void Reprise();

    /// <summary>
    /// Transfert, Conference and TransfertA share the same single-BSTR signature but have distinct
    /// DispIds (7, 8 and 20). Swapping the attributes would send one command under another's id
    /// without any compile error.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(7)]
    void Transfert([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNum);

    [global::System.Runtime.InteropServices.DispIdAttribute(8)]
    void Conference([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNum);

    /// <summary>
    /// Connect takes no arguments and returns nothing. Any outcome reaches the caller only as a COM
    /// error on the call or as a later event.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(9)]
    void Connect();

    /// <summary>
    /// H_Nom and H_Societe pair an int with a BSTR. The int carries 0 as its recorded default and
    /// is passed by value, so the component receives a copy of the number.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(13)]
    void H_Nom([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int nId, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNom);

    [global::System.Runtime.InteropServices.DispIdAttribute(14)]
    void H_Societe([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int nId, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stSoc);

    /// <summary>
    /// D_Ajouter and D_Supprimer take the same two BSTR arguments in the same order. A caller that
    /// exchanges stCallerId and stIdent still compiles, because both are plain strings.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(15)]
    void D_Ajouter([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stCallerId, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stIdent);

    [global::System.Runtime.InteropServices.DispIdAttribute(16)]
    void D_Supprimer([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stCallerId, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stIdent);

    /// <summary>
    /// D_Purge takes its argument as a string rather than a DateTime, so the text is passed through
    /// to the component exactly as the caller formats it.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(17)]
    void D_Purge([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stDate);

    [global::System.Runtime.InteropServices.DispIdAttribute(18)]
    void Ok();

    [global::System.Runtime.InteropServices.DispIdAttribute(19)]
    void Swap();

    /// <summary>
    /// DispId 31 sits before TransfertA's 20 in declaration order. Late-bound calls use the id,
    /// while vtable calls use this position, so both must stay as they are for existing early-bound
    /// callers to keep reaching the right method.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(31)]
    void ClearCompteur();

    [global::System.Runtime.InteropServices.DispIdAttribute(20)]
    void TransfertA([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNum);

    /// <summary>
    /// ReStart and Prendre use DispIds 32 and 33 and take no arguments, like the other
    /// argument-free commands in this interface.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(32)]
    void ReStart();

    [global::System.Runtime.InteropServices.DispIdAttribute(33)]
    void Prendre();

    /// <summary>
    /// Pop_Color has no DefaultParameterValue on either parameter, unlike the earlier commands, so
    /// no default is recorded and both values must come from the caller. The int nType is passed by
    /// value.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(34)]
    void Pop_Color([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNumTel, [global::System.Runtime.InteropServices.InAttribute] int nType);

    /// <summary>
    /// Pop_Info passes three BSTRs in a fixed order, and its first argument is a number string.
    /// PopInfoId, further down, takes an int id in that first position instead.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(35)]
    void Pop_Info([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNumTel, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stSoc, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stContact);

    /// <summary>
    /// IdCall passes one int by value; the parameter name keeps its dw prefix even though the
    /// managed type is a signed int.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(36)]
    void IdCall([global::System.Runtime.InteropServices.InAttribute] int dwIdCall);

    /// <summary>
    /// From here the DispIds jump to the 200 range (202, 203, 204, then 207 to 213). Ids 205 and
    /// 206 belong to no member of this interface.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(202)]
    void LineRedirect([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNumero);

    [global::System.Runtime.InteropServices.DispIdAttribute(203)]
    void ForceTransfert();

    [global::System.Runtime.InteropServices.DispIdAttribute(204)]
    void ForceConference();

    /// <summary>
    /// CaLogin sends both arguments as BSTRs in the order agent, then password. CaLogout,
    /// CaDisponible and CaPause that follow take no arguments.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(207)]
    void CaLogin([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stAgent, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string StPassWord);

    [global::System.Runtime.InteropServices.DispIdAttribute(208)]
    void CaLogout();

    [global::System.Runtime.InteropServices.DispIdAttribute(209)]
    void CaDisponible();

    [global::System.Runtime.InteropServices.DispIdAttribute(210)]
    void CaPause();

    /// <summary>
    /// PopInfoId and PopColorId take an int id first where Pop_Info and Pop_Color take a number
    /// string. They are distinct members with their own DispIds (211 and 212), not overloads.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(211)]
    void PopInfoId([global::System.Runtime.InteropServices.InAttribute] int nIdCall, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stSoc, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stContact);

    /// <summary>
    /// PopColorId passes two ints by value and records no default for either.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(212)]
    void PopColorId([global::System.Runtime.InteropServices.InAttribute] int nIdCall, [global::System.Runtime.InteropServices.InAttribute] int nType);

    /// <summary>
    /// Write-only: the component can be shown or hidden, but its state cannot be read back.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(213)]
    bool Visible { [param: global::System.Runtime.InteropServices.InAttribute] set; }
  }

  /// <summary>
  /// TypeLibType marks this interface dispatchable only. Together with InterfaceIsIDispatch,
  /// this means events arrive through IDispatch::Invoke and are matched by DispId alone.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImportAttribute()]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
  [global::System.Runtime.InteropServices.GuidAttribute("C8286D03-2D81-11D3-AB8D-8EFBC6A36178")]
  [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
  public interface IAppliEvents
  {
    /// <summary>
    /// DispIds here form their own numbering, separate from IAppli, so event 1 and command 1 do not
    /// collide. The first five events carry PreserveSig, which keeps the declared void signature
    /// instead of the HRESULT-returning form; none of the later events carries it.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(1)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    void EvtIdle();

    [global::System.Runtime.InteropServices.DispIdAttribute(2)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    void EvtConnected();

    /// <summary>
    /// EvtCallerId records "" as a default on its string, but its delegate,
    /// IAppliEvents_EvtCallerIdEventHandler, records none. The string arrives as a BSTR, which the
    /// runtime turns into a managed string before the handler runs.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(3)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    void EvtCallerId([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNum);

    /// <summary>
    /// The lowercase name evtCalledId is carried unchanged into the event and its delegate. Because
    /// delivery goes by DispId 4, renaming the member would break only .NET code that refers to it
    /// by name.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(4)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    void evtCalledId([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNum);

    [global::System.Runtime.InteropServices.DispIdAttribute(5)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    void EvtInterface();

    /// <summary>
    /// EvtIdCall passes a single int. IAppli.IdCall sends an int the other way, but the two are
    /// separate members on separate interfaces with unrelated DispIds.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(6)]
    void EvtIdCall([global::System.Runtime.InteropServices.InAttribute] int nIdCall);

    /// <summary>
    /// EvtPop_Call (7) and EvtPopCall (10) are separate members with separate DispIds, as are
    /// EvtPop_Info/EvtPopInfo and EvtPop_Fiche/EvtPopFiche. A handler attached to one of a pair
    /// never receives calls made on the other.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(7)]
    void EvtPop_Call([global::System.Runtime.InteropServices.InAttribute] int nTypeCall);

    [global::System.Runtime.InteropServices.DispIdAttribute(8)]
    void EvtPop_Info([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNumTel);

    [global::System.Runtime.InteropServices.DispIdAttribute(9)]
    void EvtPop_Fiche([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNumTel);

    [global::System.Runtime.InteropServices.DispIdAttribute(10)]
    void EvtPopCall([global::System.Runtime.InteropServices.InAttribute] int nTypeCall);

    [global::System.Runtime.InteropServices.DispIdAttribute(11)]
    void EvtPopInfo([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNumTel);

    [global::System.Runtime.InteropServices.DispIdAttribute(12)]
    void EvtPopFiche([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNumTel);

    /// <summary>
    /// Event DispIds restart at 201 after 12, and 13 to 200 have no member. An incoming call whose
    /// id matches no method here finds no handler in this interface.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(201)]
    void EvtCallSecondaire([global::System.Runtime.InteropServices.InAttribute] int nIdCall);

    [global::System.Runtime.InteropServices.DispIdAttribute(202)]
    void EvtNewCall([global::System.Runtime.InteropServices.InAttribute] int nIdCall);

    /// <summary>
    /// EvtFunctions pairs an int with a BSTR, in that order. The same int-then-string shape recurs
    /// in EvtCaDossier, EvtCaGroupe, EvtCaGroupeOrg and EvtCaCampagneId, each under its own DispId.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(203)]
    void EvtFunctions([global::System.Runtime.InteropServices.InAttribute] int nIdCall, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stInfo);

    /// <summary>
    /// EvtCaReponse is the one event here that carries two strings. Its parameters arrive in the
    /// order stCde, then stReponse.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(204)]
    void EvtCaReponse([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stCde, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stReponse);

    [global::System.Runtime.InteropServices.DispIdAttribute(205)]
    void EvtCaDossier([global::System.Runtime.InteropServices.InAttribute] int nIdCall, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stDossier);

    [global::System.Runtime.InteropServices.DispIdAttribute(206)]
    void EvtCaGroupe([global::System.Runtime.InteropServices.InAttribute] int nIdCall, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stGroupe);

    [global::System.Runtime.InteropServices.DispIdAttribute(207)]
    void EvtCaGroupeOrg([global::System.Runtime.InteropServices.InAttribute] int nIdCall, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stGroupeOrg);

    /// <summary>
    /// EvtCaWatchdog takes no arguments, so a handler learns only that the event occurred.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(208)]
    void EvtCaWatchdog();

    /// <summary>
    /// EvtCaStateAgent delivers a plain int, not CaStateAgent. A handler that wants the enum must
    /// cast, and values outside 0 to 5 survive the cast as unnamed numbers.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(209)]
    void EvtCaStateAgent([global::System.Runtime.InteropServices.InAttribute] int nState);

    /// <summary>
    /// EvtNbCallAttente carries one int by value and nothing else.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(210)]
    void EvtNbCallAttente([global::System.Runtime.InteropServices.InAttribute] int nNbCall);

    [global::System.Runtime.InteropServices.DispIdAttribute(211)]
    void EvtCaCampagneId([global::System.Runtime.InteropServices.InAttribute] int nIdCall, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stCampagneId);
  }

  /// <summary>
  /// The coclass interface: `new Appli()` creates an AppliClass, as CoClass names it.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImportAttribute()]
  [global::System.Runtime.InteropServices.GuidAttribute("C8286D01-2D81-11D3-AB8D-8EFBC6A36178")]
  [global::System.Runtime.InteropServices.CoClassAttribute(typeof(global::PhonePc.AppliClass))]
  public interface Appli : global::PhonePc.IAppli, global::PhonePc.IAppliEvents_Event
  {
  }

  /// <summary>
  /// The .NET events of IAppliEvents. The runtime serves them through the provider that
  /// ComEventInterface names.
  /// </summary>
  [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(global::PhonePc.IAppliEvents), typeof(global::PhonePc.IAppliEvents_EventProvider))]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  [global::System.Runtime.InteropServices.ComVisible(false)]
  public interface IAppliEvents_Event
  {
    /// <summary>
    /// Each event here shares its name and parameter list with a method of IAppliEvents, which ties
    /// this interface to the source interface named by ComEventInterface. FHidden and
    /// ComVisible(false) keep it out of what COM clients see.
    /// </summary>
    event global::PhonePc.IAppliEvents_EvtIdleEventHandler EvtIdle;

    event global::PhonePc.IAppliEvents_EvtConnectedEventHandler EvtConnected;

    /// <summary>
    /// The delegate's parameter types and order must match IAppliEvents.EvtCallerId, or the call
    /// the component raises cannot be forwarded to the handler.
    /// </summary>
    event global::PhonePc.IAppliEvents_EvtCallerIdEventHandler EvtCallerId;

    event global::PhonePc.IAppliEvents_evtCalledIdEventHandler evtCalledId;

    event global::PhonePc.IAppliEvents_EvtInterfaceEventHandler EvtInterface;

    event global::PhonePc.IAppliEvents_EvtIdCallEventHandler EvtIdCall;

    /// <summary>
    /// EvtPop_Call and EvtPopCall use different delegate types even though both take one int. The
    /// types are not interchangeable, so each event needs a handler of its own type.
    /// </summary>
    event global::PhonePc.IAppliEvents_EvtPop_CallEventHandler EvtPop_Call;

    event global::PhonePc.IAppliEvents_EvtPop_InfoEventHandler EvtPop_Info;

    event global::PhonePc.IAppliEvents_EvtPop_FicheEventHandler EvtPop_Fiche;

    event global::PhonePc.IAppliEvents_EvtPopCallEventHandler EvtPopCall;

    event global::PhonePc.IAppliEvents_EvtPopInfoEventHandler EvtPopInfo;

    event global::PhonePc.IAppliEvents_EvtPopFicheEventHandler EvtPopFiche;

    /// <summary>
    /// From EvtCallSecondaire on, the events correspond to the IAppliEvents methods with DispIds
    /// 201 to 211, in the same order as they are declared there.
    /// </summary>
    event global::PhonePc.IAppliEvents_EvtCallSecondaireEventHandler EvtCallSecondaire;

    event global::PhonePc.IAppliEvents_EvtNewCallEventHandler EvtNewCall;

    event global::PhonePc.IAppliEvents_EvtFunctionsEventHandler EvtFunctions;

    event global::PhonePc.IAppliEvents_EvtCaReponseEventHandler EvtCaReponse;

    event global::PhonePc.IAppliEvents_EvtCaDossierEventHandler EvtCaDossier;

    event global::PhonePc.IAppliEvents_EvtCaGroupeEventHandler EvtCaGroupe;

    event global::PhonePc.IAppliEvents_EvtCaGroupeOrgEventHandler EvtCaGroupeOrg;

    event global::PhonePc.IAppliEvents_EvtCaWatchdogEventHandler EvtCaWatchdog;

    /// <summary>
    /// The handler receives the raw int; for example, a value of 3 cast to CaStateAgent gives
    /// CaStateCommunication.
    /// </summary>
    event global::PhonePc.IAppliEvents_EvtCaStateAgentEventHandler EvtCaStateAgent;

    event global::PhonePc.IAppliEvents_EvtNbCallAttenteEventHandler EvtNbCallAttente;

    event global::PhonePc.IAppliEvents_EvtCaCampagneIdEventHandler EvtCaCampagneId;
  }

  /// <summary>
  /// ComImport with the class GUID lets the runtime create the component by that GUID, so
  /// construction fails with a COMException when no such class is registered.
  /// ClassInterfaceType.None exposes no generated class interface, so COM sees only the interfaces
  /// listed here. ComSourceInterfaces names IAppliEvents as a null-separated list ending in two
  /// nulls, and FCanCreate marks the class as creatable.
  /// </summary>
  [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
  [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("PhonePc.IAppliEvents\0\0")]
  [global::System.Runtime.InteropServices.ComImportAttribute()]
  [global::System.Runtime.InteropServices.GuidAttribute("C8286D05-2D81-11D3-AB8D-8EFBC6A36178")]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  public class AppliClass : global::PhonePc.IAppli, global::PhonePc.Appli, global::PhonePc.IAppliEvents_Event
  {
    /// <summary>
    /// Each method here is extern with a runtime-supplied body: the call is forwarded to the
    /// wrapped COM object through the IAppli it implements. Its DispId and marshaling attributes
    /// must stay identical to IAppli's, or the class and the interface would describe different
    /// calls.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(1)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void Compose([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNum);

    /// <summary>
    /// The methods are virtual, so a subclass could override one, but the base body is still the
    /// runtime's forwarding stub rather than managed code.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(4)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void Raccrocher();

    [global::System.Runtime.InteropServices.DispIdAttribute(5)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void Garde();

    [global::System.Runtime.InteropServices.DispIdAttribute(6)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void Reprise();

    [global::System.Runtime.InteropServices.DispIdAttribute(7)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void Transfert([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNum);

    [global::System.Runtime.InteropServices.DispIdAttribute(8)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void Conference([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNum);

    [global::System.Runtime.InteropServices.DispIdAttribute(9)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void Connect();

    /// <summary>
    /// The int parameter keeps its recorded default of 0 here too, matching IAppli.H_Nom. Leaving
    /// it off in only one of the two places would make the defaults disagree between the class and
    /// the interface.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(13)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void H_Nom([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int nId, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNom);

    [global::System.Runtime.InteropServices.DispIdAttribute(14)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void H_Societe([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int nId, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stSoc);

    [global::System.Runtime.InteropServices.DispIdAttribute(15)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void D_Ajouter([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stCallerId, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stIdent);

    [global::System.Runtime.InteropServices.DispIdAttribute(16)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void D_Supprimer([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stCallerId, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stIdent);

    [global::System.Runtime.InteropServices.DispIdAttribute(17)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void D_Purge([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stDate);

    [global::System.Runtime.InteropServices.DispIdAttribute(18)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void Ok();

    [global::System.Runtime.InteropServices.DispIdAttribute(19)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void Swap();

    /// <summary>
    /// This method follows the same declaration order as IAppli, with 31 before 20. Keeping both
    /// lists aligned lets a maintainer compare them member by member.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(31)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void ClearCompteur();

    [global::System.Runtime.InteropServices.DispIdAttribute(20)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void TransfertA([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNum);

    [global::System.Runtime.InteropServices.DispIdAttribute(32)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void ReStart();

    [global::System.Runtime.InteropServices.DispIdAttribute(33)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void Prendre();

    /// <summary>
    /// Like IAppli.Pop_Color, neither parameter records a default here, so both values must be
    /// supplied by the caller.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(34)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void Pop_Color([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNumTel, [global::System.Runtime.InteropServices.InAttribute] int nType);

    [global::System.Runtime.InteropServices.DispIdAttribute(35)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void Pop_Info([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNumTel, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stSoc, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stContact);

    [global::System.Runtime.InteropServices.DispIdAttribute(36)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void IdCall([global::System.Runtime.InteropServices.InAttribute] int dwIdCall);

    [global::System.Runtime.InteropServices.DispIdAttribute(202)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void LineRedirect([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNumero);

    [global::System.Runtime.InteropServices.DispIdAttribute(203)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void ForceTransfert();

    [global::System.Runtime.InteropServices.DispIdAttribute(204)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void ForceConference();

    /// <summary>
    /// Both strings are forwarded as BSTRs in the order declared, agent first.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(207)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void CaLogin([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stAgent, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string StPassWord);

    [global::System.Runtime.InteropServices.DispIdAttribute(208)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void CaLogout();

    [global::System.Runtime.InteropServices.DispIdAttribute(209)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void CaDisponible();

    [global::System.Runtime.InteropServices.DispIdAttribute(210)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void CaPause();

    [global::System.Runtime.InteropServices.DispIdAttribute(211)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void PopInfoId([global::System.Runtime.InteropServices.InAttribute] int nIdCall, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stSoc, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stContact);

    [global::System.Runtime.InteropServices.DispIdAttribute(212)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void PopColorId([global::System.Runtime.InteropServices.InAttribute] int nIdCall, [global::System.Runtime.InteropServices.InAttribute] int nType);

    /// <summary>
    /// The MethodImpl is placed on the set accessor because that is the only accessor that exists.
    /// Assigning to Visible sends a property put with DispId 213, and there is no get accessor to
    /// read the value back.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(213)]
    public virtual extern bool Visible { [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.InAttribute] set; }

    /// <summary>
    /// These events are extern as well: adding or removing a handler is carried out by the runtime
    /// through the event provider named on IAppliEvents_Event, not by code in this class.
    /// </summary>
    public virtual extern event global::PhonePc.IAppliEvents_EvtIdleEventHandler EvtIdle;

    public virtual extern event global::PhonePc.IAppliEvents_EvtConnectedEventHandler EvtConnected;

    public virtual extern event global::PhonePc.IAppliEvents_EvtCallerIdEventHandler EvtCallerId;

    /// <summary>
    /// The lowercase name follows IAppliEvents_Event exactly. The implementing event must carry the
    /// same name for the class to satisfy that interface.
    /// </summary>
    public virtual extern event global::PhonePc.IAppliEvents_evtCalledIdEventHandler evtCalledId;

    public virtual extern event global::PhonePc.IAppliEvents_EvtInterfaceEventHandler EvtInterface;

    public virtual extern event global::PhonePc.IAppliEvents_EvtIdCallEventHandler EvtIdCall;

    public virtual extern event global::PhonePc.IAppliEvents_EvtPop_CallEventHandler EvtPop_Call;

    public virtual extern event global::PhonePc.IAppliEvents_EvtPop_InfoEventHandler EvtPop_Info;

    public virtual extern event global::PhonePc.IAppliEvents_EvtPop_FicheEventHandler EvtPop_Fiche;

    public virtual extern event global::PhonePc.IAppliEvents_EvtPopCallEventHandler EvtPopCall;

    public virtual extern event global::PhonePc.IAppliEvents_EvtPopInfoEventHandler EvtPopInfo;

    public virtual extern event global::PhonePc.IAppliEvents_EvtPopFicheEventHandler EvtPopFiche;

    /// <summary>
    /// From EvtCallSecondaire onward, each event takes the matching delegate whose parameters
    /// mirror the IAppliEvents method with DispIds 201 to 211.
    /// </summary>
    public virtual extern event global::PhonePc.IAppliEvents_EvtCallSecondaireEventHandler EvtCallSecondaire;

    public virtual extern event global::PhonePc.IAppliEvents_EvtNewCallEventHandler EvtNewCall;

    public virtual extern event global::PhonePc.IAppliEvents_EvtFunctionsEventHandler EvtFunctions;

    public virtual extern event global::PhonePc.IAppliEvents_EvtCaReponseEventHandler EvtCaReponse;

    public virtual extern event global::PhonePc.IAppliEvents_EvtCaDossierEventHandler EvtCaDossier;

    public virtual extern event global::PhonePc.IAppliEvents_EvtCaGroupeEventHandler EvtCaGroupe;

    public virtual extern event global::PhonePc.IAppliEvents_EvtCaGroupeOrgEventHandler EvtCaGroupeOrg;

    public virtual extern event global::PhonePc.IAppliEvents_EvtCaWatchdogEventHandler EvtCaWatchdog;

    /// <summary>
    /// A handler added here receives the state as an int, not as a CaStateAgent value.
    /// </summary>
    public virtual extern event global::PhonePc.IAppliEvents_EvtCaStateAgentEventHandler EvtCaStateAgent;

    public virtual extern event global::PhonePc.IAppliEvents_EvtNbCallAttenteEventHandler EvtNbCallAttente;

    public virtual extern event global::PhonePc.IAppliEvents_EvtCaCampagneIdEventHandler EvtCaCampagneId;
  }

  /// <summary>
  /// ComVisible(false) keeps each delegate type out of what COM sees, since delegates are only used
  /// by .NET subscribers. This one is listed first, out of step with the events, but the order in
  /// which delegate types are declared has no effect.
  /// </summary>
  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IAppliEvents_EvtCaCampagneIdEventHandler([global::System.Runtime.InteropServices.InAttribute] int nIdCall, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stCampagneId);

  /// <summary>
  /// The delegates with no parameters (EvtIdle, EvtConnected, EvtInterface, EvtCaWatchdog) give a
  /// handler nothing but the fact that the event occurred.
  /// </summary>
  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IAppliEvents_EvtIdleEventHandler();

  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IAppliEvents_EvtConnectedEventHandler();

  /// <summary>
  /// MarshalAs BStr repeats the marshaling from IAppliEvents so the string reaching the handler is
  /// read from the BSTR the component sent. Unlike the interface method, no default value is
  /// recorded here.
  /// </summary>
  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IAppliEvents_EvtCallerIdEventHandler([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNum);

  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IAppliEvents_evtCalledIdEventHandler([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNum);

  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IAppliEvents_EvtInterfaceEventHandler();

  /// <summary>
  /// The int parameters in these delegates are passed by value, so a handler that changes its copy
  /// does not change anything the component holds.
  /// </summary>
  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IAppliEvents_EvtIdCallEventHandler([global::System.Runtime.InteropServices.InAttribute] int nIdCall);

  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IAppliEvents_EvtPop_CallEventHandler([global::System.Runtime.InteropServices.InAttribute] int nTypeCall);

  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IAppliEvents_EvtPop_InfoEventHandler([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNumTel);

  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IAppliEvents_EvtPop_FicheEventHandler([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNumTel);

  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IAppliEvents_EvtPopCallEventHandler([global::System.Runtime.InteropServices.InAttribute] int nTypeCall);

  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IAppliEvents_EvtPopInfoEventHandler([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNumTel);

  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IAppliEvents_EvtPopFicheEventHandler([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stNumTel);

  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IAppliEvents_EvtCallSecondaireEventHandler([global::System.Runtime.InteropServices.InAttribute] int nIdCall);

  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IAppliEvents_EvtNewCallEventHandler([global::System.Runtime.InteropServices.InAttribute] int nIdCall);

  /// <summary>
  /// This delegate keeps the int-then-string order of IAppliEvents.EvtFunctions. Reversing the two
  /// parameters would stop the signatures from matching.
  /// </summary>
  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IAppliEvents_EvtFunctionsEventHandler([global::System.Runtime.InteropServices.InAttribute] int nIdCall, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stInfo);

  /// <summary>
  /// The two BSTR parameters have the same type, so only their order, stCde then stReponse, tells
  /// them apart.
  /// </summary>
  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IAppliEvents_EvtCaReponseEventHandler([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stCde, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stReponse);

  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IAppliEvents_EvtCaDossierEventHandler([global::System.Runtime.InteropServices.InAttribute] int nIdCall, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stDossier);

  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IAppliEvents_EvtCaGroupeEventHandler([global::System.Runtime.InteropServices.InAttribute] int nIdCall, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stGroupe);

  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IAppliEvents_EvtCaGroupeOrgEventHandler([global::System.Runtime.InteropServices.InAttribute] int nIdCall, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stGroupeOrg);

  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IAppliEvents_EvtCaWatchdogEventHandler();

  /// <summary>
  /// nState is a plain int. Converting it to CaStateAgent is the handler's job, because nothing in
  /// this signature does it.
  /// </summary>
  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IAppliEvents_EvtCaStateAgentEventHandler([global::System.Runtime.InteropServices.InAttribute] int nState);

  /// <summary>
  /// nNbCall is a plain int passed by value, and no range is enforced on it here.
  /// </summary>
  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IAppliEvents_EvtNbCallAttenteEventHandler([global::System.Runtime.InteropServices.InAttribute] int nNbCall);

  /// <summary>
  /// The GUID gives the enum a fixed identity in type information. Each member has an explicit
  /// value, so reordering the names keeps every number, while changing a number changes what an int
  /// from the component converts to.
  /// </summary>
  [global::System.Runtime.InteropServices.GuidAttribute("51DAE822-5344-4E75-AF10-8EC1B904F918")]
  public enum CaStateAgent
  {
    /// <summary>
    /// Zero is also default(CaStateAgent), so an unassigned field of this type reads as
    /// CaStateLogout.
    /// </summary>
    CaStateLogout = 0,
    CaStateDisponible = 1,
    CaStatePause = 2,
    CaStateCommunication = 3,
    CaStateRetrait = 4,
    /// <summary>
    /// Five is the highest named value. Casting 6 yields an unnamed value that prints as "6", and
    /// Enum.IsDefined returns false for it.
    /// </summary>
    CaStateBloque = 5
  }
}
