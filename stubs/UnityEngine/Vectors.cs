// Stands in for the engine's integer vectors, which the wrappers name only as type arguments.
namespace UnityEngine
{
    public struct Vector2Int
    {
    }

    public struct Vector3Int
    {
    }
}
