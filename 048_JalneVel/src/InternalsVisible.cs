using System.Runtime.CompilerServices;

// The updater tests call the download class directly.
[assembly: InternalsVisibleTo("UpdaterTests")]
