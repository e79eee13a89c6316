// Stand-in for the ModernHttpClient package, which NuGet does not serve here: the phone's native
// handler becomes the managed one, so requests go through .NET's own stack (and its proxy setting).
using System.Net.Http;

namespace ModernHttpClient
{
    public class NativeMessageHandler : HttpClientHandler
    {
    }
}
