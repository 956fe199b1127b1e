// Stand-in for plug-in and engine namespaces that the scripts only name in using lines
// (Vectrosity, SgLib, Unity Ads, Unity Video): nothing in them is called.
namespace Vectrosity { }
namespace SgLib { }
namespace UnityEngine.Advertisements { }
namespace UnityEngine.Video { }
