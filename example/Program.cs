/*
 * Sets the resource culture from the first argument, then prints one fixed message and the text
 * for each requested key.
 */
using System;
using System.Globalization;
using StrawberryShake.Properties;

// Usage: dotnet run --project example -- CULTURE KEY...
Resources.Culture = new CultureInfo(args[0]);
Console.WriteLine(Resources.Argument_IsNullOrEmpty);

foreach (var key in args[1..])
{
    var text = Resources.ResourceManager.GetString(key, Resources.Culture);
    // GetString yields null for an unknown key, which prints the placeholder.
    Console.WriteLine($"{key}: {text ?? "no such message"}");
}
