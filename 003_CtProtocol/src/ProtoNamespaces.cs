// Namespaces that files of the server name in a `using` but that hold none of the types those files use:
// declared here so the usings resolve.
namespace MainCore { }
namespace Server { }
namespace StateCode { }
namespace ProtoEntity { }
namespace Proto { }
namespace S1Battle { public static class S1Coding { } }
namespace MapDesigner
{
    public static class GameMap { }
    public static class CollisionTriangles { }
}
