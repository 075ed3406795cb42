// The host's part for the SIMPL+ module "Sennheiser EWDX ClientModule 2.0.0", as a Crestron processor plays it.
//   dotnet run --project examples/EwdxModule -- IPADDRESS APIPASSWORD
// Then type: push NAME | release NAME | set NAME text. Each output change prints as NAME = value.
using System;
using System.Collections.Generic;
using System.Linq;
using Crestron.Logos.SplusObjects;
using UserModule_SENNHEISEREWDX_2_00_00;

var module = new UserModuleClass_SENNHEISEREWDX_2_00_00("EWDX", "1", CrestronStringEncoding.eEncodingASCII);
module.LogosSplusInitialize();
module.LogosSimplSharpInitialize();

Dictionary<string, object> signals = module.SignalsByName();
Dictionary<object, string> names = signals.ToDictionary(s => s.Value, s => s.Key);
module.OutputChange += signal => Console.WriteLine("{0} = {1}", names[signal], signal);

((StringParameter)signals["IPADDRESS"]).SetValue(args[0]);
((StringParameter)signals["APIPASSWORD"]).SetValue(args[1]);
module.FunctionMain(null);

string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Trim().Split(' ', 3);
    if (words.Length < 2 || !signals.TryGetValue(words[1], out object input))
        Console.WriteLine("push NAME | release NAME | set NAME text");
    else if (words[0] == "push" && input is DigitalInput)
        ((DigitalInput)input).SetValue(1);
    else if (words[0] == "release" && input is DigitalInput)
        ((DigitalInput)input).SetValue(0);
    else if (words[0] == "set" && input is StringInput)
        ((StringInput)input).SetValue(words.Length > 2 ? words[2] : "");
    else
        Console.WriteLine("push NAME | release NAME | set NAME text");
}
