using System.Runtime.CompilerServices;

// JalneVel (048) builds on this assembly's updater classes; the updater tests call them directly.
[assembly: InternalsVisibleTo("JalneVel")]
[assembly: InternalsVisibleTo("UpdaterTests")]
