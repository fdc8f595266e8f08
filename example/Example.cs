#:project ../src/Garvaria.WPF.Engine.csproj
#:property PublishAot=false
using System.Text.Json;
using Garvaria.WPF.Engine;
using Garvaria.WPF.Engine.Utils;

// Reads a payload file, prints it back, then says whether each further argument is a valid regex.
var payload = JsonSerializer.Deserialize<AutomationPayload>(File.ReadAllText(args[0]));
Console.WriteLine(JsonSerializer.Serialize(payload));
foreach (var pattern in args.Skip(1))
{
    Console.WriteLine($"{pattern}: {Helper.IsValidRegex(pattern)}");
}
