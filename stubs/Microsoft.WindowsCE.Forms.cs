// Stand-in for Microsoft.WindowsCE.Forms, the .NET Compact Framework's own assembly, which no
// registry serves. The program names the namespace and calls none of its members.
namespace Microsoft.WindowsCE.Forms
{
}
