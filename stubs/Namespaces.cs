// Stand-in for the FreeNet networking library: the project names it only in `using FreeNet;` lines and uses none
// of its types, so an empty namespace is all it needs.
namespace FreeNet { }
