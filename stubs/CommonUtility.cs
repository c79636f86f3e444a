// Stand-in for the wizard framework's CommonUtility namespace. Only its name is needed so far:
// 002_FireDrillStep/src/CUniqueName.cs imports it and uses nothing from it. Another assembly sees a
// namespace only through a type in it, hence the one internal type below.
namespace CommonUtility
{
    internal static class NamespaceAnchor { }
}
