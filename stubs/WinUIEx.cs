// Stand-in for the WinUIEx package, which no package registry serves here. AIPhotoOpsPage has
// `using WinUIEx;` but calls nothing in it, so the namespace only has to exist.
namespace WinUIEx
{
}
