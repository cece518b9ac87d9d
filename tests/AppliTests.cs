/*
 * Drives the generated event provider directly on AppliStandIn, with no wrapper between them.
 * xUnit builds a fresh instance for each test, so every test has its own Appli, AppliStandIn and
 * provider, and Dispose runs after each test. The tests add handlers through IAppliEvents_Event
 * and read the AppliStandIn's sink list to see when the provider advises and unadvises.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using PhonePcStub;
using Xunit;

namespace PhonePc.Tests
{
    /// <summary>
    /// The interop's own path: `new Appli()` on the component's stand-in, and its .NET events
    /// through IAppliEvents_EventProvider, created as the runtime does on .NET Framework.
    /// </summary>
    public class AppliTests : IDisposable
    {
        readonly Appli roAppli;
        readonly AppliStandIn roStandIn;
        readonly IAppliEvents_Event roEvents;

        public AppliTests()
        {
            AppliStandIn.Register();
            roAppli = new Appli();
            // Last is read right after new Appli(), while it is still the object this Appli
            // created.
            roStandIn = AppliStandIn.Last;
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)typeof(IAppliEvents_Event)
                .GetCustomAttributes(typeof(ComEventInterfaceAttribute), false).Single();
            // The provider receives the Appli as its one constructor argument; Single fails the
            // constructor if the attribute is missing or repeated.
            roEvents = (IAppliEvents_Event)Activator.CreateInstance(attribute.EventProvider, roAppli);
        }

        /// <summary>
        /// Disposes the provider, as the runtime does when the RCW is released: under Mono, a
        /// provider still attached when the process ends crashes it from its finalizer.
        /// </summary>
        public void Dispose()
        {
            ((IDisposable)roEvents).Dispose();
        }

        [Fact]
        public void MembersThatTheWrapperDoesNotWrapReachTheComponent()
        {
            roAppli.H_Nom(1, "nom");
            roAppli.H_Societe(2, "societe");
            roAppli.D_Ajouter("0101", "ident1");
            roAppli.D_Supprimer("0202", "ident2");
            roAppli.D_Purge("20261213");
            roAppli.Pop_Color("0303", 3);
            roAppli.Pop_Info("0404", "soc", "contact");

            Assert.Equal(new[] {
                "H_Nom 1 nom", "H_Societe 2 societe", "D_Ajouter 0101 ident1", "D_Supprimer 0202 ident2",
                "D_Purge 20261213", "Pop_Color 0303 3", "Pop_Info 0404 soc contact",
            }, roStandIn.Commands);
        }

        [Fact]
        public void EachHandlerGetsItsOwnEventOnlyAndEachRemoveDetachesIt()
        {
            Recorder recorder = new Recorder();
            Action removeAll = recorder.Subscribe(roEvents, typeof(IAppliEvents_Event), "On");
            // The test expects 23 sinks for 23 events, because the provider advises one sink for
            // each event that has a handler.
            Assert.Equal(23, roStandIn.Sinks.Count);

            // n runs across all members, so no two arguments in the test repeat: a member taking
            // an int and then a string, reached when n is 4, gets 5 and "s6", and the expected
            // line is its name followed by 5 and s6.
            int n = 0;
            foreach (MethodInfo member in typeof(IAppliEvents).GetMethods()) {
                object[] args = member.GetParameters()
                    .Select(parameter => parameter.ParameterType == typeof(int) ? (object)++n : "s" + ++n).ToArray();
                recorder.Lines.Clear();

                roStandIn.Raise(member.Name, args);

                // Exactly one line proves that only the handler for this member fired.
                Assert.Equal(new[] { string.Join(" ", new object[] { member.Name }.Concat(args)) }, recorder.Lines);
            }

            removeAll();
            Assert.Empty(roStandIn.Sinks);
        }

        [Fact]
        public void RemovingOneHandlerKeepsTheOthersAndTheLastRemoveDetaches()
        {
            int[] got = new int[3];
            IAppliEvents_EvtNewCallEventHandler first = nIdCall => got[0] = nIdCall;
            IAppliEvents_EvtNewCallEventHandler second = nIdCall => got[1] = nIdCall;
            roEvents.EvtNewCall += first;
            roEvents.EvtNewCall += second;

            roEvents.EvtNewCall -= first;
            // This lambda is a new delegate for another method, so it matches no added handler;
            // the removal does nothing and got[2] stays 0.
            roEvents.EvtNewCall -= nIdCall => got[2] = nIdCall;
            roStandIn.Raise("EvtNewCall", 1);
            Assert.Equal(new[] { 0, 1, 0 }, got);
            Assert.Single(roStandIn.Sinks);

            roEvents.EvtNewCall -= second;
            Assert.Empty(roStandIn.Sinks);

            // Adding after the last removal advises a new sink, so raising EvtNewCall with 2
            // reaches only first and gives {2, 1, 0}.
            roEvents.EvtNewCall += first;
            roStandIn.Raise("EvtNewCall", 2);
            Assert.Equal(new[] { 2, 1, 0 }, got);
            Assert.Single(roStandIn.Sinks);
        }

        [Fact]
        public void DisposeDetachesEverySink()
        {
            roEvents.EvtIdle += () => { };
            roEvents.EvtCaStateAgent += nState => { };

            ((IDisposable)roEvents).Dispose();

            Assert.Empty(roStandIn.Sinks);
        }
    }
}
