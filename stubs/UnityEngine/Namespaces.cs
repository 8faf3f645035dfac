// Stand-in for Unity namespaces the project names in a using directive but takes nothing from.
namespace UnityEngine.SceneManagement { }

namespace UnityEngine.AssetBundle_Nest.PrefabItem { }
