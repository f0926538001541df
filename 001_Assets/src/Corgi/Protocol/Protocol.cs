// Named by the protocol files in a using directive; nothing in it is used and no package serves it.
namespace Corgi.Protocol { }
