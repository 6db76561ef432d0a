using System.Runtime.CompilerServices;

// ConfigData is internal; the shared test project exercises it.
[assembly: InternalsVisibleTo("FenvoBex.TruNav.Tests")]
