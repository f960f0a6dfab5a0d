// Lets tests/UpdaterTests call the internal rollback helpers.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("UpdaterTests")]
