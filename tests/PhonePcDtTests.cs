/*
 * Checks the PhonePcDt wrapper against AppliStandIn: each test builds its own wrapper and then
 * reaches the component that wrapper created through the static AppliStandIn.Last. Because that
 * static is shared, the assembly attribute turns off parallel tests, since two tests creating
 * wrappers at once could read each other's component. Events are raised from the text rows of
 * roEvents. Each row holds a raised member with its arguments and the line the Recorder should
 * write for it.
 */
using System.Linq;
using PhonePcStub;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PhonePc.Tests
{
    /// <summary>
    /// The wrapper's jobs, through `new PhonePcDt()` on the component's stand-in.
    /// </summary>
    public class PhonePcDtTests
    {
        /// <summary>
        /// Each IAppliEvents member as raised with its arguments, and what the host sees of it.
        /// </summary>
        static readonly string[][] roEvents = {
            new[] { "EvtIdle", "onIdle null" },
            new[] { "EvtConnected", "onConnected null" },
            new[] { "EvtCallerId 0101", "onEvtCallerId 0101" },
            new[] { "evtCalledId 0202", "onEvtCalledId 0202" },
            new[] { "EvtInterface", "onEvtInterface null" },
            new[] { "EvtIdCall 6", "onEvtIdCall 6" },
            new[] { "EvtPop_Call 7", "onEvtPopCall 7" },
            new[] { "EvtPop_Info info8", "onEvtPopInfo info8" },
            new[] { "EvtPop_Fiche fiche9", "onEvtPopFiche fiche9" },
            new[] { "EvtPopCall 10", "onEvtPopCall 10" },
            new[] { "EvtPopInfo info11", "onEvtPopInfo info11" },
            new[] { "EvtPopFiche fiche12", "onEvtPopFiche fiche12" },
            new[] { "EvtCallSecondaire 201", "onEvtCallSecondaire 201" },
            new[] { "EvtNewCall 202", "onNewCall 202" },
            new[] { "EvtFunctions 203 fn", "onEvtFunctions 203 fn" },
            new[] { "EvtCaReponse cde reponse", "onEvtCaReponse cde reponse" },
            new[] { "EvtCaDossier 205 dossier", "onEvtCaDossier 205 dossier" },
            new[] { "EvtCaGroupe 206 groupe", "onEvtCaGroupe 206 groupe" },
            new[] { "EvtCaGroupeOrg 207 org", "onEvtCaGroupeOrg 207 org" },
            new[] { "EvtCaWatchdog", "onEvtCaWatchdog null" },
            new[] { "EvtCaStateAgent 3", "onEvtCaStateAgent 3" },
            new[] { "EvtNbCallAttente 210", "onEvtNbCallAttente 210" },
            new[] { "EvtCaCampagneId 211 campagne", "onEvtCaCampagneId 211 campagne" },
        };

        /// <summary>
        /// A static constructor runs once, before the class is first used, so registration happens
        /// once for every test in the class.
        /// </summary>
        static PhonePcDtTests()
        {
            AppliStandIn.Register();
        }

        static void Raise(string stEvent)
        {
            // The row is split on single spaces and empty parts are kept, so rows must use exactly
            // one space; "EvtFunctions 203 fn" raises EvtFunctions with "203" and "fn", which
            // Raise converts by parameter type to 203 and "fn".
            string[] parts = stEvent.Split(' ');
            AppliStandIn.Last.Raise(parts[0], parts.Skip(1).ToArray());
        }

        [Fact]
        public void StartAdvisesOneSinkOnTheComponentAndDisposeUnadvisesIt()
        {
            PhonePcDt.PhonePcDt dt = new PhonePcDt.PhonePcDt();

            // The wrapper advises a single sink for all of its events.
            Assert.Single(AppliStandIn.Last.Sinks);
            dt.Dispose();
            // A second Dispose must neither throw nor change the result.
            dt.Dispose();
            Assert.Empty(AppliStandIn.Last.Sinks);
        }

        [Fact]
        public void CommandsReachTheComponentWithTheirArgumentsInOrder()
        {
            PhonePcDt.PhonePcDt dt = new PhonePcDt.PhonePcDt();

            dt.Composer("0123456789");
            dt.Prendre();
            dt.Raccrocher();
            dt.Garde();
            dt.Reprise();
            dt.Transfert("201");
            dt.TransfertA("202");
            dt.ForceTransfert();
            dt.Conference("203");
            dt.ForceConference();
            dt.Swap();
            dt.LineRedirect("204");
            dt.Ok();
            dt.IdCall(42);
            dt.CaLogin("agent", "secret");
            dt.CaPause();
            dt.CaDisponible();
            dt.CaLogout();
            dt.PopInfoId(43, "societe", "contact");
            dt.PopColorId(44, 2);
            // This is recorded as "Visible True", the invariant text of the bool, just as Composer
            // arrives at the component as Compose.
            dt.Visible = true;
            dt.Connect();
            dt.ReStart();
            dt.ClearCompteur();

            Assert.Equal(new[] {
                "Compose 0123456789", "Prendre", "Raccrocher", "Garde", "Reprise", "Transfert 201",
                "TransfertA 202", "ForceTransfert", "Conference 203", "ForceConference", "Swap",
                "LineRedirect 204", "Ok", "IdCall 42", "CaLogin agent secret", "CaPause", "CaDisponible",
                "CaLogout", "PopInfoId 43 societe contact", "PopColorId 44 2", "Visible True", "Connect",
                "ReStart", "ClearCompteur",
            }, AppliStandIn.Last.Commands);
        }

        [Fact]
        public void EveryComponentEventReachesItsWrapperEventFromTheWrapper()
        {
            PhonePcDt.PhonePcDt dt = new PhonePcDt.PhonePcDt();
            Recorder recorder = new Recorder();
            // "OnFrom" is used because the wrapper's handlers take the sender first.
            recorder.Subscribe(dt, typeof(PhonePcDt.PhonePcDt), "OnFrom");

            foreach (string[] pair in roEvents) {
                Raise(pair[0]);
            }

            // Both order and mapping are checked: EvtPop_Call and EvtPopCall both come out as
            // onEvtPopCall, EvtNewCall comes out as onNewCall, and events without data pass a null
            // EventArgs, which is written as "null".
            Assert.Equal(roEvents.Select(pair => pair[1]), recorder.Lines);
            // Every handler received the wrapper itself as sender.
            Assert.All(recorder.Senders, sender => Assert.Same(dt, sender));
        }

        [Fact]
        public void EventsTheHostHasNotSubscribedToRaiseNoError()
        {
            // No handler is attached, and the test passes only if raising every event still throws
            // nothing.
            new PhonePcDt.PhonePcDt();

            foreach (string[] pair in roEvents) {
                Raise(pair[0]);
            }
        }
    }
}
