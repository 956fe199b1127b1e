/*
 * A generic base class that gives each component type T one shared instance. The instance is found
 * in the scene, or created on first access and kept across scene loads. Once any instance is
 * destroyed, Instance returns null for that T from then on.
 */
namespace Analytics
{
    using UnityEngine;

    public class MonoSingleton<T> : MonoBehaviour where T : MonoBehaviour
    {
        //  PRIVATE MEMBERS
        static T s_Instance;
        /// <summary>
        /// Static fields are separate for each closed generic type, and this one is never reset to
        /// false.
        /// </summary>
        static bool s_IsDestroyed;

        //  PROPERTIES
        public static T Instance
        {
            get
            {
                if(s_IsDestroyed)
                {
                    return null;
                }

                if(s_Instance == null)
                {
                    s_Instance = FindObjectOfType(typeof(T)) as T;

                    if(s_Instance == null)
                    {
                        GameObject singleton = new GameObject(typeof(T).Name);
                        DontDestroyOnLoad(singleton);

                        s_Instance = singleton.AddComponent(typeof(T)) as T;
                    }
                }

                return s_Instance;
            }
        }

        //  MONOBEHAVIOUR METHODS
        protected virtual void OnDestroy()
        {
            if(s_Instance)
            {
                Destroy(s_Instance);
            }

            s_Instance = null;
            s_IsDestroyed = true;
        }
    }
}
