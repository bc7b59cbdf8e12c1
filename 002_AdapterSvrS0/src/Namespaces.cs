// Namespaces that files of the adapter name in a `using` but that hold none of the types those
// files use (`using Utils;` in NetworkingInitHandler.cs, `using ProtoBase;` in the proto files).
namespace Utils { }
namespace ProtoBase { }
