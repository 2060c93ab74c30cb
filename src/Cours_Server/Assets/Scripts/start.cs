/*
 * Button handlers that load the gauche1, centre1 or droite1 scene, or quit the application.
 */
using UnityEngine;

using UnityEngine.SceneManagement;

public class start : MonoBehaviour
{
    public void Gauche()
    {
        SceneManager.LoadScene("gauche1");
    }
    public void Centre()
    {
        SceneManager.LoadScene("centre1");
    }

    public void Droite()
    {
        SceneManager.LoadScene("droite1");
    }

    public void Quitter()
    {
        // Application.Quit does nothing inside the Unity editor.
        Application.Quit();
    }
}
