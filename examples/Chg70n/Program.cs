// The CHG 70N library as its SIMPL+ module would call it (that module is not in the project).
//   dotnet run --project examples/Chg70n -- IPADDRESS
// Then type: identify N | passthru JSON | resync | subscribe | unsubscribe.
using System;
using WelnoVan;

// Opens the shared UDP socket on an ephemeral local port and starts its receive loop, with port 45
// as the device port; anything raised on a module publisher is sent through this socket.
FenlanixClass.Start();
var charger = new FenlanixCHG70NClass();

void Print(string name, object value) { Console.WriteLine("{0} = {1}", name, value); }
// These handlers ignore the event arguments and read the charger's public field for that output
// when the event fires.
charger.CustomSocketReceive += (s, e) => Print("Receive", "");
charger.CustomSocketCommunicating += (s, e) => Print("Communicating", charger.nCommunicating);
charger.CustomSocketDeviceName += (s, e) => Print("DeviceName", charger.gsDeviceName);
charger.CustomSocketDeviceGroup += (s, e) => Print("DeviceGroup", charger.gsDeviceGroup);
charger.CustomSocketDeviceIdentityProduct += (s, e) => Print("DeviceIdentityProduct", charger.gsDeviceIdentityProduct);
charger.CustomSocketDeviceIdentityVersion += (s, e) => Print("DeviceIdentityVersion", charger.gsDeviceIdentityVersion);
charger.CustomSocketDeviceIdentitySerial += (s, e) => Print("DeviceIdentitySerial", charger.gsDeviceIdentitySerial);
charger.CustomSocketDeviceWarnings += (s, e) => Print("DeviceWarnings", charger.gsDeviceWarnings);
// Per-bay values are arrays, so each is joined with commas in bay order.
charger.CustomSocketBaysIdentify += (s, e) => Print("BaysIdentify", string.Join(",", charger.gnBaysIdentify));
charger.CustomSocketBaysBatGauge += (s, e) => Print("BaysBatGauge", string.Join(",", charger.gnBaysBatGauge));
charger.CustomSocketBaysBatTimeToFull += (s, e) => Print("BaysBatTimeToFull", string.Join(",", charger.gnBaysBatTimeToFull));
charger.CustomSocketBaysDeviceType += (s, e) => Print("BaysDeviceType", string.Join(",", charger.gnBaysDeviceType) + " active " + string.Join(",", charger.gnBaysActive));
charger.CustomSocketOSCError += (s, e) => Print("OSCError", charger.OSCError);

// args[0] is the charger's IP address; run with no argument, this line throws
// IndexOutOfRangeException.
charger.Init(args[0]);
charger.Subscribe();

string line;
while ((line = Console.ReadLine()) != null)
{
    // A split limit of 2 keeps everything after the first space as one argument, spaces included,
    // so a JSON text for passthru stays whole.
    string[] words = line.Trim().Split(' ', 2);
    switch (words[0])
    {
        // Only bay 1 or 2 is accepted; "identify 3" or "identify x" fails the when clause and
        // falls through to the usage line.
        case "identify" when words.Length > 1 && short.TryParse(words[1], out short bay) && (bay == 1 || bay == 2): charger.SetBayToIdentify(bay); break;
        // A passthru with no text after it also falls through to the usage line.
        case "passthru" when words.Length > 1: charger.PassThru(words[1]); break;
        case "resync": charger.ReSyncVaules(); break;
        case "subscribe": charger.Subscribe(); break;
        case "unsubscribe": charger.Unsubscribe(); break;
        default: Console.WriteLine("identify N | passthru JSON | resync | subscribe | unsubscribe"); break;
    }
}
