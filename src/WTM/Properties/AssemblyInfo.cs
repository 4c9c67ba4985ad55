using System.Reflection;
using System.Runtime.InteropServices;

// Produkt, företag, version och copyright visas i AboutBox1 och ger sökvägen
// Application.UserAppDataPath (<Company>\<Product>\<Version>).
[assembly: AssemblyTitle("WTM")]
[assembly: AssemblyDescription("Tidtagning av arbete i filer och program")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Bridaria")]
[assembly: AssemblyProduct("Bridaria")]
[assembly: AssemblyCopyright("Copyright © Bridaria 2026")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: ComVisible(false)]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("WTM.Tests")]
[assembly: Guid("3f1c2a6e-5b7d-4e2a-9c1f-8d2e7a4b6c10")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
