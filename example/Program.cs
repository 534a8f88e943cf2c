// Calls the model's other calculations through ILohnService as a caller would:
//   dotnet run --project example -- lst BemessungsGrundlage=2500 AnzahlKinder=1
// (likewise est, gfb, dienstwohnung, nebenkosten). Each Name=Wert fills that property of the default
// input model; a list value such as Bundesland or CalcLstTimeType is given by its Id.
using System;
using System.Globalization;
using System.Threading.Tasks;
using velvirio.mobile.model.Constant;
using velvirio.mobile.model.contract;
using velvirio.mobile.model.service;

namespace velvirio.mobile.example
{
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            EnumInitializer.InitializeLicenseEnums();
            ILohnService service = new LohnService();
            object output;
            // A missing first argument falls to the default branch, which prints the usage and
            // exits with 2. Exit codes: 0 for printed output, 1 for a refused calculation, 2 for
            // usage.
            switch (args.Length > 0 ? args[0] : string.Empty)
            {
                case "lst":
                    output = await service.CalcAsync(Fill(service.GetDefaultLstInputModel(), args));
                    break;
                case "est":
                    output = await service.CalcAsync(Fill(service.GetDefaultEstInputModel(), args));
                    break;
                case "gfb":
                    output = await service.CalcAsync(Fill(service.GetDefaultGewinnFreibetragInputModel(), args));
                    break;
                case "dienstwohnung":
                    output = await service.CalcAsync(Fill(service.GetDefaultDienstwohnungInputModel(), args));
                    break;
                case "nebenkosten":
                    output = await service.CalcAsync(Fill(service.GetDefaultNebenkostenInputModel(), args));
                    break;
                default:
                    Console.Error.WriteLine("usage: lst|est|gfb|dienstwohnung|nebenkosten [Name=Wert ...]");
                    return 2;
            }

            // A null result from CalcAsync is taken as the service's refusal, and nothing is
            // printed to standard output.
            if (output == null)
            {
                Console.Error.WriteLine("Der Dienst hat die Berechnung abgelehnt.");
                return 1;
            }

            // Prints each public property of the result through reflection. A null value prints as
            // an empty text, and an object prints whatever its ToString gives.
            foreach (var property in output.GetType().GetProperties())
            {
                Console.WriteLine($"{property.Name}: {property.GetValue(output)}");
            }
            return 0;
        }

        static T Fill<T>(T input, string[] args)
        {
            // The range skips the calculation name. With only that argument it is empty, so the
            // default input model goes unchanged.
            foreach (var arg in args[1..])
            {
                // The limit of 2 keeps any further '=' inside the value. An argument without '='
                // leaves one part, and reading parts[1] then throws.
                var parts = arg.Split('=', 2);
                // The lookup matches public property names exactly, including case. The
                // ArgumentException is not caught in Main, so a wrong name ends the run.
                var property = input.GetType().GetProperty(parts[0]) ?? throw new ArgumentException($"unknown input {parts[0]}");
                // Only reference types are checked for an implicit conversion taking an int. Such
                // a property is set from the Id: Bundesland=3 passes 3 to that operator. A value
                // type such as the int in AnzahlKinder=1 goes to Convert.ChangeType.
                var fromId = property.PropertyType.IsValueType ? null : property.PropertyType.GetMethod("op_Implicit", new[] { typeof(int) });
                // With the invariant culture, decimals are written with a dot:
                // BemessungsGrundlage=2500.50.
                property.SetValue(input, fromId != null
                    ? fromId.Invoke(null, new object[] { int.Parse(parts[1], CultureInfo.InvariantCulture) })
                    : Convert.ChangeType(parts[1], property.PropertyType, CultureInfo.InvariantCulture));
            }
            // The same instance it was given, with the named properties overwritten.
            return input;
        }
    }
}
