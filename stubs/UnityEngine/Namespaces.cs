// Stand-in for the Unity engine (not Unity's code): the namespaces that the game's scripts import
// but take no type from. They are declared here, empty, so that those using directives compile.
namespace UnityEngine.SceneManagement { }
namespace UnityEngine.EventSystems { }
namespace UnityEngine.Events { }
namespace TMPro { }
