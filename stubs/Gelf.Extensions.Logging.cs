// Stand-in for the Gelf.Extensions.Logging package, which is not served here: the protocol enum
// that src/Config uses.
namespace Gelf.Extensions.Logging;

public enum GelfProtocol
{
    Udp,
    Tcp,
    Http
}
