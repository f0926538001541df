// Stand-in for the YouMe voice SDK's Protocol namespaces, which YoumeTalkManager names in its
// usings (WaitFor through an alias). The controller calls nothing in them, so they are declared
// empty. Compiled into Assembly-CSharp, as the SDK's scripts are. Not the SDK.
namespace Protocol.Code { }
namespace Protocol.Dto { }
namespace Protocol.Model { }
namespace Protocol.Model.Container { }
namespace Protocol.Constant { }
namespace Protocol.Event { }
namespace Protocol.Utility.WaitFor { }
