// Stand-in for the DOTween library: the scripts only name its namespace in a using line, and a
// namespace exists for them only through a type in it.
namespace DG.Tweening
{
    internal static class Namespace { }
}
