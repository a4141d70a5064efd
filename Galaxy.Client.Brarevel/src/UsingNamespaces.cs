// Namespaces that Galaxy.Client.Brarevel's files name in a `using` but from which they use no type. Their assemblies are not in the
// repo. Declaring them here, empty, lets those `using` lines compile; nothing is emitted for an empty namespace.
namespace DALRITRA.WH.GuangDong.Invoice { }
