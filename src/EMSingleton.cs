/*
 * Gives each subclass T one shared instance. The accessor returns the stored instance, or else one
 * found in the scene, or else a new GameObject carrying T. Awake registers the first instance, and
 * quitting clears it.
 */
using System;
using UnityEngine;

[Serializable]
public class EMSingleton<T> : MonoBehaviour where T : EMSingleton<T>
{
    private static T m_Instance = null;

    public static T instance
    {
        get
        {
            if (m_Instance == null)
            {
                m_Instance = FindObjectOfType(typeof(T)) as T;

                if (m_Instance == null)
                {
                    m_Instance = new GameObject("EMMotionManager", typeof(T)).GetComponent<T>();

                    // Init runs only for an instance created here, not for one found in the scene.
                    m_Instance.Init();
                }
            }

            return m_Instance;
        }
    }

    void Awake()
    {
        if (m_Instance == null)
        {
            m_Instance = this as T;
        }
    }

    public virtual void Init()
    {
    }

    void OnApplicationQuit()
    {
        m_Instance = null;
    }
}
