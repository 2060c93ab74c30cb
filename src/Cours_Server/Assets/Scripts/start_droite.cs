/*
 * Loads droite1 through the fully qualified SceneManager, the same scene as start.Droite.
 */
using UnityEngine;

public class start_droite : MonoBehaviour
{
    public void START()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene("droite1");
    }
}
