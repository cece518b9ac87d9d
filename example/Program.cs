// Example host: starts PhonePcDt on the component's stand-in (stubs/) and drives it from standard
// input, one `<name> [arguments]` a line: a PhonePcDt command, or an IAppliEvents member that the
// stand-in raises.
using System;
using System.Linq;
using System.Reflection;
using PhonePcStub;

namespace PhonePcExample
{
    static class Program
    {
        static void Main()
        {
            // This must run before the wrapper is built, because building it creates the
            // component, and only after Register does that give an AppliStandIn, which Run later
            // reaches through AppliStandIn.Last.
            AppliStandIn.Register();
            PhonePcDt.PhonePcDt dt = new PhonePcDt.PhonePcDt();

            // Handlers are attached before any input is read, so every event that a line raises is
            // printed; the sender argument is not shown.
            dt.onNewCall += (sender, nData) => Console.WriteLine("onNewCall " + nData);
            dt.onEvtIdCall += (sender, nData) => Console.WriteLine("onEvtIdCall " + nData);
            dt.onEvtPopCall += (sender, nData) => Console.WriteLine("onEvtPopCall " + nData);
            dt.onEvtCallSecondaire += (sender, nData) => Console.WriteLine("onEvtCallSecondaire " + nData);
            dt.onEvtCaStateAgent += (sender, nData) => Console.WriteLine("onEvtCaStateAgent " + nData);
            dt.onEvtNbCallAttente += (sender, nData) => Console.WriteLine("onEvtNbCallAttente " + nData);
            dt.onIdle += (sender, e) => Console.WriteLine("onIdle");
            dt.onConnected += (sender, e) => Console.WriteLine("onConnected");
            dt.onEvtInterface += (sender, e) => Console.WriteLine("onEvtInterface");
            dt.onEvtCaWatchdog += (sender, e) => Console.WriteLine("onEvtCaWatchdog");
            dt.onEvtCallerId += (sender, stData) => Console.WriteLine("onEvtCallerId " + stData);
            dt.onEvtCalledId += (sender, stData) => Console.WriteLine("onEvtCalledId " + stData);
            dt.onEvtPopInfo += (sender, stData) => Console.WriteLine("onEvtPopInfo " + stData);
            dt.onEvtPopFiche += (sender, stData) => Console.WriteLine("onEvtPopFiche " + stData);
            dt.onEvtFunctions += (sender, nParam, stData) => Console.WriteLine("onEvtFunctions " + nParam + " " + stData);
            dt.onEvtCaDossier += (sender, nParam, stData) => Console.WriteLine("onEvtCaDossier " + nParam + " " + stData);
            dt.onEvtCaGroupe += (sender, nParam, stData) => Console.WriteLine("onEvtCaGroupe " + nParam + " " + stData);
            dt.onEvtCaGroupeOrg += (sender, nParam, stData) => Console.WriteLine("onEvtCaGroupeOrg " + nParam + " " + stData);
            dt.onEvtCaCampagneId += (sender, nParam, stData) => Console.WriteLine("onEvtCaCampagneId " + nParam + " " + stData);
            dt.onEvtCaReponse += (sender, stData1, stData2) => Console.WriteLine("onEvtCaReponse " + stData1 + " " + stData2);

            string stLine;
            // ReadLine gives null once input ends, which is the only way out of the loop.
            while ((stLine = Console.ReadLine()) != null) {
                // Runs of spaces count as one separator and outer spaces vanish, so "  IdCall   42
                // " gives IdCall with the argument 42; an argument cannot hold a space.
                string[] parts = stLine.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0) {
                    continue;
                }
                try {
                    Run(dt, parts[0], parts.Skip(1).ToArray());
                } catch (Exception e) when (e is ArgumentException || e is FormatException) {
                    Console.WriteLine("error: " + e.Message);
                }
            }
            dt.Dispose();
        }

        /// <summary>
        /// Calls the PhonePcDt command named stName (Visible sets the property), or has the
        /// stand-in raise the IAppliEvents member of that name.
        /// </summary>
        static void Run(PhonePcDt.PhonePcDt dt, string stName, string[] args)
        {
            // && binds tighter than ||, so a match is a method named stName that is no accessor or
            // other special-name member, or else the setter set_stName; "Visible true" therefore
            // finds set_Visible and converts "true" to bool.
            MethodInfo command = typeof(PhonePcDt.PhonePcDt)
                .GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .FirstOrDefault(method => method.Name == stName && !method.IsSpecialName || method.Name == "set_" + stName);
            if (command != null) {
                command.Invoke(dt, AppliStandIn.ArgumentsFor(stName, command, args));
            } else if (typeof(PhonePc.IAppliEvents).GetMethod(stName) != null) {
                AppliStandIn.Last.Raise(stName, args);
            } else {
                throw new ArgumentException("unknown command or event " + stName);
            }
        }
    }
}
