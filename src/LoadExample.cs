/*
 * Loads the named scene, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadExample : MonoBehaviour
{
    public void LoadExampleLevel(string name)
    {
        SceneManager.LoadScene(name);
    }
}
