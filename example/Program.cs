// A caller of the library: picks the culture, reads a title through its typed property,
// then looks up each further argument as a key chosen at run time.
// Usage: dotnet run --project example -- <culture> [key ...]
using System;
using System.Globalization;
using Brisalin.IBOSS.PRD.Basics.BaseResources;

class Program {
    static void Main(string[] args) {
        FormTitles.Culture = args.Length > 0 ? new CultureInfo(args[0]) : null;
        Console.WriteLine("F_HR_0101\t" + FormTitles.F_HR_0101);
        for (int i = 1; i < args.Length; i++) {
            Console.WriteLine(args[i] + "\t" + FormTitles.ResourceManager.GetString(args[i], FormTitles.Culture));
        }
    }
}
