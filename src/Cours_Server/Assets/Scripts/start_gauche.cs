/*
 * A single handler that loads gauche1, the same scene that start.Gauche loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class start_gauche : MonoBehaviour
{
    public void START()
    {
        SceneManager.LoadScene("gauche1");
    }
    
}
